/*
 * Opens platform web modules in the shell, then checks the page each module's browser requested
 * and what happens after a role switch. OpenModule fires the navigation command, pumps messages so
 * the view gets created, and returns the first control of the requested type in the shell's
 * pnlContent panel, or null if there is none. Browser fetches the view's WebBrowser1 through
 * Shell.Field. All cases share the platform fixture through the "platform" collection.
 */
using System;
using DorlaTo.AccountManage.View;
using DorlaTo.Common;
using DorlaTo.Core.View;
using DorlaTo.MessageCenter.View;
using DorlaTo.ModelService.RoleAction;
using DorlaTo.PersonalCenter.View;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;
using Xunit;

namespace DorlaTo.Tests {
    [Collection("platform")]
    public class WebModuleTests {
        public WebModuleTests(PlatformFixture platform) {
        }

        static WebBrowserExt Browser(FrmViewBase view) {
            return Shell.Field<WebBrowserExt>(view, "WebBrowser1");
        }

        static FrmViewBase OpenModule(Form3 shell, string command, Type viewType) {
            MyApp.CommandService.GlobalInvoke(command, "");
            Shell.Pump();
            foreach (object control in Shell.Field<System.Windows.Forms.Control>(shell, "pnlContent").Controls)
                if (viewType.IsInstanceOfType(control)) return (FrmViewBase)control;
            return null;
        }

        [Theory]
        [InlineData(StandardCommands.AppNavigate.OrgManMessageCenter, typeof(FrmMessageCenterView), "/mainbo/operate/announcement/manage.do")]
        [InlineData(StandardCommands.AppNavigate.OrgManAccountManage, typeof(FrmAccountManageView), "/valtetro/operate/account/toAccountManage.do")]
        [InlineData(StandardCommands.AppNavigate.OrgManPersonalCenter, typeof(FrmPersonalCenterView), "/operate/personInfo.do")]
        public void ModuleNavigatesToItsPlatformPageWithTheSessionAndReloadsAfterARoleSwitch(string command, Type viewType, string path) {
            Form3 shell = Shell.Open();
            try {
                FrmViewBase view = OpenModule(shell, command, viewType);
                WebBrowserExt browser = Browser(view);
                Assert.Equal(MyApp.HostUri.Port, browser.RequestedUrl.Port);
                // Replace collapses a doubled slash, so a URL built as a host ending in "/" plus a
                // path starting with "/" still matches the expected path.
                Assert.Equal(path, browser.RequestedUrl.AbsolutePath.Replace("//", "/"));
                // A CASTGC entry in the session cookies shows the page was requested with the
                // signed-in session.
                Assert.Contains("CASTGC=", browser.SessionCookies);

                RoleService.Instance.SwitchRole("teacher1", 2);
                Shell.Pump();
                // After the role switch the view holds a new browser instance, which must request
                // the same URL, so the page was reloaded.
                Assert.NotSame(browser, Browser(view));
                Assert.Equal(browser.RequestedUrl, Browser(view).RequestedUrl);
            } finally {
                // Closing in finally keeps a failed assertion from leaving the shell open for the
                // next case in the collection.
                Shell.Close(shell);
            }
        }
    }
}
