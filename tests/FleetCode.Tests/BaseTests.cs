using Grabacr07.KanColleViewer.Composition;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using Xunit;

namespace FleetCode.Tests
{
    public class BaseTests
    {
        [Fact]
        public void HostComposesThePluginAsPluginAndTool()
        {
            // An AssemblyCatalog can't read FleetCode.dll under Mono (MainPanel's WPF base type), so
            // the catalog names Base as the host would find it.
            using (var container = new CompositionContainer(new TypeCatalog(typeof(Base))))
            {
                var plugin = Assert.Single(container.GetExports<IPlugin, IDictionary<string, object>>());
                Assert.Equal("FleetCode", plugin.Metadata["Title"]);
                Assert.Equal("027ac9ad-09ca-4ddc-a579-c2edae2eacbc", plugin.Metadata["Guid"]);
                plugin.Value.Initialize();

                var tool = Assert.Single(container.GetExportedValues<ITool>());
                Assert.Equal("FleetCode", tool.Name);
            }
        }
    }
}
