using System.Linq;
using System.Windows.Forms;
using DorlaTo.Common;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Global;
using DorlaTo.Core;
using System.Reflection;
using DorlaTo.Core.View;
using DorlaTo.MessageCenter.View;
using DorlaTo.Platform.Core.App;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class MainWindowTests {
        public MainWindowTests(PlatformFixture platform) {
        }

        [Fact]
        public void ToolbarCommandOpensItsModuleInTheShellAndMarksItsButton() {
            Form3 shell = Shell.Open();
            try {
                MyApp.CommandService.GlobalInvoke(StandardCommands.AppNavigate.OrgManMessageCenter, "");
                Shell.Pump();
                FrmMessageCenterView view = Shell.Hosted<FrmMessageCenterView>(shell);
                Assert.NotNull(view);
                Assert.True(view.Visible);
                Assert.True(Shell.Field<ImageButton>(shell, "btnOrgManMessageCenter").IsSelected);
                Assert.False(Shell.Field<ImageButton>(shell, "btnOrgManHomepage").IsSelected);
            } finally {
                Shell.Close(shell);
            }
        }

        [Fact]
        public void LogoutAsksForARestartWithoutAutomaticSignInAndClosesTheShell() {
            Form3 shell = Shell.Open();
            MyApp.CommandService.GlobalInvoke(StandardCommands.AppSet.ZhuXiao, "");
            Shell.Pump();
            Assert.True(MyApp.Runtime.IsRestart);
            Assert.False(MyApp.Runtime.EnableAutoLogin);
            Assert.True(shell.IsDisposed || !shell.Visible);
            MyApp.Runtime.IsRestart = false;
            MyApp.Runtime.EnableAutoLogin = true;
        }

        [Fact]
        public void HeartbeatAfterASignInElsewhereRaisesThePromptWhoseSignInAgainLogsOut() {
            Form3 shell = Shell.Open();
            MessageBoxDlg prompt = null;
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) => {
                prompt = Application.OpenForms.OfType<MessageBoxDlg>().FirstOrDefault();
                if (prompt == null) return;
                answer.Stop();
                prompt.DialogResult = DialogResult.OK;
            };
            try {
                using (System.Net.WebClient elsewhere = new System.Net.WebClient())
                    elsewhere.UploadString(MyApp.HostUri + "appRequest", "_APP_INTERFACE_ID=auth_login&symbol=teacher1&pwd=pass123");
                answer.Start();
                typeof(LoginBoot).GetMethod("_timer_Elapsed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new LoginBoot(), new object[] { null, null });
                for (int i = 0; i < 20 && !MyApp.Runtime.IsRestart; i++) Shell.Pump();
                Assert.NotNull(prompt);
                Assert.True(MyApp.Runtime.IsRestart);
            } finally {
                answer.Stop();
                MyApp.Runtime.IsRestart = false;
                MyApp.Runtime.EnableAutoLogin = true;
                Shell.Close(shell);
            }
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void SavedCloseChoiceDecidesBetweenExitAndTray(bool exit, bool closed) {
            Form3 shell = Shell.Open();
            try {
                GlobalVariant.Instance.UserConfig.CloseMainFormShowTip = false;
                GlobalVariant.Instance.UserConfig.CloseTipMessageSetup = exit;
                Shell.Field<ImageButton>(shell, "btnClose").PerformClicked();
                Shell.Pump();
                Assert.Equal(closed, shell.IsDisposed);
            } finally {
                Shell.Close(shell);
            }
        }
    }
}
