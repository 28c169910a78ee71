/*
 * Registers a KanColleViewer plugin through MEF exports as both IPlugin and ITool, supplying its
 * display name and a panel as its view.
 */
using Grabacr07.KanColleViewer.Composition;
using System;
using System.ComponentModel.Composition;

namespace FleetCode
{
    [Export(typeof(IPlugin))]
    [Export(typeof(ITool))]
    [ExportMetadata("Guid", "027ac9ad-09ca-4ddc-a579-c2edae2eacbc")]
    [ExportMetadata("Title", "FleetCode")]
    [ExportMetadata("Description", "")]
    [ExportMetadata("Version", "1.0")]
    [ExportMetadata("Author", "Sample Author")]
    public class Base : IPlugin, ITool
    {
        public string Name => "FleetCode";

        /// <summary>
        /// Each read of View builds a new MainPanel, so panel state is not kept between reads.
        /// </summary>
        public object View => new MainPanel();

        public void Initialize()
        {
            
        }

    }
}
