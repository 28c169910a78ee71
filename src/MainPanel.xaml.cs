/*
 * On a button click, writes the home port's fleets as a nested JSON-style array, shows it in a
 * text box and can also copy it to the clipboard.
 */
using Grabacr07.KanColleWrapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FleetCode
{
    /// <summary>
    /// MainPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class MainPanel : UserControl
    {
        /// <summary>
        /// Example: ship id 5 at level 30 holding items 1 and 2, at levels 0 and 3, gives
        /// ["5",[30,-1],[1,2],[0,3]].
        /// </summary>
        private const string shipTemplate = "[\"{0}\",[{1},-1],[{2}],[{3}]]";
        public MainPanel()
        {
            InitializeComponent();
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            List<string> data = new List<string>();
            foreach (var fleet in KanColleClient.Current.Homeport.Organization.Fleets.Values)
            {
                List<string> fleetData = new List<string>();
                foreach (var ship in fleet.Ships)
                {
                    fleetData.Add(String.Format(shipTemplate, ship.Info.Id, ship.Level, String.Join(",", ship.EquippedItems.Select(i => i.Item.Info.Id)), String.Join(",", ship.EquippedItems.Select(i => i.Item.Level))));
                }
                data.Add("[" + String.Join(",", fleetData) + "]");
            }
            var output = "[" + String.Join(",", data) + "]";
            txtData.Text = output;
            // IsChecked is a nullable bool, so a null state counts as unchecked.
            if (chkClip.IsChecked == true)
            {
                Clipboard.SetText(output);
            }
        }
    }
}
