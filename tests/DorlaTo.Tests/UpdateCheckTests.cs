/*
 * Checks the update decision against the shared platform fixture, whose version file the
 * assertions expect to carry 3.0.0.1. The constructor copies the update DLLs and
 * AutoUpdate.exe.config into a bin folder under the test base directory, overwriting earlier
 * copies. Each case then writes a local version and calls IsNeedUpdate.
 */
using System;
using System.IO;
using DorlaTo.Core;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class UpdateCheckTests {
        readonly string _bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin");

        public UpdateCheckTests(PlatformFixture platform) {
            Directory.CreateDirectory(_bin);
            foreach (string dll in new[] { "VersionCheck.dll", "WebProxy.dll" })
                File.Copy(Path.Combine(TestPaths.Bin, dll), Path.Combine(_bin, dll), true);
            File.Copy(Path.Combine(TestPaths.Repo, "DorlaTo", "install", "bin", "AutoUpdate.exe.config"), Path.Combine(_bin, "AutoUpdate.exe.config"), true);
        }

        void LocalVersion(string version) {
            // The updateconfig folder is not created here, so it must already exist under bin.
            File.WriteAllText(Path.Combine(_bin, "updateconfig", "update.xml"), "<update><version>" + version + "</version></update>");
        }

        [Theory]
        [InlineData("2.9.0.0", true)]
        [InlineData("3.0.0.1", false)]
        public void NewerVersionOnThePlatformAsksForAnUpdate(string local, bool needed) {
            LocalVersion(local);
            // Removing any earlier version.xml makes the last assertion prove that this call
            // fetched it.
            File.Delete(Path.Combine(_bin, "version.xml"));
            string version;
            Assert.Equal(needed, new AutoUpdateHelper().IsNeedUpdate(out version));
            Assert.Equal(needed ? "3.0.0.1" : local, version);
            // Only a comparison with the platform's version file leaves it fetched.
            Assert.Contains("3.0.0.1", File.ReadAllText(Path.Combine(_bin, "version.xml")));
        }
    }
}
