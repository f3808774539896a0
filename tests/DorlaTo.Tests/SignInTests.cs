/*
 * Drives sign-in against the test platform that PlatformFixture serves, through both
 * LoginViewModel and the login windows. LoginHandler reports its outcome through the Logined
 * event, as "ok" or a message. Authentication instead returns a bool and leaves the reason in
 * ErrorMessage. Dialogs that the code under test opens modally are answered by WinForms timers
 * polling Application.OpenForms, because the call blocks until they close. The shared "platform"
 * collection keeps these tests from running in parallel with the other platform tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Global;
using DorlaTo.Core.View;
using DorlaTo.Core.VModel;
using DorlaTo.Model.Database;
using DorlaTo.Register.FirstLogin;
using Xunit;
using WebClient = DorlaTo.Platform.Core.App.WebClient;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class SignInTests {
        readonly PlatformFixture _platform;

        public SignInTests(PlatformFixture platform) {
            _platform = platform;
            // xUnit builds a new instance for each test, so this reset runs before every test.
            PlatformFixture.ResetSettings();
        }

        /// <summary>
        /// The Logined handler is attached before LoginHandler runs. result is read right after the
        /// call, so it stays null if Logined has not fired by the time LoginHandler returns.
        /// </summary>
        static string SignIn(LoginViewModel vm, string account, string password) {
            string result = null;
            vm.Account = account;
            vm.Password = password;
            vm.Logined += r => result = r;
            vm.LoginHandler();
            return result;
        }

        /// <summary>
        /// Looks the user up by id in the local store. null means the sign-in stored no such user.
        /// </summary>
        static app_user Stored(LoginViewModel vm, string id) {
            app_user user;
            return vm.Repository.TryGetUser(u => u.id == id, out user) ? user : null;
        }

        [Fact]
        public void TeacherSignsInAndIsStoredWithItsFlags() {
            // Auto and RemberPassword are expected to come back as auto_login and
            // remember_password, both stored as 1L.
            LoginViewModel vm = new LoginViewModel { Auto = true, RemberPassword = true };
            Assert.Equal("ok", SignIn(vm, "teacher1", "pass123"));

            app_user user = Stored(vm, "u1001");
            Assert.Equal("teacher1", user.account);
            Assert.Equal(1L, user.auto_login);
            Assert.Equal(1L, user.remember_password);
            // The password is stored in the form EncropyPassword produces, not as typed.
            Assert.Equal(LoginViewModel.EncropyPassword("pass123"), user.password);
            Assert.Equal("teacher1", GlobalVariant.Instance.SystemConfig.LastLoginUserAccount);
            // The CASTGC cookie for the CAS address must be left in WebClient's shared cookie
            // store after the sign-in.
            Assert.NotNull(WebClient.Cookies.GetCookies(WebClient.CasUri)["CASTGC"]);
        }

        [Fact]
        public void SignInWhileSignedInElsewhereAsksAndCancelKeepsTheOtherSignIn() {
            // Opens a platform session for teacher1 and returns its handle. The finally block
            // signs that session out so later tests see no second session.
            string elsewhere = PlatformFixture.SignInElsewhere("teacher1");
            MessageBoxDlg prompt = null;
            // LoginHandler shows a MessageBoxDlg modally and blocks. This timer fires inside that
            // dialog's message loop and polls every 100 ms until the prompt appears.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) => {
                prompt = Application.OpenForms.OfType<MessageBoxDlg>().FirstOrDefault();
                if (prompt == null) return;
                answer.Stop();
                // Setting DialogResult on a modal form closes it. Cancel is the answer that
                // abandons this sign-in.
                prompt.DialogResult = DialogResult.Cancel;
            };
            answer.Start();
            try {
                Assert.Equal("帐号已在其它地方登录,现取消登录!", SignIn(new LoginViewModel(), "teacher1", "pass123"));
                // prompt is checked too, so the expected message cannot pass unless the question
                // was actually shown.
                Assert.NotNull(prompt);
            } finally {
                answer.Stop();
                PlatformFixture.SignOut(elsewhere);
            }
        }

        /// <summary>
        /// Each row pairs an account the platform refuses for a different reason with the message
        /// the view model gives for that reason.
        /// </summary>
        [Theory]
        [InlineData("teacher1", "wrong", "密码错误，请重新输入")]
        [InlineData("nobody", "pass123", "账号不存在")]
        [InlineData("frozen1", "pass123", "用户冻结")]
        [InlineData("student1", "pass123", "不是老师帐号不允许登录")]
        [InlineData("expired1", "pass123", "账号到期客户端无法登录.")]
        public void RefusedSignInGivesTheCodesMessageAndStoresNoUser(string account, string password, string message) {
            LoginViewModel vm = new LoginViewModel();
            Assert.Equal(message, SignIn(vm, account, password));
            // Whatever the reason for the refusal, the local store must hold no row for that
            // account.
            Assert.Empty(vm.Repository.GetUsersByCriteria(u => u.account == account));
        }

        [Fact]
        public void EmptyPasswordIsRefusedBeforeAnyRequest() {
            // PlatformCalls reads the platform's request log. An unchanged count proves the empty
            // password was caught before any request was sent.
            int before = PlatformCalls();
            Assert.Equal("请输入密码再登录", SignIn(new LoginViewModel(), "teacher1", ""));
            Assert.Equal(before, PlatformCalls());
        }

        /// <summary>
        /// The count is the number of comma-separated parts. An empty reply still splits into one
        /// part, so only the difference between two readings means anything.
        /// </summary>
        int PlatformCalls() {
            using (System.Net.WebClient client = new System.Net.WebClient())
                return client.DownloadString(_platform.Url("_calls")).Split(',').Length;
        }

        /// <summary>
        /// Finds a private control field of the form by name and sets its Text, as if the user had
        /// typed it.
        /// </summary>
        static void Set(Form form, string field, string text) {
            ((Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = text;
        }

        [Fact]
        public void NotActivatedAccountIsActivatedThroughTheFirstSignInView() {
            // Authentication blocks while FrmFirstView is shown. This timer waits until the view
            // is visible, not just open, then fills it in from inside its message loop.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                FrmFirstView view = Application.OpenForms.OfType<FrmFirstView>().FirstOrDefault();
                if (view == null || !view.Visible) return;
                timer.Stop();
                // The account, name, matching passwords and protection answer are all filled in
                // before okBtn is pressed. PerformClick is found by reflection on the button's
                // runtime type.
                Set(view, "acountTxt", "newteacher");
                Set(view, "nameTxt", "张老师");
                Set(view, "passwordTxt", "secret99");
                Set(view, "repeatPasswordTxt", "secret99");
                Set(view, "passwordProtectedAnswerTxt", "school");
                ((Control)view.GetType().GetField("okBtn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view)).GetType()
                    .GetMethod("PerformClick").Invoke(view.GetType().GetField("okBtn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view), null);
            };
            timer.Start();
            LoginViewModel vm = new LoginViewModel();
            // new1 is not yet activated, so Authentication opens the first sign-in view. The user
            // then stored under id u1004 carries the account typed in that view, newteacher, not
            // new1.
            Assert.True(vm.Authentication("new1", "pass123", false, false), vm.ErrorMessage);
            Assert.Equal("newteacher", Stored(vm, "u1004").account);
        }
    
        [Theory]
        [InlineData("nobody", "用户不存在")]
        [InlineData("teacher1", "")]
        public void CommonBranchSignsInAtTheAuthCentreFirst(string account, string message) {
            // BranchType is changed through reflection on whatever object ProductProject is. It is
            // restored in finally because that project object is shared with every later test.
            var project = GlobalVariant.Instance.ProductProject;
            PropertyInfo branch = project.GetType().GetProperty("BranchType");
            object before = branch.GetValue(project, null);
            branch.SetValue(project, DorlaTo.Define.BranchType.Common, null);
            try {
                LoginViewModel vm = new LoginViewModel();
                // An empty expected message stands for success. nobody must fail with the given
                // message, and teacher1 must succeed with ErrorMessage left empty.
                Assert.Equal(message == "", vm.Authentication(account, "pass123", false, false));
                Assert.Equal(message, vm.ErrorMessage);
            } finally {
                branch.SetValue(project, before, null);
            }
        }
    
        [Fact]
        public void ShanxiBranchTokenStepsGiveTheUsersTypeAndRefuseAForgedToken() {
            // Mono's web service proxies reload the configuration from the entry program's file, so
            // this branch runs in an application domain of its own (see the README).
            AppDomain domain = AppDomain.CreateDomain("GD_SANXI", null, AppDomain.CurrentDomain.SetupInformation);
            // DoCallBack runs the static method inside the new domain. Results come back only
            // through that domain's SetData and GetData.
            domain.DoCallBack(SignInAtTheOauthPlatform);
            Assert.Equal("2", domain.GetData("sxadmin"));
            Assert.Equal("1", domain.GetData("sxteacher"));
            Assert.Equal(false, domain.GetData("forged"));
        }

        static void SignInAtTheOauthPlatform() {
            // Static state is separate in each application domain, so the client is set up again
            // inside this one.
            PlatformFixture.InitializeClient();
            var oauth = DorlaTo.Core.FenvivioOauth.OauthAPIHelper.Instance;
            // The authorize page, once the user has signed in there, shows the verifier: "v_" and the account.
            foreach (string account in new[] { "sxadmin", "sxteacher" }) {
                // Each account runs three steps in order: request a token, exchange it with the
                // verifier for an access token, then fetch the user's details. Each step uses the
                // token fields that the step before filled in.
                Assert.True(oauth.ResquestToken());
                Assert.True(oauth.AccessToken(oauth._mtoken, oauth._msecret, "v_" + account));
                Assert.True(oauth.getStepEcho(oauth._accessToken, oauth._accessSecret));
                // UserType is stored under the account's name so the calling domain can check it:
                // "2" for sxadmin and "1" for sxteacher.
                AppDomain.CurrentDomain.SetData(account, oauth.userbasic.UserType);
            }
            // A request token that was never issued must be refused, so the stored result is the
            // false that AccessToken returns.
            AppDomain.CurrentDomain.SetData("forged", oauth.AccessToken("forged", oauth._msecret, "v_sxadmin"));
        }

        /// <summary>
        /// The field is fetched as Control, so PerformClick is looked up on its runtime type.
        /// </summary>
        static void Click(Form form, string button) {
            Control control = Shell.Field<Control>(form, button);
            control.GetType().GetMethod("PerformClick").Invoke(control, null);
        }

        [Fact]
        public void RememberedAccountIsShownAndSignsInWithOneClick() {
            // A first sign-in with RemberPassword stores teacher1 and its password, which the next
            // login view is expected to offer.
            Assert.Equal("ok", SignIn(new LoginViewModel { RemberPassword = true }, "teacher1", "pass123"));
            // The next start holds no user and no platform sign-in; the last one is found through
            // the settings.
            PlatformFixture.SignOut();
            GlobalVariant.Instance.User = null;
            LoginViewModel vm = new LoginViewModel();
            using (FrmORGLoginNew view = new FrmORGLoginNew(vm)) {
                view.Show();
                // Pumping lets the view finish loading and fill the account and password before
                // they are read.
                Shell.Pump();
                Assert.Equal("teacher1", Shell.Field<TextBox>(view, "txtAccount").Text);
                Assert.Equal("pass123", Shell.Field<TextBox>(view, "txtPassword").Text);
                Click(view, "btnLogin");
                // Sign-in finishes while messages are pumped. This waits up to 50 Pump calls,
                // about 10 s, for the view to set DialogResult to OK.
                for (int i = 0; i < 50 && view.DialogResult != DialogResult.OK; i++) Shell.Pump();
                Assert.Equal(DialogResult.OK, view.DialogResult);
            }
        }

        [Fact]
        public void ProxyButtonOpensTheProxySettingsAndAppliesThemToThePlatformConnection() {
            // Clicking btnProxy opens FrmProxy modally, so this timer fills it in from inside that
            // dialog's loop. Only a visible FrmProxy counts.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) => {
                FrmProxy proxy = Application.OpenForms.OfType<FrmProxy>().FirstOrDefault(f => f.Visible);
                if (proxy == null) return;
                answer.Stop();
                Shell.Field<CheckBox>(proxy, "chkUseProxy").Checked = true;
                Shell.Field<TextBox>(proxy, "txtAddress").Text = "http://127.0.0.1:3128/";
                Shell.Field<Button>(proxy, "btnOk").PerformClick();
            };
            try {
                using (FrmORGLoginNew view = new FrmORGLoginNew(new LoginViewModel())) {
                    view.Show();
                    answer.Start();
                    Button button = Shell.Field<Button>(view, "btnProxy");
                    button.Visible = true;  // as with proxyEnable true
                    // PerformClick returns only after FrmProxy has closed, so the address check
                    // below runs after btnOk has been pressed.
                    button.PerformClick();
                }
                Assert.Equal(new Uri("http://127.0.0.1:3128/"), ((WebProxy)WebClient.WebProxy).Address);
            } finally {
                answer.Stop();
                // WebClient.WebProxy is static, so it is cleared in finally to keep the proxy out
                // of later tests.
                WebClient.WebProxy = null;
            }
        }

        [Fact]
        public void SignInButtonDoesNotAskForAnotherPaintWhenPainted() {
            // A paint that invalidates the button again repaints the window forever.
            using (FrmORGLoginNew view = new FrmORGLoginNew(new LoginViewModel())) {
                view.Show();
                Control button = Shell.Field<Control>(view, "btnLogin");
                MethodInfo paint = typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic);
                using (System.Drawing.Bitmap canvas = new System.Drawing.Bitmap(button.Width, button.Height))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(canvas)) {
                    PaintEventArgs args = new PaintEventArgs(graphics, button.ClientRectangle);
                    // The first paint runs before the handler is attached, so only invalidations
                    // raised by a repeat paint are counted. Zero means a paint queues no further
                    // paint.
                    paint.Invoke(button, new object[] { args });
                    int invalidated = 0;
                    button.Invalidated += (s, e) => invalidated++;
                    paint.Invoke(button, new object[] { args });
                    Assert.Equal(0, invalidated);
                }
            }
        }
    }
}
