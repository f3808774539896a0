/*
 * Drives the main shell window as a user would. A navigation command hosts the message centre and
 * marks its toolbar button. A full application loop signs in and logs out twice in its own
 * application domain. A heartbeat finds the account signed in elsewhere. The stored close setting
 * chooses between exiting and minimising to the tray. Timers ticking on the UI thread stand in for
 * the user by finding the open window, then clicking it or answering it. Tests that change runtime
 * flags or platform sign-ins put them back in finally.
 */
using System;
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
using DorlaTo.Platform.Core.Service;
using DorlaTo.Model.Database;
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
                // GlobalInvoke sends the same command the toolbar button does. Pump lets the shell
                // host the view before it is looked up.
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
        public void LogoutGoesBackToTheSignInWindowEachTime() {
            // The application type's own loop, with the boot handler and shell that the
            // configuration names, in an application domain of its own as the launcher runs it.
            PlatformFixture.SignOut();
            // Signing out and a fresh database make the loop start from sign-in, so three sign-ins
            // are counted.
            PlatformFixture.ResetDatabase();
            AppDomain domain = AppDomain.CreateDomain("logout", null, AppDomain.CurrentDomain.SetupInformation);
            // The callback runs in the new domain. Its counts come back through SetData and
            // GetData because nothing else is shared across domains.
            domain.DoCallBack(SignInAndLogOutTwice);
            // Three of each: the first sign-in, plus one more after each of the two logouts.
            Assert.Equal(3, domain.GetData("signIns"));
            Assert.Equal(3, domain.GetData("shells"));
        }

        static void SignInAndLogOutTwice() {
            int signIns = 0, shells = 0;
            // A sign-in step that never shows its window again waits forever: the application runs
            // on a thread of its own, given a minute.
            System.Threading.Thread app = new System.Threading.Thread(() => {
                // seen holds the last window acted on. Each newly shown sign-in window or shell is
                // handled once, and the same window is ignored on later ticks.
                Form seen = null;
                Timer user = new Timer { Interval = 100 };
                user.Tick += (s, e) => {
                    FrmORGLoginNew login = Application.OpenForms.OfType<FrmORGLoginNew>().FirstOrDefault(f => f.Visible);
                    Form3 shell = MyApp.Instance.Shell as Form3;
                    if (login != null && login != seen) {
                        seen = login;
                        signIns++;
                        Shell.Field<TextBox>(login, "txtAccount").Text = "teacher1";
                        Shell.Field<TextBox>(login, "txtPassword").Text = "pass123";
                        Shell.Field<PictureButtonEx>(login, "btnLogin").PerformClick();
                    } else if (shell != null && shell != seen && shell.Visible) {
                        seen = shell;
                        shells++;
                        // The first two shells log out through ZhuXiao, which leads back to
                        // sign-in. The third sets ForceExit and closes the shell to end the loop.
                        if (shells < 3) {
                            MyApp.CommandService.GlobalInvoke(StandardCommands.AppSet.ZhuXiao, "");
                        } else {
                            GlobalVariant.Instance.ForceExit = true;
                            shell.Close();
                        }
                    }
                };
                user.Start();
                new DorlaToApplication().Run();
                user.Stop();
            }) { IsBackground = true };
            // Windows Forms requires a single-threaded apartment on the thread that runs its
            // message loop.
            app.SetApartmentState(System.Threading.ApartmentState.STA);
            app.Start();
            // The thread is a background thread. If the application never returns, it is abandoned
            // after 60 seconds, and the counts reached by then fail the assertions.
            app.Join(60000);
            AppDomain.CurrentDomain.SetData("signIns", signIns);
            AppDomain.CurrentDomain.SetData("shells", shells);
        }

        [Fact]
        public void HeartbeatAfterASignInElsewhereRaisesThePromptWhoseSignInAgainLogsOut() {
            Form3 shell = Shell.Open();
            MessageBoxDlg prompt = null;
            // The timer ticks on the UI thread while Pump runs. It answers OK on the first
            // MessageBoxDlg it finds and then stops, so the prompt is answered once.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) => {
                prompt = Application.OpenForms.OfType<MessageBoxDlg>().FirstOrDefault();
                if (prompt == null) return;
                answer.Stop();
                prompt.DialogResult = DialogResult.OK;
            };
            string elsewhere = null;
            try {
                // The platform now holds another sign-in for the same account, which the heartbeat
                // handler is expected to find.
                elsewhere = PlatformFixture.SignInElsewhere("teacher1");
                answer.Start();
                // The heartbeat handler is called directly with a null sender and null arguments
                // instead of waiting for its timer.
                typeof(LoginBoot).GetMethod("_timer_Elapsed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new LoginBoot(), new object[] { null, null });
                // Pumps 20 times at most, and stops as soon as the answer has set IsRestart.
                for (int i = 0; i < 20 && !MyApp.Runtime.IsRestart; i++) Shell.Pump();
                Assert.NotNull(prompt);
                Assert.True(MyApp.Runtime.IsRestart);
            } finally {
                answer.Stop();
                // Sets restart back to off and auto-login back to on for later tests, then ends
                // the other sign-in.
                MyApp.Runtime.IsRestart = false;
                MyApp.Runtime.EnableAutoLogin = true;
                Shell.Close(shell);
                if (elsewhere != null) PlatformFixture.SignOut(elsewhere);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void StoredCloseChoiceDecidesBetweenExitAndTray(bool exit) {
            // Runs before the shell opens. It stores no close prompt, with CloseTipMessageSetup
            // set to true for exit or false for the tray.
            Form3 shell = Shell.Open(() => {
                var dao = MyApp.Facade.DaoLayer().CreateUserConfigDao();
                AppUserConfig stored = dao.GetDefaultUserConfig();
                stored.CloseMainFormShowTip = false;
                stored.CloseTipMessageSetup = exit;
                dao.SaveUserConfig(stored);
            });
            try {
                // The tray choice minimises through the window's own button (Mono minimises only
                // under a window manager, which the test display has not).
                bool minimised = false;
                Shell.Field<ImageButton>(shell, "btnMin").Click += (s, e) => minimised = true;
                Shell.Field<ImageButton>(shell, "btnClose").PerformClicked();
                Shell.Pump();
                // When exit is true, the shell is disposed and not minimised. When it is false,
                // the shell stays open and the minimise button's Click ran.
                Assert.Equal(exit, shell.IsDisposed);
                Assert.Equal(!exit, minimised);
            } finally {
                Shell.Close(shell);
            }
        }
    }
}
