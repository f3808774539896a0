using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorlaTo.Book.CustomControl;
using DorlaTo.Core;
using DorlaTo.Model.Database;
using DorlaTo.ModelService.ServerDataService;
using DorlaTo.Platform.Core.App;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class BackgroundWorkTests {
        readonly PlatformFixture _platform;

        public BackgroundWorkTests(PlatformFixture platform) {
            _platform = platform;
            Shell.SignIn();
        }

        /// <summary>
        /// Searches both public and non-public instance methods and invokes the step with no
        /// arguments. A renamed step gives null here and fails on Invoke, and a step that takes
        /// parameters fails with a parameter-count error.
        /// </summary>
        static void Run(LoginBoot boot, string step) {
            typeof(LoginBoot).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(boot, null);
        }

        string[] PlatformCalls() {
            using (System.Net.WebClient client = new System.Net.WebClient())
                return Newtonsoft.Json.JsonConvert.DeserializeObject<string[]>(client.DownloadString(_platform.Url("_calls")));
        }

        [Fact]
        public void RecordedClicksAreSavedAtExitAndUploadedAtTheNextStart() {
            LoginBoot boot = new LoginBoot();
            Run(boot, "InitializeRecord");
            Button button = new Button();
            button.RegisterTimeRecord("btnRecorded");
            // OnClick is protected, so it is called through reflection to raise Click as a user's
            // click would. The time record registered above is expected to capture it.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
            string folder = AppDomain.CurrentDomain.BaseDirectory + "user/UserActionPath";
            // Records from earlier runs are removed so that Single below finds only the file this
            // save writes.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            boot.SaveLocalFile();
            string saved = Directory.GetFiles(folder).Single();
            Assert.Contains("btnRecorded", File.ReadAllText(saved));

            // The upload runs off the test thread. The loop polls every 100 ms, for about 10
            // seconds at most, until the file appears anywhere under the FTP share's Stat/Task
            // folder and the local copy is gone.
            Task.Run(() => boot.UploadLocalFile());
            string uploaded = null;
            for (int i = 0; i < 100 && (uploaded == null || File.Exists(saved)); i++) {
                System.Threading.Thread.Sleep(100);
                if (!Directory.Exists(Path.Combine(_platform.UserDataRoot, "Stat", "Task"))) continue;
                uploaded = Directory.GetFiles(Path.Combine(_platform.UserDataRoot, "Stat", "Task"), Path.GetFileName(saved), SearchOption.AllDirectories).FirstOrDefault();
            }
            Assert.NotNull(uploaded);
            Assert.Contains("btnRecorded", File.ReadAllText(uploaded));
            // A finished upload removes the local record.
            Assert.False(File.Exists(saved));
        }

        [Fact]
        public void DictionaryRowsArriveAndASecondSyncUpdatesThem() {
            new Dic_SvrManager().GetDic_SvrList();
            new Dic_SvrManager().GetDic_SvrList();
            // The second sync has to update rows rather than add them, so two rows remain and row
            // 2 carries the name "Primary".
            var rows = new DorlaTo.DataAccess.AdoDotNet.SysdicAdoRepository().GetSysdicsByCriteria(d => d.id > 0).ToList();
            Assert.Equal(2, rows.Count);
            Assert.Equal("Primary", rows.Single(r => r.id == 2).dic_name);
        }

        [Fact]
        public void ReLoginSignsOutThenInAgain() {
            LoginBoot boot = new LoginBoot();
            int before = PlatformCalls().Length;
            Run(boot, "NetworkContext_ReLogining");
            var calls = PlatformCalls().Skip(before).ToList();
            // Among the calls made after 'before', the logout must come before the login. If the
            // login is missing, its IndexOf is -1 and the check fails. The message lists those
            // calls.
            Assert.True(calls.IndexOf("auth_logout") >= 0 && calls.IndexOf("auth_logout") < calls.IndexOf("auth_login"), string.Join(",", calls));
        }
    
        [Fact]
        public void ProxySettingIsAppliedToThePlatformConnection() {
            var config = DorlaTo.Common.Global.GlobalVariant.Instance.SystemConfig;
            config.UseProxy = true;
            config.HttpAddress = "http://127.0.0.1:3128/";
            config.SocketAddress = "127.0.0.1:1080";
            try {
                Run(new LoginBoot(), "SetNetworkProxy");
                Assert.Equal(new Uri("http://127.0.0.1:3128/"), ((System.Net.WebProxy)WebClient.WebProxy).Address);
            } finally {
                WebClient.WebProxy = null;
                WebBrowserCookieHelper.SetProxy(false, "");
            }
        }
    }
}
