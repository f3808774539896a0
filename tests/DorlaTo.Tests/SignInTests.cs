using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DorlaTo.Common.Global;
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
            PlatformFixture.ResetSettings();
        }

        static string SignIn(LoginViewModel vm, string account, string password) {
            string result = null;
            vm.Account = account;
            vm.Password = password;
            vm.Logined += r => result = r;
            vm.LoginHandler();
            return result;
        }

        static app_user Stored(LoginViewModel vm, string id) {
            app_user user;
            return vm.Repository.TryGetUser(u => u.id == id, out user) ? user : null;
        }

        [Fact]
        public void TeacherSignsInAndIsStoredWithItsFlags() {
            LoginViewModel vm = new LoginViewModel { Auto = true, RemberPassword = true };
            Assert.Equal("ok", SignIn(vm, "teacher1", "pass123"));

            app_user user = Stored(vm, "u1001");
            Assert.Equal("teacher1", user.account);
            Assert.Equal(1L, user.auto_login);
            Assert.Equal(1L, user.remember_password);
            Assert.Equal(LoginViewModel.EncropyPassword("pass123"), user.password);
            Assert.Equal("teacher1", GlobalVariant.Instance.SystemConfig.LastLoginUserAccount);
            Assert.NotNull(WebClient.Cookies.GetCookies(WebClient.CasUri)["CASTGC"]);
        }

        [Theory]
        [InlineData("teacher1", "wrong", "密码错误，请重新输入")]
        [InlineData("nobody", "pass123", "账号不存在")]
        [InlineData("frozen1", "pass123", "用户冻结")]
        [InlineData("student1", "pass123", "不是老师帐号不允许登录")]
        [InlineData("expired1", "pass123", "账号到期客户端无法登录.")]
        public void RefusedSignInGivesTheCodesMessageAndStoresNoUser(string account, string password, string message) {
            LoginViewModel vm = new LoginViewModel();
            Assert.Equal(message, SignIn(vm, account, password));
            Assert.Empty(vm.Repository.GetUsersByCriteria(u => u.account == account));
        }

        [Fact]
        public void EmptyPasswordIsRefusedBeforeAnyRequest() {
            int before = PlatformCalls();
            Assert.Equal("请输入密码再登录", SignIn(new LoginViewModel(), "teacher1", ""));
            Assert.Equal(before, PlatformCalls());
        }

        int PlatformCalls() {
            using (System.Net.WebClient client = new System.Net.WebClient())
                return client.DownloadString(_platform.Url("_calls")).Split(',').Length;
        }

        static void Set(Form form, string field, string text) {
            ((Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = text;
        }

        [Fact]
        public void NotActivatedAccountIsActivatedThroughTheFirstSignInView() {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                FrmFirstView view = Application.OpenForms.OfType<FrmFirstView>().FirstOrDefault();
                if (view == null || !view.Visible) return;
                timer.Stop();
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
            Assert.True(vm.Authentication("new1", "pass123", false, false), vm.ErrorMessage);
            Assert.Equal("newteacher", Stored(vm, "u1004").account);
        }
    
        [Theory]
        [InlineData("nobody", "用户不存在")]
        [InlineData("teacher1", "")]
        public void CommonBranchSignsInAtTheAuthCentreFirst(string account, string message) {
            var project = GlobalVariant.Instance.ProductProject;
            PropertyInfo branch = project.GetType().GetProperty("BranchType");
            object before = branch.GetValue(project, null);
            branch.SetValue(project, DorlaTo.Define.BranchType.Common, null);
            try {
                LoginViewModel vm = new LoginViewModel();
                Assert.Equal(message == "", vm.Authentication(account, "pass123", false, false));
                Assert.Equal(message, vm.ErrorMessage);
            } finally {
                branch.SetValue(project, before, null);
            }
        }
    
        [Fact]
        public void ShanxiBranchSignsInThroughTheOauthPlatformAndRefusesTeachers() {
            // Mono's web service proxies reload the configuration from the entry program's file, so
            // this branch runs in an application domain of its own (see the README).
            AppDomain domain = AppDomain.CreateDomain("GD_SANXI", null, AppDomain.CurrentDomain.SetupInformation);
            domain.DoCallBack(SignInAtTheOauthPlatform);
            Assert.Equal("2", domain.GetData("sxadmin"));
            Assert.Equal(false, domain.GetData("forged"));
            Assert.Equal("请使用管理员账号", domain.GetData("sxteacher"));
        }

        static void SignInAtTheOauthPlatform() {
            PlatformFixture.InitializeClient();
            var project = GlobalVariant.Instance.ProductProject;
            project.GetType().GetProperty("BranchType").SetValue(project, DorlaTo.Define.BranchType.GD_SANXI, null);
            LoginViewModel vm = new LoginViewModel();
            string result = null;
            vm.Logined += r => result = r;
            var oauth = DorlaTo.Core.FenvivioOauth.OauthAPIHelper.Instance;
            // The authorize page, once the user has signed in there, shows the verifier: "v_" and the account.
            Assert.True(oauth.ResquestToken());
            Assert.True(oauth.AccessToken(oauth._mtoken, oauth._msecret, "v_sxadmin"));
            Assert.True(oauth.getStepEcho(oauth._accessToken, oauth._accessSecret));
            AppDomain.CurrentDomain.SetData("sxadmin", oauth.userbasic.UserType);
            AppDomain.CurrentDomain.SetData("forged", oauth.AccessToken("forged", oauth._msecret, "v_sxadmin"));
            // The sign-in window takes the verifier from the address the page returns to. Its start
            // ends the WinINet session first, which Mono does not have, so it makes no browser and
            // ReLoad, its next attempt after the refusal, stops on that.
            using (var view = new DorlaTo.Core.View.FrmSanXiPTLogin(vm)) {
                view.Show();
                oauth.ResquestToken();
                MethodInfo navigated = typeof(DorlaTo.Core.View.FrmSanXiPTLogin).GetMethod("webBrowser1_Navigated", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Throws<TargetInvocationException>(() => navigated.Invoke(view, new object[] { null, new WebBrowserNavigatedEventArgs(new Uri(oauth.urlShouQuan + "#v_sxteacher")) }));
            }
            AppDomain.CurrentDomain.SetData("sxteacher", result);
        }
    }
}
