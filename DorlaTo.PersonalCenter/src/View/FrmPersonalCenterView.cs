/*
 * Hosts an embedded browser that shows the server's personal-info page under the application host
 * address. The constructor hooks Load and a role-switch callback, and both call RefreshWebBrowser.
 * That method rebuilds the browser control through SetWebBrowser and then navigates it.
 * FormClosing detaches these handlers again, so the shared role service stops calling into this
 * form.
 */
using System;
using System.Windows.Forms;
using log4net;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Platform.Core.App;
using System.Reflection;
using DorlaTo.Platform.ICore;
using DorlaTo.ModelService.RoleAction;
using Unity;

namespace DorlaTo.PersonalCenter.View
{
    public partial class FrmPersonalCenterView : FrmViewBase
    {
        private static ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public WebBrowserExt WebBrowser1;
        private IMainViewService mainviewService;

        public FrmPersonalCenterView()
        {
            InitializeComponent();
            lblTitle.Visible = false;
            mainviewService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
            RoleService.Instance.RegisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
            Load += new EventHandler(FrmPersonalCenterView_Load);
            FormClosing += new FormClosingEventHandler(FrmPersonalCenterView_FormClosing);
        }

        private void FrmPersonalCenterView_FormClosing(object sender, FormClosingEventArgs e)
        {
            Load -= new EventHandler(FrmPersonalCenterView_Load);
            FormClosing -= new FormClosingEventHandler(FrmPersonalCenterView_FormClosing);
            RoleService.Instance.UnregisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
        }

        private void FrmPersonalCenterView_Load(object sender, EventArgs e)
        {
            RefreshWebBrowser();
        }

        public void SetWebBrowser()
        {
            // Any previous browser is removed and disposed before a new one replaces it, so
            // repeated refreshes on role switches do not stack controls.
            if (WebBrowser1 != null && Controls.Contains(WebBrowser1))
            {
                Controls.Remove(WebBrowser1);
                WebBrowser1.Dispose();
            }
            WebBrowser1 = new WebBrowserExt();
            WebBrowser1.Location = new System.Drawing.Point(4, 4);
            // Leaves a 4-pixel margin on each side: a form 284 wide and 262 high yields a 276 by
            // 254 browser, and the anchors keep that margin on resize.
            WebBrowser1.Size = new System.Drawing.Size(this.Width - 8, this.Height - 8);
            WebBrowser1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            WebBrowser1.BackColor = System.Drawing.Color.White;
            WebBrowser1.ObjectForScripting = null;
            WebBrowser1.Initial();
            Controls.Add(WebBrowser1);
        }

        private void RefreshWebBrowser()
        {
            SetWebBrowser();
            // The path is appended to the string form of the host URI, and new Uri throws if the
            // result is not a valid absolute URI.
            string url = MyApp.HostUri.ToString() + "/operate/personInfo.do";
            Uri uri = new Uri(url);
            WebBrowser1.Navigate(uri);
        }

        public void AfterSwitchRoleHandler(object sender, EventArgs e)
        {
            RefreshWebBrowser();
        }

    }
}
