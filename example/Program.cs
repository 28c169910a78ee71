using Grabacr07.KanColleViewer.Composition;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;

namespace FleetCode.Example
{
    /// <summary>
    /// Does the host's part: composes the plug-in through MEF, starts it and lists its tool. View
    /// (MainPanel, WPF) is left alone, because Mono can't show it.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // A TypeCatalog, because an AssemblyCatalog can't read FleetCode.dll under Mono.
            using (var container = new CompositionContainer(new TypeCatalog(typeof(Base))))
            {
                foreach (var plugin in container.GetExports<IPlugin, IDictionary<string, object>>())
                {
                    var m = plugin.Metadata;
                    Console.WriteLine($"{m["Title"]} {m["Version"]} by {m["Author"]} ({m["Guid"]})");
                    plugin.Value.Initialize();
                }
                foreach (var tool in container.GetExportedValues<ITool>())
                {
                    Console.WriteLine(tool.Name);
                }
            }
        }
    }
}
