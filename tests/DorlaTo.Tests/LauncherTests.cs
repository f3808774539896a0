using System.Configuration;
using System.IO;
using DorlaTo.Start;
using Xunit;

namespace DorlaTo.Tests {
    public class LauncherTests {
        [Fact]
        public void ShippedConfigNamesTheClientApplicationAsMainRunsIt() {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(TestPaths.Install, "DorlaTo.Start.exe.config") };
            var config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            var start = (AppStart)config.GetSection("appStart");
            Assert.True(start.IsSingle);
            Application app = null;
            foreach (Application a in start.Applications) app = a;
            Assert.Equal("DorlaTo", app.Name);
            Assert.Equal("DorlaTo.Platform.Core.App.DorlaToApplication, DorlaTo", app.Type);
            Assert.Equal("bin", app.Probing.privatePath);
            Assert.Equal("DorlaTo.config", app.ExeConfigFile);
        }
    }
}
