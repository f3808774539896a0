/*
 * Hosts an OAuth sign-in page in an embedded browser inside a borderless, custom-painted login
 * window, and turns the page's redirect into a login result. Loading ends the WinINet session,
 * builds the browser, deletes cookie files, requests a token and navigates to the authorization
 * URL. When a navigation URL contains '#', the fragment is used as the verifier and passed through
 * the shared OauthAPIHelper.Instance (access token, echo, admin check, user sync). The result is
 * left in that helper's _IsSuccess or ErrorMessage before ViewModel.LoginHandler runs. If the view
 * model then reports an error, the browser is rebuilt and the flow starts again. The view model's
 * Logined event closes the form with OK or Cancel, or shows the error.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using DorlaTo.Book.CustomControl;
using DorlaTo.Common.CharHelper;
using DorlaTo.Core.FenvivioOauth;
using DorlaTo.Core.VModel;
using DorlaTo.Define;
using System.Windows.Forms;

namespace DorlaTo.Core.View
{

    public class FrmSanXiPTLogin : LoginViewDesign1
    {
        [System.Runtime.InteropServices.DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(System.IntPtr hInternet, int dwOption, System.IntPtr lpBuffer, int lpdwBufferLength);

        

        /// <summary>
        /// Passing a null handle with option 42 (named INTERNET_OPTION_END_BROWSER_SESSION) ends
        /// the process-wide WinINet browser session, so session cookies held in memory are dropped
        /// before the next navigation.
        /// </summary>
        public void ResetSession()
        {
            const int INTERNET_OPTION_END_BROWSER_SESSION = 42;
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_END_BROWSER_SESSION, IntPtr.Zero, 0);
        }
        /// <summary>
        /// Runs from SetBrowseUrl, so webBrowser1 must already exist; OnLoad calls CreateBrowser
        /// first for this reason.
        /// </summary>
        public void ResetCookie()
        {
            // // Clear Cookies 
            if (webBrowser1.Document != null) 
                webBrowser1.Document.Cookie.Remove(0, webBrowser1.Document.Cookie.Count() - 1);

            // // Clear Cookie files 
            string[] files = System.IO.Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Cookies)); 
            foreach (string file in files) 
            { 
                try 
                { 
                    System.IO.File.Delete(file); 
                }
                catch (Exception) 
                { } 
            }
         



        }

        
        /// <summary>
        /// The logger is named "moduleCore", so these debug and error lines appear under that
        /// logger, not under this form's name.
        /// </summary>
        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger("moduleCore");

        /// <summary>
        /// InitializeComponent creates the designer controls before the base Build call runs; the
        /// browser itself is created later, in OnLoad.
        /// </summary>
        public FrmSanXiPTLogin(DorlaTo.Core.VModel.LoginViewModel vm)
            : base(vm)
        {
            this.InitializeComponent();

            this.Build();
            this._logger.Debug("FrmSanXiPTLogin");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer, so no session reset, cookie deletion or token request
            // happens at design time.
            if (!this.DesignMode)
            {
                this.InitailImag();
                this.AddIcoEvent();
                // Order matters: the session ends first, CreateBrowser creates webBrowser1, and
                // only then does SetBrowseUrl run, because SetBrowseUrl dereferences webBrowser1
                // in ResetCookie and Navigate.
                ResetSession();
                this.CreateBrowser();
                this.SetBrowseUrl();
               

               this.Disposed += new System.EventHandler(this.FrmBaseBigMsgDlg_Disposed);
            }
        }

        /// <summary>
        /// Unhooks the btnIco cursor handlers that AddIcoEvent attached in OnLoad.
        /// </summary>
        void FrmBaseBigMsgDlg_Disposed(object sender, System.EventArgs e)
        {
            this.RemoveIcoEvent();
        }

       

        /// <summary>
        /// Sets the browser below the 45-pixel header drawn in OnPaint (top at y=45) and sizes it
        /// at 658x363. ReLoad repeats these exact settings, so a layout change must be made in both
        /// places.
        /// </summary>
        private void CreateBrowser()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();

            this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left));
            this.webBrowser1.Location = new System.Drawing.Point(1, 45);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(658, 363);
            this.webBrowser1.Navigated += new WebBrowserNavigatedEventHandler(webBrowser1_Navigated);
            this.webBrowser1.TabIndex = 6;
            this.Controls.Add(this.webBrowser1);
        }
        /// <summary>
        /// 授权码
        /// </summary>
        public string Verifier { get; set; }
        /// <summary>
        /// Only URLs containing '#' count as the authorization callback; every other navigation is
        /// ignored. Each check below needs the one before it to succeed, and the first failure
        /// writes its message to OauthAPIHelper.Instance.ErrorMessage.
        /// </summary>
        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            
            if (e.Url.AbsoluteUri.Contains("#"))
            {
                // The "#AUTHERROR" fragment means the server refused authorization; the message
                // says user authorization failed and asks for a retry.
                if (e.Url.AbsoluteUri.Contains("#AUTHERROR"))
                {
                    
                    OauthAPIHelper.Instance.ErrorMessage = "用户授权失败,请重试！";
                }
                else
                {
                    Verifier = e.Url.AbsoluteUri.Split('#').Last();
                   
                    OauthAPIHelper.Instance._oauth_verfier = Verifier;
                    // Exchanges the request token and secret saved by ResquestToken, plus the
                    // verifier, for an access token. The echo call then uses _accessToken and
                    // _accessSecret, which this exchange sets on the helper.
                    if (OauthAPIHelper.Instance.AccessToken(OauthAPIHelper.Instance._mtoken, OauthAPIHelper.Instance._msecret, OauthAPIHelper.Instance._oauth_verfier))
                    {
                        //访问Echo
                        if (OauthAPIHelper.Instance.getStepEcho(OauthAPIHelper.Instance._accessToken, OauthAPIHelper.Instance._accessSecret))
                        {
                            //管理员帐号
                            if (OauthAPIHelper.Instance.userbasic.UserType == "2")
                            {
                                //本地管理员检查
                                if (!OauthAPIHelper.Instance.CheckUser())
                                {
                                    // Runs only when CheckUser returns false: full user details
                                    // are fetched and synced with AnsyUser before _IsSuccess is
                                    // set. When CheckUser returns true, success is set without
                                    // fetching or syncing.
                                    if (OauthAPIHelper.Instance.getUserInfo(OauthAPIHelper.Instance._accessToken, OauthAPIHelper.Instance._accessSecret))
                                    {
                                        //同步管理员信息
                                        if (OauthAPIHelper.Instance.AnsyUser())
                                        {
                                            OauthAPIHelper.Instance._IsSuccess = true;
                                        }
                                        else
                                        {
                                            OauthAPIHelper.Instance.ErrorMessage = "同步用户信息失败!";
                                        }


                                    }
                                    else
                                    {
                                        OauthAPIHelper.Instance.ErrorMessage = "用户详细信息获得失败!";
                                    }
                                }
                                else
                                {
                                   
                                    //本地认为管理员
                                    OauthAPIHelper.Instance._IsSuccess = true;
                                }
                                
                            }
                            else
                            {
                                OauthAPIHelper.Instance.ErrorMessage = "请使用管理员账号";
                            }
                        }
                        else
                        {
                            OauthAPIHelper.Instance.ErrorMessage = "用户授权失败!";
                        }
                    }
                    else
                    {
                        OauthAPIHelper.Instance.ErrorMessage = "用户授权失败";
                    }
                }
                
                // Runs after every '#' callback, whether it succeeded or failed. The view model's
                // own ErrorMessage, not the helper's, decides whether the page is reloaded.
                this.ViewModel.LoginHandler();
                if(!string.IsNullOrEmpty(this.ViewModel.ErrorMessage))
                {
                    // A failed attempt rebuilds the browser and asks for a new request token, so
                    // the user sees a fresh authorization page.
                    this.ReLoad();
                }

            }

        }
        /// <summary>
        /// 重新加载 
        /// </summary>
        private void ReLoad()
        {
            // // Clear Cookies 
            if (webBrowser1.Document != null)
                foreach (string c in (webBrowser1.Document.Cookie ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    webBrowser1.Document.Cookie = c.Split('=')[0].Trim() + "=; expires=Thu, 01 Jan 1970 00:00:00 GMT";
            ResetSession();
            
            this.webBrowser1.Refresh();
            
            // The old control is disposed and removed before a new one replaces it, so any
            // reference to the previous webBrowser1 becomes stale after ReLoad.
            this.webBrowser1.Dispose();
            this.Controls.Remove(this.webBrowser1);
           
            this.webBrowser1 = null;
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            
            this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left));
            this.webBrowser1.Location = new System.Drawing.Point(1, 45);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(658, 363);
            this.webBrowser1.Navigated += new WebBrowserNavigatedEventHandler(webBrowser1_Navigated);
            this.webBrowser1.TabIndex = 6;
            this.Controls.Add(this.webBrowser1);
            // Calls ResetCookie again on the new browser, which has no document yet, so only the
            // cookie files are deleted at that step.
            this.SetBrowseUrl();
        }
        /// <summary>
        /// Navigates only when ResquestToken returns true; otherwise the browser stays blank and no
        /// message is set here.
        /// </summary>
        private void SetBrowseUrl()
        {
            ResetCookie();
            if(OauthAPIHelper.Instance.ResquestToken())
            {
                webBrowser1.Navigate(OauthAPIHelper.Instance.urlShouQuan);
            }

            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                // Width and Height here are never expected to be negative; the check only guards
                // CreatePath and the drawing against odd sizes.
                if (this.Width < 0 || this.Height < 0)
                {
                    return;
                }
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
                // A new Region is set on each paint, clipping the window to the polygon with
                // stepped corners from CreatePath.
                System.Drawing.Drawing2D.GraphicsPath path = CreatePath(this.Width, this.Height);
                this.Region = new System.Drawing.Region(path);

                // 绘制顶部
                System.Drawing.Rectangle rcTop = new System.Drawing.Rectangle(-1, -1, this.Width + 2, 47);
                using (System.Drawing.Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(rcTop,
                    System.Drawing.Color.FromArgb(51,51,51), System.Drawing.Color.FromArgb(51,51,51), 90f))
                {
                    e.Graphics.FillRectangle(b, rcTop);
                }

                // Fills the bottom 15 pixels. The side lines below run between the header (y=45)
                // and this footer (Height-15).
                System.Drawing.Rectangle rcfoot = new System.Drawing.Rectangle(-1, this.Height - 15, this.Width + 2, 15);
                using (System.Drawing.Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(rcfoot,
                   System.Drawing.Color.FromArgb(51,51,51), System.Drawing.Color.FromArgb(51,51,51), 90f))
                {
                    e.Graphics.FillRectangle(b, rcfoot);
                }

                // 绘制左右边线
                using (System.Drawing.Pen penBorder = new System.Drawing.Pen(
                    new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(173, 173, 173)), 1.0f))
                {
                    // left
                    e.Graphics.DrawLine(penBorder, 0, 45, 0, this.Height - 15);
                    //right
                    e.Graphics.DrawLine(penBorder, this.Width - 1, 45, this.Width - 1, this.Height - 15);
                }



            }catch(Exception ex)
            {
                // Any drawing exception is logged with its stack trace and not rethrown, so the
                // paint finishes with whatever was drawn before the exception.
                _logger.ErrorFormat("{0}-{1}",ex.Message,ex.StackTrace);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The drag starts on the first move after a left press: capture is released and
            // WM_NCLBUTTONDOWN with HTCAPTION is sent, so Windows moves the window as if its title
            // bar had been dragged.
            if (this.isMouseDown)
            {
                Win32Helper.ReleaseCapture();
                Win32Helper.SendMessageSafe(this.Handle, (Int32)Win32Helper.Messages.WM_NCLBUTTONDOWN, (Int32)Win32Helper.HitTest.HTCAPTION, (Int32)0);
                this.isMouseDown = false;
            } 
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // No drag is armed while maximized or when shown as an embedded control.
            if (WindowState == FormWindowState.Maximized)
            {
                return;
            }

            if (this.ShowAsControl)
                return;
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDown = true;
            }
        }

        /// <summary>
        /// Hides the close box, clears the title and disables window dragging through
        /// ShowAsControl.
        /// </summary>
        public void SetShowAsControl()
        {
            this.pbxClose.Visible = false;
            this.Text = "";
            this.ShowAsControl = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDown = false;
            } 
        }

        /// <summary>
        /// Traces the outline clockwise from the left edge. Each corner is cut in steps over 5
        /// pixels, for example (0,5)→(1,5)→(1,3)→(2,3)→(2,2)→(3,2)→(3,1)→(5,1)→(5,0). At width 660
        /// the top edge runs from x=5 to x=655.
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath CreatePath(int width, int height)
        {
            System.Collections.Generic.List<Point> points = new System.Collections.Generic.List<Point>();
            points.Add(new Point(0, 5));
            points.Add(new Point(1, 5));
            points.Add(new Point(1, 3));
            points.Add(new Point(2, 3));
            points.Add(new Point(2, 2));
            points.Add(new Point(3, 2));
            points.Add(new Point(3, 1));
            points.Add(new Point(5, 1));
            points.Add(new Point(5, 0));
            points.Add(new Point(width - 5, 0));
            points.Add(new Point(width - 5, 1));
            points.Add(new Point(width - 3, 1));
            points.Add(new Point(width - 3, 2));
            points.Add(new Point(width - 2, 2));
            points.Add(new Point(width - 2, 3));
            points.Add(new Point(width - 1, 3));
            points.Add(new Point(width - 1, 5));
            points.Add(new Point(width, 5));

            points.Add(new Point(width, height - 5));
            points.Add(new Point(width - 1, height - 5));
            points.Add(new Point(width - 1, height - 3));
            points.Add(new Point(width - 2, height - 3));
            points.Add(new Point(width - 2, height - 2));
            points.Add(new Point(width - 3, height - 2));
            points.Add(new Point(width - 3, height - 1));
            points.Add(new Point(width - 5, height - 1));
            points.Add(new Point(width - 5, height));
            points.Add(new Point(5, height));
            points.Add(new Point(5, height - 1));
            points.Add(new Point(3, height - 1));
            points.Add(new Point(3, height - 2));
            points.Add(new Point(2, height - 2));
            points.Add(new Point(2, height - 3));
            points.Add(new Point(1, height - 3));
            points.Add(new Point(1, height - 5));
            points.Add(new Point(0, height - 5));

            System.Drawing.Point[] pts = points.ToArray();
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddPolygon(pts);
            return path;
        }
        private void InitailImag()
        {
            this.pbxClose.Image = DorlaTo.Common.Res.ImageResource.massageBigDlg_close_up;

            this.pspliter.Image = DorlaTo.Common.Res.ImageResource.massageBigDlg_line;
            // The icon is built from an HICON handle; OnImageDisposed disposes the Icon object.
            this.Icon = System.Drawing.Icon.FromHandle(DorlaTo.Common.Res.ImageResource.core_setup_logo.GetHicon());
        }

        protected virtual void pbxClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void pbxClose_MouseEnter(object sender, System.EventArgs e)
        {
            this.pbxClose.Image = DorlaTo.Common.Res.ImageResource.massageBigDlg_close_over;
        }

        private void pbxClose_MouseLeave(object sender, System.EventArgs e)
        {
            this.pbxClose.Image = DorlaTo.Common.Res.ImageResource.massageBigDlg_close_up;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Keeps the close box 13 pixels from the right edge and the splitter just left of it.
            // At Width 660, with a 23-pixel close box and a 14-pixel splitter, this gives x=624
            // and x=611.
            this.pbxClose.Location = new System.Drawing.Point(this.Width - 13 - this.pbxClose.Width, 12);
            this.pspliter.Location = new System.Drawing.Point(this.Width - 12 - this.pbxClose.Width - this.pspliter.Width, this.pspliter.Location.Y);
        }


        public void SetCloseVisible(bool visible)
        {
            this.pbxClose.Visible = visible;
        }


        /// <summary>
        /// 关闭窗体
        /// </summary> 
        public void StartAnimate()
        {
            // Closes at once; no fade takes place.
            this.Close();
        }

        /// <summary>
        /// Each call lowers Opacity by 0.02 and closes the form once it is no longer above 0;
        /// starting from 1.0, that takes about 50 calls.
        /// </summary>
        private void Animate(object sender, System.EventArgs e)
        {
            if (this.Opacity > 0)
            {
                this.Opacity -= 0.02;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Must be balanced by RemoveIcoEvent, which runs from the Disposed handler.
        /// </summary>
        private void AddIcoEvent()
        {
            this.btnIco.MouseEnter += new System.EventHandler(this.pctIco_MouseEnter);
            this.btnIco.MouseLeave += new System.EventHandler(this.pctIco_MouseLeave);
        }
        private void RemoveIcoEvent()
        {
            this.btnIco.MouseEnter -= new System.EventHandler(this.pctIco_MouseEnter);
            this.btnIco.MouseLeave -= new System.EventHandler(this.pctIco_MouseLeave);
        }

        private void pctIco_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void pctIco_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        /// Hooked to Load by OnEventRegister; it centers the window and logs.
        /// </summary>
        private void FrmLogin715_Load(object sender, System.EventArgs e)
        {
            AdjustLocation();
            this._logger.Debug("FrmSanXiPTLogin");
        }

        /// <summary>
        /// 窗口屏幕位置调整
        /// </summary>
        private void AdjustLocation()
        {
            // Centers on the primary screen's working area. For a 1920x1040 area and a 660x430
            // form: (1920-660)/2 = 630 and (1040-430)/2 = 305.
            System.Drawing.Rectangle rcScreen = Screen.PrimaryScreen.WorkingArea;
            System.Drawing.Size sizeScreen = rcScreen.Size - this.Size;
            this.Location = new System.Drawing.Point(sizeScreen.Width / 2, sizeScreen.Height / 2);
        }


        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // OR-ing 0x8 into the extended style creates the window as topmost from the start.
                cp.ExStyle |= TOPMOST;
                return cp;
            }
        }

        private const int TOPMOST = 0x8; 

        /// <summary>
        /// 不获得主窗口焦点
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// show on top
        /// </summary>
        protected virtual void ShowTopMost()
        {
            // Restores from minimized first. Setting TopMost to true and then back to its old
            // value raises the window to the front while leaving the TopMost setting as it was.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }

            this.Visible = true;
            bool topMost = this.TopMost;
            this.TopMost = true;
            this.TopMost = topMost;
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The custom WM_SHOWME message is handled here and not passed to the base; all other
            // messages go to the base WndProc.
            if (m.Msg == DorlaTo.Platform.Util.NativeMethods.WM_SHOWME)
            {
                ShowTopMost();
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Base-class hook: sets the title and registers the life and time records.
        /// </summary>
        protected override void OnFormInitial()
        {
            this.setTitleMethod();
            this.RecordRegister();
            this._logger.Debug("OnFormInitial");
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            this._logger.Debug("OnClosing");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this._logger.Debug("OnShown");
        }
        protected override void OnImageInitial()
        {
            Icon = System.Drawing.Icon.FromHandle(DorlaTo.Common.Res.ImageResource.core_setup_logo.GetHicon());
        }

        /// <summary>
        /// Disposes the icon created by OnImageInitial or InitailImag and clears it.
        /// </summary>
        protected override void OnImageDisposed()
        {
            if (Icon != null)
            {
                Icon.Dispose();
                Icon = null;
            }
        }

        /// <summary>
        /// Paired with OnEventUnRegister, which removes the same view-model and Load handlers.
        /// </summary>
        protected override void OnEventRegister()
        {
            this.AddViewModelEvent();
            this.Load += new EventHandler(FrmLogin715_Load);
        }

        protected override void OnEventUnRegister()
        {
            this.RemoveViewModelEvent();
            this.Load -= new EventHandler(FrmLogin715_Load);
        }

        protected void lblTitle_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        protected void lblTitle_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a single left click starts the drag, so a double click on the title does not.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                Win32Helper.ReleaseCapture();
                Win32Helper.SendMessageSafe(this.Handle, (Int32)Win32Helper.Messages.WM_NCLBUTTONDOWN, (Int32)Win32Helper.HitTest.HTCAPTION, (Int32)0);
            }
        }

        private void RecordRegister()
        {
            // Records are registered under the names "FrmLogin" and "btnLoginCancel", not under
            // this class's name.
            this.FormLifeRecord("FrmLogin");
            this.pbxClose.RegisterTimeRecord("btnLoginCancel");
        }

        private void AddViewModelEvent()
        {
            this.ViewModel.Logined += new Action<String>(this.ViewModel_Logined);
        }


        private void RemoveViewModelEvent()
        {
            this.ViewModel.Logined -= new Action<String>(this.ViewModel_Logined);
        }

        protected override void OnCommanBinding()
        {
            // button1 is hidden, so loginClick is bound to a control the user never sees.
            this.CommandManager.Bind(this.ViewModel.loginClick, this.button1);
            this._logger.Debug("OnCommanBinding");
        }

        private void ViewModel_Logined(String obj)
        {
            // Logined may be raised off the UI thread; the call is re-posted with BeginInvoke
            // before it touches the form.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<String>(this.ViewModel_Logined), new object[] { obj });
                return;
            }
            // "cancel" and "ok" close the form with matching DialogResult values; any other value
            // shows the view model's ErrorMessage and leaves the form open.
            if (obj == "cancel")
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (obj == "ok")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            { 
                this.SetErrorInfo(this.ViewModel.ErrorMessage);
            }
        }


        private void SetErrorInfo(string error)
        {
            MessageBox.Show(error);
        }

        private void setTitleMethod()
        {
            this.Text = "智慧教学系统V3";
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components before the base class disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        /// <summary>
        /// Builds the designer controls. Both btnIco and button1 start hidden, and the form is a
        /// borderless 660x430 window.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.pctIco = new System.Windows.Forms.PictureBox();
            this.pspliter = new System.Windows.Forms.PictureBox();
            this.pbxClose = new System.Windows.Forms.PictureBox();
            this.btnIco = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.pctIco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pspliter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(284, 203);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // pctIco
            // 
            this.pctIco.BackColor = System.Drawing.Color.Transparent;
            this.pctIco.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pctIco.Location = new System.Drawing.Point(16, 19);
            this.pctIco.Name = "pctIco";
            this.pctIco.Size = new System.Drawing.Size(15, 17);
            this.pctIco.TabIndex = 4;
            this.pctIco.TabStop = false;
            // 
            // pspliter
            // 
            this.pspliter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pspliter.BackColor = System.Drawing.Color.Black;
            this.pspliter.Location = new System.Drawing.Point(595, 0);
            this.pspliter.Name = "pspliter";
            this.pspliter.Size = new System.Drawing.Size(14, 30);
            this.pspliter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pspliter.TabIndex = 2;
            this.pspliter.TabStop = false;
            this.pspliter.Visible = false;
            // 
            // pbxClose
            // 
            this.pbxClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxClose.BackColor = System.Drawing.Color.Transparent;
            this.pbxClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxClose.Location = new System.Drawing.Point(637, 5);
            this.pbxClose.Name = "pbxClose";
            this.pbxClose.Size = new System.Drawing.Size(23, 23);
            this.pbxClose.TabIndex = 1;
            this.pbxClose.TabStop = false;
            this.pbxClose.Click += new System.EventHandler(this.pbxClose_Click);
            this.pbxClose.MouseEnter += new System.EventHandler(this.pbxClose_MouseEnter);
            this.pbxClose.MouseLeave += new System.EventHandler(this.pbxClose_MouseLeave);
            // 
            // btnIco
            // 
            this.btnIco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIco.BackColor = System.Drawing.Color.Transparent;
            this.btnIco.DownFontColor = System.Drawing.Color.Black;
            this.btnIco.DownImage = null;
            this.btnIco.FlatAppearance.BorderSize = 0;
            this.btnIco.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnIco.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnIco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnIco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIco.ForeColor = System.Drawing.Color.Black;
            this.btnIco.HandleEvent = true;
            this.btnIco.HoverFontColor = System.Drawing.Color.Black;
            this.btnIco.HoverImage = null;
            this.btnIco.IsDefault1 = false;
            this.btnIco.Location = new System.Drawing.Point(612, 8);
            this.btnIco.Mode = false;
            this.btnIco.Name = "btnIco";
            this.btnIco.NormalFontColor = System.Drawing.Color.Black;
            this.btnIco.NormalImage = null;
            this.btnIco.Selected = false;
            this.btnIco.SelectedFontColor = System.Drawing.Color.Black;
            this.btnIco.SelectedImage = null;
            this.btnIco.Size = new System.Drawing.Size(16, 16);
            this.btnIco.TabIndex = 3;
            this.btnIco.TabStop = false;
            this.btnIco.UseVisualStyleBackColor = false;
            this.btnIco.Visible = false;
            // 
            // FrmSanXiPTLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(660, 430);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pctIco);
            this.Controls.Add(this.btnIco);
            this.Controls.Add(this.pspliter);
            this.Controls.Add(this.pbxClose);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSanXiPTLogin";
            this.Text = "FrmBaseBigMsgDlg";
            ((System.ComponentModel.ISupportInitialize)(this.pctIco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pspliter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.PictureBox pbxClose;
        protected System.Windows.Forms.PictureBox pspliter;
        public DorlaTo.Common.Controls.CustomButton.ButtonEx btnIco;
        public System.Windows.Forms.PictureBox pctIco;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Replaced by ReLoad, so always read it from the field; never keep a copy of the
        /// reference.
        /// </summary>
        private WebBrowser webBrowser1; 
        /// <summary>
        /// Set by a left press, consumed by the next mouse move and cleared on mouse up.
        /// </summary>
        private bool isMouseDown;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Set only by SetShowAsControl; while true, window dragging is disabled.
        /// </summary>
        private bool ShowAsControl;

    }
}
