using System.Linq;
using System.Windows.Forms;
using DorlaTo.Common;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Global;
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
