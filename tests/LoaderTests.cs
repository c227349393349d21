/*
 * Loads the plug-in through Grasshopper's component server from the .gha beside the built
 * assembly, then checks that an assembly without assembly info is refused.
 */
using System.IO;
using Grasshopper.Kernel;
using Xunit;

namespace Tests
{
    /// <summary>The plug-in as Grasshopper loads it.</summary>
    public class LoaderTests
    {
        [Fact]
        public void LoaderFindsThePluginsAssemblyInfo()
        {
            var server = new GH_ComponentServer();
            // The .gha is looked for next to the assembly holding VisualARQGrasshopperInfo, under
            // the same base name.
            string gha = Path.ChangeExtension(typeof(VisualARQ.Grasshopper.VisualARQGrasshopperInfo).Assembly.Location, ".gha");

            Assert.True(server.LoadGHA(gha));

            GH_AssemblyInfo info = Assert.Single(server.Libraries);
            Assert.Equal("VisualARQ", info.Name);
            Assert.Empty(server.LoadErrors);
        }

        [Fact]
        public void LoaderRefusesAnAssemblyWithoutAssemblyInfo()
        {
            Assert.False(new GH_ComponentServer().LoadAssembly(typeof(Quavevia.Grasshopper.TB_Option).Assembly));
        }
    }
}
