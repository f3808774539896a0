/*
 * Dialog that hosts an embedded browser showing the student personal center page from the platform
 * host. The constructor builds the controls, records the form's lifetime under a fixed name, then
 * prepares the browser and its scripting helper. The Load handler afterwards navigates the browser
 * to the page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls;
using System.Diagnostics;
using DorlaTo.Platform.Core.App;
using DorlaTo.Book.CustomControl;

namespace DorlaTo.Homepage.View
{
    public class FrmPersonalView : FrmBaseBigMsgDlg
    {
        private System.ComponentModel.IContainer components = null;
        private WebBrowserExt wbNavigate;
        private FormObjectForScriptingHelper _helper;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wbNavigate = new DorlaTo.Platform.Core.App.WebBrowserExt();
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pspliter)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxClose
            // 
            this.pbxClose.Location = new System.Drawing.Point(590, 5);
            // 
            // pspliter
            // 
            this.pspliter.Location = new System.Drawing.Point(574, 0);
            // 
            // wbNavigate
            // 
            this.wbNavigate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wbNavigate.Location = new System.Drawing.Point(4, 33);
            this.wbNavigate.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbNavigate.Name = "wbNavigate";
            this.wbNavigate.ScrollBarsEnabled = false;
            this.wbNavigate.Size = new System.Drawing.Size(615, 340);
            this.wbNavigate.TabIndex = 45;
            // 
            // FrmPersonalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 380);
            this.Controls.Add(this.wbNavigate);
            this.Name = "FrmPersonalView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "个人中心";
            this.Controls.SetChildIndex(this.pbxClose, 0);
            this.Controls.SetChildIndex(this.pspliter, 0);
            this.Controls.SetChildIndex(this.wbNavigate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pspliter)).EndInit();
            this.ResumeLayout(false);
        }

        public FrmPersonalView()
        { 
            // This must run first, because wbNavigate is created here and InitializeForms uses it.
            InitializeComponent();
            RecordRegister();

            InitializeForms();
            Load += new EventHandler(FrmPersonalView_Load);
        }
        private void FrmPersonalView_Navigate(object sender, NavigateEventArg e)
        {
            // Opens the URL carried by the navigation event in the embedded browser.
            wbNavigate.Navigate(e.url, null);
        }

        /// <summary>
        /// 初始化浏览器
        /// </summary>
        private void InitializeForms()
        {
            wbNavigate.Initial();
            // The helper takes both the form and the browser, so it is built after Initial has
            // prepared the browser.
            _helper = new FormObjectForScriptingHelper(this, wbNavigate);
        }

        private void FrmPersonalView_Load(object sender, EventArgs e)
        {
            SendCommand();
        }
        /// <summary>
        /// 初始化个人中心主页面
        /// </summary>
        private void SendCommand()
        {
            // The address is HostUri plus the ucenter path, with type=student selecting the
            // student view.
            var url = MyApp.HostUri + "ucenter/index.do?type=student";
            wbNavigate.Navigate(url, null);
        }

        #region 重写
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Logs each resize with the new size, to trace layout changes.
            Trace.WriteLine("FrmPersonalView: OnResize(" + this.Size.ToString() + ").");
        }

        protected override void SetClientSizeCore(int x, int y)
        {
            base.SetClientSizeCore(x, y);
            Trace.WriteLine("FrmPersonalView: SetClientSizeCore(" + x + "," + y + ").");
        } 
        #endregion

        #region 其他
        private void RecordRegister()
        {
            this.FormLifeRecord("FrmPersonal"); 
        } 
        #endregion
    }
}
