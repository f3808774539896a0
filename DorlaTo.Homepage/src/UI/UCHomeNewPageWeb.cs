/*
 * Shows the web home page in a browser that fills the control. Scripts on the page reach the
 * client through a ScriptManagerSX bound to this control. MessageMore and ResMore switch the main
 * window to the message center or resource management module by clicking that module through the
 * main view service resolved from the container.
 */
using System.Windows.Forms;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.ICore;
using Unity;

namespace DorlaTo.Homepage.UI
{
    /// <summary>
    /// 网页版首页：平台的首页页面，页面通过 ScriptManagerSX 调用客户端
    /// </summary>
    public class UCHomeNewPageWeb : UserControl
    {
        private readonly WebBrowserExt _browser = new WebBrowserExt { Dock = DockStyle.Fill };

        public UCHomeNewPageWeb()
        {
            _browser.Initial();
            _browser.ObjectForScripting = new ScriptManagerSX(this);
            Controls.Add(_browser);
            // Navigation waits until Load, so HomeUrl is read from GlobalVariant when the control
            // is shown rather than when it is constructed.
            Load += (s, e) => _browser.Navigate(GlobalVariant.Instance.HomeUrl, null);
        }

        public WebBrowserExt Browser
        {
            get { return _browser; }
        }

        public void MessageMore()
        {
            // The container and the view service are resolved on every call. The string must match
            // the main view's module name.
            MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>().PerformClick("moduleOrgManMessageCenter");
        }

        public void ResMore()
        {
            MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>().PerformClick("moduleOrgManResourceManage");
        }
    }
}
