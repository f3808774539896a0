/*
 * Hosts a web page in an embedded browser control that is rebuilt and reloaded when the form loads
 * and after each role switch reported by the role service. Each rebuild disposes the previous
 * browser before adding a new one, then navigates to a fixed path under the main web address.
 */
using DorlaTo.ModelService.RoleAction;
using DorlaTo.Platform.Core.App;
using log4net;
using Unity;
using System;
using System.Windows.Forms;

namespace DorlaTo.MessageCenter.View
{
    public partial class FrmMessageCenterView : DorlaTo.Platform.Core.MVVM.FrmViewBase
    {
        private static log4net.ILog _logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        
        public DorlaTo.Platform.Core.App.WebBrowserExt WebBrowser1;
        private DorlaTo.Platform.ICore.IMainViewService mainviewService;
        public FrmMessageCenterView()
        {
            InitializeComponent();
            this.lblTitle.Visible = false;

            mainviewService = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<DorlaTo.Platform.ICore.IMainViewService>();
            DorlaTo.ModelService.RoleAction.RoleService.Instance.RegisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
            this.Load += new EventHandler(FrmMessageCenterView_Load);
            this.FormClosing += new FormClosingEventHandler(FrmMessageCenterView_FormClosing);
        }

        void FrmMessageCenterView_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Load -= new EventHandler(FrmMessageCenterView_Load);
            this.FormClosing -= new FormClosingEventHandler(FrmMessageCenterView_FormClosing);
            // Unregistering on close stops the role service from calling back into this form to
            // reload a browser after it has closed.
            DorlaTo.ModelService.RoleAction.RoleService.Instance.UnregisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
        }

        void FrmMessageCenterView_Load(object sender, EventArgs e)
        {
            this.RefreshWebBrowser();
        }

        public void SetWebBrowser()
        {
            // The old control is removed and disposed only while it is still on the form; a fresh
            // browser replaces it either way.
            if (WebBrowser1 != null  && Controls.Contains(WebBrowser1))
            {
                this.Controls.Remove(WebBrowser1);
                WebBrowser1.Dispose();
            }
            //define Browser
            WebBrowser1 = new WebBrowserExt();
            WebBrowser1.Location = new System.Drawing.Point(4, 4);
            // Placing it at 4,4 and subtracting 8 from each dimension leaves a 4-pixel border on
            // every side, and anchoring all four edges keeps that border as the form resizes.
            WebBrowser1.Size = new System.Drawing.Size(Width - 8, Height - 8);
            WebBrowser1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            WebBrowser1.BackColor = System.Drawing.Color.White;
            WebBrowser1.ObjectForScripting = null;
            WebBrowser1.Initial();

            this.Controls.Add(WebBrowser1);
        }

        private void RefreshWebBrowser()
        {
            SetWebBrowser();
            // The relative path is appended with no separator, so the main address's string form
            // must end with a slash.
            string url = String.Format("{0}operate/announcement/manage.do",
                DorlaTo.Platform.Core.App.WebClient.MainboUri.ToString());
            Uri uri = new Uri(url);
            WebBrowser1.Navigate(uri, null);
        }

        public void AfterSwitchRoleHandler(object sender, EventArgs e)
        {
            this.RefreshWebBrowser();
        }
    }
}
