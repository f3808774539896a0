/*
 * Shows an account-management web page inside a form, rebuilding the embedded browser and
 * navigating it when the form loads and after every role switch. The constructor wires Load,
 * FormClosing and the role-switch callback, and FormClosing detaches all three. Both refresh paths
 * queue the work with BeginInvoke instead of running it at once. The target URL depends on the
 * global version code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using log4net;
using System.Reflection;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.ICore;
using DorlaTo.Common.Global;
using Unity;
using DorlaTo.ModelService.RoleAction;

namespace DorlaTo.AccountManage.View {
    /// <summary>
    /// 帐号中心
    /// </summary>
    public class FrmAccountManageView : DorlaTo.Platform.Core.MVVM.FrmViewBase {
        static ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Replaced by a new instance on every SetWebBrowser call; the previous one is removed from
        /// the form and disposed first.
        /// </summary>
        public WebBrowserExt WebBrowser1;
        private IMainViewService mainviewService;
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 方法
        /// </summary>
        private void InitializeComponent() 
        {
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "FrmAccountManageView";
            this.Text = "帐号管理";
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Matches RefreshWebBrowser's parameterless void signature so it can be passed to
        /// BeginInvoke.
        /// </summary>
        private delegate void DRefreshWebBrowser();
        /// <summary>
        /// 方法
        /// </summary>
        public FrmAccountManageView() {
            InitializeComponent();
            this.lblTitle.Visible = false;

            mainviewService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
            //注册切换角色成功后调用的方法
            RoleService.Instance.RegisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
            //去除几面向对象线程安全的检查
            Control.CheckForIllegalCrossThreadCalls = false;
            //装配事件
            Load += new EventHandler(FrmAccountManageView_Load);
            FormClosing += new FormClosingEventHandler(FrmAccountManageView_FormClosing);
        }
        private void FrmAccountManageView_FormClosing(object sender, FormClosingEventArgs e) {
            //卸载事件
            this.Load -= new EventHandler(FrmAccountManageView_Load);

            // Removing with a newly created delegate works because delegate equality compares
            // target and method.
            this.FormClosing
                -= new FormClosingEventHandler(FrmAccountManageView_FormClosing);
            //解除切换角色成功后调用的方法
            RoleService.Instance.UnregisterAfterSwitchRoleHandler(AfterSwitchRoleHandler);
        }
        private void FrmAccountManageView_Load(object sender, EventArgs e) {
            RefreshWebBrowser_Invoke();
        }
        private void RefreshWebBrowser_Invoke() {
            DRefreshWebBrowser d = new DRefreshWebBrowser(RefreshWebBrowser);
            // BeginInvoke posts the call to the form's UI thread and returns at once, so the
            // rebuild runs after the Load handler or role-switch callback has finished.
            BeginInvoke(d);
        }
        /// <summary>
        /// Set Params
        /// </summary>
        /// <param name="param"></param>
        public override void SetParams(object param) {
            //1. check paramaters
            if (typeof(System.EventArgs).IsInstanceOfType(param)) {
                // Event args, null and empty-text parameters return early, but any other value
                // also reaches the end without being kept.
                return;
            }
            if (param == null) { return; }
            if (string.IsNullOrEmpty(param.ToString())) { return; }
        }
        public void SetWebBrowser() {

            if (WebBrowser1 != null && Controls.Contains(WebBrowser1)) {
                Controls.Remove(WebBrowser1);

                WebBrowser1.Dispose();
            }

            WebBrowser1 = new WebBrowserExt();
            WebBrowser1.Location = new System.Drawing.Point(4 + 0, 4 + 0);
            // Width and Height are the form's outer size, so a 284-wide form gives a 276-wide
            // browser at x = 4, leaving a 4-pixel margin on each side.
            WebBrowser1.Size = new System.Drawing.Size(Width - (8), Height - (8));
            // Anchoring to all four sides keeps those margins as the form is resized.
            WebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            WebBrowser1.BackColor = Color.White;
            WebBrowser1.ObjectForScripting = null;
            WebBrowser1.Initial();
            this.Controls.Add(WebBrowser1);
        }
        /// <summary>
        /// 方法
        /// </summary>
        private void RefreshWebBrowser()
        {
            SetWebBrowser();

            string url = null;

            // Only "2.x" and "3.x" produce a URL; both use the same path and differ only in the
            // versionInfo query value.
            switch (GlobalVariant.Instance.GetVersionCode())     
            {        
                case "2.x":
                    url = string.Format("{0}/operate/account/toAccountManage.do?versionInfo=2.x", WebClient.ValtetroUri.ToString());
                    break;       
                case "3.x":              
                    url = string.Format("{0}/operate/account/toAccountManage.do?versionInfo=3.x", WebClient.ValtetroUri.ToString());         
                    break;                  
            }
            if (url == null)
            {
                // Any other version code leaves the freshly created browser blank, because
                // SetWebBrowser has already run.
                return;
            }
            Uri uri = new Uri(url);
            WebBrowser1.Navigate(uri, null);
        }
        /// <summary>
        /// 切换角色后调用的方法
        /// </summary>
        public void AfterSwitchRoleHandler(object sender, EventArgs e)
        {
            RefreshWebBrowser_Invoke();      
        }
    }
}
