/*
 * Drives the login dialog. The constructor chooses a background by version type, builds the
 * designer controls and then, in a fixed order, sets up lifetime records, titles, images, event
 * handlers, painting styles, proxy-button visibility, data bindings and commands. The account,
 * password and two check boxes are bound to a LoginViewModel. That view model raises Logining and
 * Logined; the form disables the login button while a login runs and then closes with OK or
 * Cancel, or shows the error text. Each input box sits under a grey placeholder label, and Click,
 * TextChanged and LostFocus handlers swap which of the two is visible. A saved-user drop-down is
 * built on demand as a small popup form and torn down on selection or deactivation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Linq.Expressions;
using DorlaTo.Platform.Core.App;
using DorlaTo.Model.Database;
using DorlaTo.Common;
using DorlaTo.Common.Global;
using DorlaTo.Common.XmlHelper;
using DorlaTo.Common.CharHelper;
using DorlaTo.Core.VModel;
using DorlaTo.Core.Controls;
using DorlaTo.Platform.Core.Command;
using DorlaTo.Common.Extension;
using DorlaTo.Common.Res;
using DorlaTo.Book.CustomControl;
using DorlaTo.Model;
using DorlaTo.Platform.Core.Service;
using DorlaTo.Platform.Core.MVVM;

namespace DorlaTo.Core.View
{
    /// <summary>
    /// 登录界面
    /// </summary>
    public partial class FrmORGLoginNew : UCBook.Controls.Shadow.ImageDlgBase
    {
        /// <summary>
        /// Logger named "moduleCore"; records load, user select and delete, close, minimize and
        /// proxy choices.
        /// </summary>
        private log4net.ILog _logger = log4net.LogManager.GetLogger("moduleCore");

        /// <summary>
        /// 将特销鼠标移动到对话框上
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// 鼠标移动窗体
        /// </summary>
        public const int SC_MOVE = 0xF010;
        /// <summary>
        /// 标题
        /// </summary>
        public const int HTCAPTION = 0x0002;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);


        /// <summary>
        /// 获取或设置Viewmodel
        /// </summary>
        public LoginViewModel ViewModel
        {
            set { _ViewModel = value; }
            get { return _ViewModel; }
        }

        /// <summary>
        /// Popup form for the saved-user drop-down; set in CbxDropShow and nulled in CloseCbxDrop,
        /// so it is non-null only while the popup exists.
        /// </summary>
        LoginAccounCbxFrm _loginAccountCbx;
        /// <summary>
        /// List control hosted in the popup; this form handles its select and delete events, and
        /// _ucaccountCbx_SelectItemEvent disposes it and sets it to null.
        /// </summary>
        UCAccounCbx _ucaccountCbx;
        private LoginViewModel _ViewModel;
        /// <summary>
        /// Binds view-model commands to the login button and link labels in OnInitializeCommands;
        /// it is created in the constructor before that call.
        /// </summary>
        internal CommandManager commandManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmORGLoginNew(LoginViewModel viewmodel)
            : base()
        {
            // Picks the dialog background by version type before the controls are built; any
            // version type other than the three listed gets the default image.
            switch (XMlHelperForVType.Instance.VersionType)
            {
                case "belrotro":
                    DlgBgImg = ImageResource.belrotro_Mbg;//优课背景图                    
                    break;
                case "gardetro":
                    DlgBgImg = ImageResource.Gardetro_Mbg;
                    break;
                case "common4x"://4x背景图
                    DlgBgImg = ImageResource.core_login_bj_v4;
                    break;
                default:
                    DlgBgImg = ImageResource.core_login_bj;//普通缺省图                    
                    break;
            }
            InitializeComponent();
            // The view model is stored before RegisterEvent, OnInitializeBinding and
            // OnInitializeCommands, which all dereference ViewModel, so a null argument fails in
            // those calls.
            _ViewModel = viewmodel;
            commandManager = new CommandManager();
            RecordRegister();
            // InitialForm also resizes the form, replacing the designer's 400x445 client size.
            InitialForm();
            RegisterEvent();
            SetDoubleBuffer();

            // Runs after InitializeComponent so it replaces the designer's hidden state for
            // btnProxy.
            SetProxyVisible();

            OnInitializeBinding();
            OnInitializeCommands();
        }

        private void SetProxyVisible()
        {
            bool useProxy = false;
            // TryParse leaves useProxy false when the "proxyEnable" setting is missing or not a
            // boolean, so the button shows only for a value such as "true" (case is ignored).
            bool.TryParse(ConfigurationManager.AppSettings["proxyEnable"], out useProxy);
            btnProxy.Visible = useProxy;
        }

        /// <summary>
        /// Disposed handler: releases the images and icon, then unhooks every handler that
        /// RemoveEvent lists, including this one.
        /// </summary>
        private void FrmLoginView_Disposed(object sender, EventArgs e)
        {
            DisposeImage();
            RemoveEvent();
        }
        private void FrmLoginView_Load(object sender, EventArgs e)
        {
            _logger.Info("显示登录窗体开始");
            llbActivie.Visible = llbRegister.Visible = false;
            // The icon is built from an HICON of the logo bitmap; DisposeImage disposes it and
            // sets Icon to null.
            this.Icon = Icon.FromHandle(ImageResource.core_setup_logo.GetHicon());
            BindingCombox();
            // Fills the account and password boxes from the current or last user before the error
            // label is cleared below, so the designer's sample error text never shows at start.
            BindingLoginUser();
            lblError.Visible = false;
            lblError.Text = "";
            _logger.Info("显示登录窗体完成");
        }

        protected void OnInitializeBinding()
        {
            // Each control change is pushed into the view model as it happens (OnPropertyChanged);
            // the other flags are false for all four bindings.
            ViewModel.Bind(txtAccount, t => t.Text, vm => vm.Account, false, DataSourceUpdateMode.OnPropertyChanged, false);
            ViewModel.Bind(txtPassword, t => t.Text, vm => vm.Password, false, DataSourceUpdateMode.OnPropertyChanged, false);
            ViewModel.Bind(chkAuto, t => t.Checked, vm => vm.Auto, false, DataSourceUpdateMode.OnPropertyChanged, false);
            ViewModel.Bind(chkPassword, t => t.Checked, vm => vm.RemberPassword, false, DataSourceUpdateMode.OnPropertyChanged, false);
        }

        protected void OnInitializeCommands()
        {
            // Login button, register link and activation link get fixed commands; the
            // password-recovery link is hooked by the branch method called next.
            commandManager.Bind(ViewModel.loginClick, this.btnLogin);
            commandManager.Bind(ViewModel.registerClick, this.llbRegister);
            ShowZhaoMIMaMethod();
            commandManager.Bind(ViewModel.activieClick, this.llbActivie);
        }


        /// <summary>
        /// 构建双缓冲区
        /// </summary>
        private void SetDoubleBuffer()
        {
            // Together with the next three styles, painting happens only in WM_PAINT, in OnPaint,
            // through an off-screen buffer.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            //不让GDI来绘制背景
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //强迫WindowsForms在OnPaint里绘制
            this.SetStyle(ControlStyles.UserPaint, true);
            //启动双缓冲
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }
        private void InitialForm()
        {
            // When the form is created by the designer it keeps the designer layout and skips
            // titles, images and resizing.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            // SetText runs after SetText2, so when both match SetText's title wins; for example
            // version code "3.x" with version type "common4x" ends with the common4x title.
            SetText2();
            SetText();
            InitialImage();
            this.llbPassword.Visible = true;
            // With FormBorderStyle.None the outer Size equals the client area, so the dialog is
            // 350x398 pixels.
            this.Size = new Size(350, 398);
        }
        private void BindingCombox()
        {
            // A null criteria is passed here and in CbxDropShow when fetching users.
            var users = ViewModel.Repository.GetUsersByCriteria(null);
            foreach (var user in users)
            {
            }
        }
        private void BindingLoginUser()
        {
            // Prefers the globally logged-in user, then the view model's last login user; with
            // neither, both boxes are hidden behind their placeholders and nothing is filled.
            app_user user = GlobalVariant.Instance.User;
            //没有退出直接登陆新窗体，注销回来输入第二个帐号显示是第一个帐号
            if (user == null)
            {
                // The two check boxes are enabled only on this branch, when no global user is set.
                this.chkAuto.Enabled = this.chkPassword.Enabled = true;
                user = ViewModel.LastLogingUser;
                if (user == null)
                {
                    this.txtAccount.Visible = false;
                    this.txtPassword.Visible = false;
                    this.lblpassword.Visible = true;
                    this.lblContent.Visible = true;            
                    return;
                }
            }
            BindingLoginUser(user);
        }
        /// <summary>
        /// Fills the form from one stored user record; returns at once for null.
        /// </summary>
        private void BindingLoginUser(app_user user)
        {
            if (user == null) return;
            // Keeps the user's previous login date and address in the global state before the
            // boxes are filled.
            GlobalVariant.Instance.ProLoginTime = user.last_login_date;
            GlobalVariant.Instance.IpAddress = user.address;

            // The account text comes from the first line of config\loginaccount.txt when that file
            // exists; user.account is used when the file is missing or reading it throws.
            if (System.IO.File.Exists(Application.StartupPath + "\\config\\loginaccount.txt"))
            {                
                try
                {
                    var sr = new System.IO.StreamReader(Application.StartupPath + "\\config\\loginaccount.txt");
                    string sline = "";
                    
                    //添加内容显示账号
                    sline = sr.ReadLine();
                    // A null or empty first line leaves the account box unchanged, so in that case
                    // user.account is not used either.
                    if (sline != null && !sline.Equals(""))
                    {
                        txtAccount.Text = sline;
                        lblContent.Visible = false;
                        txtAccount.Visible = true;
                    }
                    sr.Close();
                }
                catch (Exception)
                {
                    txtAccount.Text = user.account;
                    lblContent.Visible = false;
                    txtAccount.Visible = true;
                }
            }
            else
            {
                txtAccount.Text = user.account;
                lblContent.Visible = false;
                txtAccount.Visible = true;
            }

            // Auto-login is only switched on here, never off; the view model is set directly as
            // well as through the check box.
            if (BooleanExt.FromDatabaseLong(user.auto_login))
            {
                this.chkAuto.Checked = true;
                this.ViewModel.Auto = chkAuto.Checked;
            }
            // With remember_password set, the stored password is decrypted into the box and the
            // save-password picture shows its selected image; otherwise the password box stays
            // hidden behind its placeholder.
            if (BooleanExt.FromDatabaseLong(user.remember_password))
            {
                txtPassword.Text = LoginViewModel.DecropyPassword(user.password);
                chkPassword.Checked = true;
                this.ViewModel.RemberPassword = chkPassword.Checked;
                this.pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordselelcted);
                this.lblpassword.Visible = false;
                this.txtPassword.Visible = true;
            }
            else
            {
                this.lblpassword.Visible = true;
                this.txtPassword.Visible = false;
            }
        }
        private void ViewModel_Logined(string obj)
        {
            // Logined may be raised off the UI thread; the call is re-posted to the UI thread with
            // BeginInvoke and this call returns.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(ViewModel_Logined), obj);
                return;
            }
            pctError.Visible = false;

            // The view model reports "cancel" or "ok"; any other string is treated as a failure
            // and ViewModel.ErrorMessage is shown.
            if (obj == "cancel")
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (obj == "ok")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                // After the dialog result is set, records a user action with the button name,
                // current time and the entered account.
                FacadeExtension.BusLayer(MyApp.Facade).UserAction.AddUserAction(this.btnLogin.Name, DateTime.Now,
                    "LoginAccount",
                    new ValueKeyPair("LoginAccountUsername", this.txtAccount.Text));
            }
            else
            {
                this.lblError.Visible = true;
                this.lblError.Text = ViewModel.ErrorMessage;
                this.pctError.Visible = false;
            }
            // The login button is re-enabled for all three outcomes, undoing ViewModel_Logining.
            this.btnLogin.Enabled = true;
        }
        private void ViewModel_Logining(string obj)
        {
            // Disables the login button and clears the error text while a login is in progress.
            this.btnLogin.Enabled = false;
            lblError.Visible = false;
            lblError.Text = "";
        }

        /// <summary>
        /// Copies the chosen user's auto-login and remember flags into the check boxes; the
        /// password is cleared first and refilled only when it is remembered.
        /// </summary>
        private void cmbAccount_ItemSelectedChanging(object sender, Common.Controls.CustomCombox.ComboItemEvnetArgs e)
        {
            var user = e.Tag as app_user;
            txtPassword.Text = "";
            chkAuto.Checked = BooleanExt.FromDatabaseLong(user.auto_login);
            chkPassword.Checked =BooleanExt.FromDatabaseLong(user.remember_password);
            if (chkPassword.Checked)
            {
                txtPassword.Text = LoginViewModel.DecropyPassword(user.password);
            }
            _logger.InfoFormat("选择用户:{0}", user.account);
        }

        private void cmbAccount_TextChanging(object sender, EventArgs e)
        {
        }

        private void cmbAccount_ItemRemoved(object sender, Common.Controls.CustomCombox.ComboItemEvnetArgs e)
        {
            var user = e.Tag as app_user;
            // A failure to remove the user is shown in the error label; the delete is logged
            // either way.
            try
            {
                ViewModel.RemoveUser(user);
            }
            catch (Exception ex)
            {
                this.lblError.Visible = true;
                this.lblError.Text = ex.Message;
            }
            _logger.InfoFormat("删除用户:{0}", user.account);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            _logger.InfoFormat("退出应用程序");
            // Closing from the custom close button ends the dialog with Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            _logger.InfoFormat("最小化登录窗体");
            // Ismin lets the Activated handler call ShowFrm once when the window is restored.
            Ismin = true;
            this.WindowState = FormWindowState.Minimized;
        }

        private void RecordRegister()
        {
            // Registers a lifetime record for the form and timing records for the login and close
            // buttons under fixed names.
            this.FormLifeRecord("FrmLogin");
            btnLogin.RegisterTimeRecord("btnLoginEnable");
            picClose.RegisterTimeRecord("btnLoginCancel");
        }

        private void ShowZhaoMIMaMethod()
        {
            // The branch method is named by a string, so ShowZhaoMIMa and ShowZhaoMIMa_lorsania
            // must keep these names. Neither is called directly in this form.
            GlobalVariant.Instance.ProductProject.InvokeBranchMethod(this, "ShowZhaoMIMa");
        }

        private void ShowZhaoMIMa()
        {
            // Hooks password recovery through the view model's passwordClick command.
            commandManager.Bind(ViewModel.passwordClick, this.llbPassword);
        }
        private void ShowZhaoMIMa_lorsania()
        {
            // Hooks password recovery to a local click handler that opens a configured target.
            this.llbPassword.Click += new EventHandler(llbPassword_Click);
        }

        private void llbPassword_Click(object sender, EventArgs e)
        {
            // Starts whatever the "yangguanzhaimima" setting holds; the default passed is an empty
            // string.
            System.Diagnostics.Process.Start(ConfigAppSettingsHelper.GetStringValue("yangguanzhaimima", ""));
        }

        private void SetText()
        {
            // Version types not listed leave the title set earlier by SetText2 or the designer.
            switch (DorlaTo.Common.XmlHelper.XMlHelperForVType.Instance.VersionType)
            {
                case "belrotro":
                    this.Text = "云帆优课智慧教学系统";
                    break;
                case "gardetro":
                    this.Text = "青松优课智慧教学系统V3";
                    break;
                case "zaldenex":
                    this.Text = "明远教育资源应用系统管理端";
                    break;
                case "ixridex":
                    this.Text = "晨光优课智慧教学系统V3";
                    break;
                case "common4x":
                    this.Text = "优课智慧教学系统V4";
                    break;
            }
        }
        private void SetText2()
        {
            // The version code chooses a title first; the "gardetro2x" version type then overrides
            // it.
            switch (GlobalVariant.Instance.GetVersionCode())//版本类型
            {
                case "2.x":
                    this.Text = "优课数字化教学应用系统V2";
                    break;
                case "3.x":
                    this.Text = "优课智慧教学系统V3";
                    break;
            }
            switch (XMlHelperForVType.Instance.VersionType)
            {
                case "gardetro2x":
                    this.Text = "青松优课教学系统V2";
                    break;
            }
        }
        private void InitialImage()
        {
            DebugString("加载login图片资源");
            // Only the "2.x" and "3.x" codes recolor the save-password label and the window
            // buttons; other codes keep the designer colors.
            switch (GlobalVariant.Instance.GetVersionCode())//版本类型
            {
                case "2.x":
                    this.label1.ForeColor = Color.FromArgb(51, 51, 51);
                    this.picMin.BackColor = Color.FromArgb(39, 120, 94);
                    this.picClose.BackColor = Color.FromArgb(39, 120, 94);
                    break;
                case "3.x":
                    this.picMin.BackColor = Color.FromArgb(52, 87, 135);
                    this.picClose.BackColor = Color.FromArgb(52, 87, 135);
                    this.label1.ForeColor = Color.FromArgb(83, 132, 164);
                    break;
            }
            // Every image set from here on is set back to null in DisposeImage; new images should
            // be added to both methods.
            this.btnLogin.SetImage(t => t.NormalImage, ImageResource.core_login_login_up);
            this.btnLogin.SetImage(t => t.HoverImage, ImageResource.core_login_login_over);
            this.btnLogin.SetImage(t => t.DownImage, ImageResource.core_login_login_down);
            this.btnLogin.SetImage(t => t.SelectedImage, ImageResource.core_login_login_up);

            this.pboxusernameleft.SetImage(t => t.Image, ImageResource.core_login_usernameleft);
            this.pboxusernameright.SetImage(t => t.Image, ImageResource.core_login_txtrigth);
            this.pnluserbjmiddle.SetImage(t => t.BackgroundImage, ImageResource.core_login_txtmiddle);

            this.pboxpaswordleft.SetImage(t => t.Image, ImageResource.core_login_passwordleft);
            this.pboxpaswordright.SetImage(t => t.Image, ImageResource.core_login_txtrigth);
            this.pnlpaswordMiddle.BackgroundImage = ImageResource.core_login_txtmiddle;

            this.picClose.SetImage(t => t.NormalImage, ImageResource.core_login_close_up);
            this.picClose.SetImage(t => t.PushedImage, ImageResource.core_login_close_down);
            this.picClose.SetImage(t => t.HoverImage, ImageResource.core_login_close_over);

            this.picMin.SetImage(t => t.NormalImage, ImageResource.core_login_min_up);
            this.picMin.SetImage(t => t.PushedImage, ImageResource.core_login_min_down);
            this.picMin.SetImage(t => t.HoverImage, ImageResource.core_login_min_over);

            this.pboxuparrow.SetImage(t => t.Image, ImageResource.core_login_cmb_drop_up);

            // The save-password picture starts unselected; BindingLoginUser switches it on Load
            // when the password is remembered.
            this.pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordup);
        }
        private void DisposeImage()
        {
            DebugString("释放login图片资源");
            // The icon was made from an HICON in FrmLoginView_Load, so it is disposed here rather
            // than left to the form.
            if (this.Icon != null)
            {
                this.Icon.Dispose();
                this.Icon = null;
            }

            this.pboxusernameleft.SetImage(t => t.Image, null);
            this.pboxusernameright.SetImage(t => t.Image, null);
            this.pnluserbjmiddle.SetImage(t => t.BackgroundImage, null);

            this.pboxpaswordleft.SetImage(t => t.Image, null);
            this.pboxpaswordright.SetImage(t => t.Image, null);
            this.pnlpaswordMiddle.SetImage(t => t.BackgroundImage, null);

            this.picClose.SetImage(t => t.NormalImage, null);
            this.picClose.SetImage(t => t.PushedImage, null);
            this.picClose.SetImage(t => t.HoverImage, null);

            this.picMin.SetImage(t => t.NormalImage, null);
            this.picMin.SetImage(t => t.PushedImage, null);
            this.picMin.SetImage(t => t.HoverImage, null);

            this.btnLogin.SetImage(t => t.NormalImage, null);
            this.btnLogin.SetImage(t => t.DownImage, null);
            this.btnLogin.SetImage(t => t.HoverImage, null);
            this.btnLogin.SetImage(t => t.SelectedImage, null);

            this.pboxuparrow.SetImage(t => t.Image, null);

            this.pboxsavepassword.SetImage(t => t.Image, null);
        }
        /// <summary>
        /// Every handler added here has a matching removal in RemoveEvent; a new handler should be
        /// added to both.
        /// </summary>
        private void RegisterEvent()
        {
            ViewModel.Logining += new Action<string>(ViewModel_Logining);
            ViewModel.Logined += new Action<string>(ViewModel_Logined);

            this.picClose.Click += new EventHandler(picClose_Click);//按下关闭
            this.picMin.Click += new EventHandler(picMin_Click);//按下
            this.Load +=new EventHandler(FrmLoginView_Load);
            this.Disposed += new EventHandler(FrmLoginView_Disposed);
            this.lblContent.Click += new EventHandler(lblContent_Click);
            this.lblpassword.Click += new EventHandler(lblpassword_Click);
            this.pboxuparrow.Click += new EventHandler(pboxuparrow_Click);
            this.txtAccount.TextChanged += new EventHandler(txtAccount_TextChanged);
            this.txtPassword.TextChanged += new EventHandler(txtPassword_TextChanged);
            this.txtPassword.LostFocus += new EventHandler(txtPassword_LostFocus);
            this.txtAccount.LostFocus += new EventHandler(txtAccount_LostFocus);
            this.pboxsavepassword.Click += new EventHandler(pboxsavepassword_Click);
            // The label beside the save-password picture shares its handler, so clicking the text
            // also toggles the choice.
            this.label1.Click += new EventHandler(pboxsavepassword_Click);
            this.Activated += new EventHandler(FrmORGLoginNew_Activated);
            this.chkPassword.CheckedChanged += new EventHandler(chkPassword_CheckedChanged);
            this.chkAuto.CheckedChanged += new EventHandler(chkAuto_CheckedChanged);
            // The proxy button opens the proxy settings dialog.
            this.btnProxy.Click += new EventHandler(button1_Click);
        }

        void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the check box into the view model in addition to the binding; the same holds
            // for the password check box below.
            this.ViewModel.Auto = chkAuto.Checked;
        }

        void chkPassword_CheckedChanged(object sender, EventArgs e)
        {
            this.ViewModel.RemberPassword = chkPassword.Checked;
        }

        /// <summary>
        /// Set by picMin_Click and cleared after the first activation that follows it.
        /// </summary>
        private bool Ismin = false;
        void FrmORGLoginNew_Activated(object sender, EventArgs e)
        {
            if (Ismin)
            {
                ShowFrm();
                Ismin = false;
            }
        }
        private void RemoveEvent()
        {
            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            ViewModel.Logining -= new Action<string>(ViewModel_Logining);
            ViewModel.Logined -= new Action<string>(ViewModel_Logined);

            this.picClose.Click -= new EventHandler(picClose_Click);//按下
            this.picMin.Click -= new EventHandler(picMin_Click);//按下
            // The list control's handlers are removed only if the drop-down list still exists.
            if (_ucaccountCbx != null)
            {
                _ucaccountCbx.SelectItemEvent -= new EventHandler<AccountCbxEventArg>(_ucaccountCbx_SelectItemEvent);
                _ucaccountCbx.DeleteItemEvent -= new EventHandler<AccountCbxEventArg>(_ucaccountCbx_DeleteItemEvent);
            }
            this.Load -= new EventHandler(FrmLoginView_Load);
            this.Disposed -= new EventHandler(FrmLoginView_Disposed);
            this.lblContent.Click -= new EventHandler(lblContent_Click);
            this.lblpassword.Click -= new EventHandler(lblpassword_Click);
            this.txtAccount.TextChanged -= new EventHandler(txtAccount_TextChanged);
            this.txtPassword.TextChanged -= new EventHandler(txtPassword_TextChanged);
            this.txtPassword.LostFocus -= new EventHandler(txtPassword_LostFocus);
            this.txtAccount.LostFocus -= new EventHandler(txtAccount_LostFocus);
            this.pboxsavepassword.Click -= new EventHandler(pboxsavepassword_Click);
            this.label1.Click -= new EventHandler(pboxsavepassword_Click);
            this.Activated -= new EventHandler(FrmORGLoginNew_Activated);
            this.chkPassword.CheckedChanged -= new EventHandler(chkPassword_CheckedChanged);
            this.chkAuto.CheckedChanged -= new EventHandler(chkAuto_CheckedChanged);
            this.btnProxy.Click -= new EventHandler(button1_Click);
        }
        /// <summary>
        /// The save-password state lives in the hidden chkPassword; this toggles it, the view model
        /// and the picture together.
        /// </summary>
        private void pboxsavepassword_Click(object sender, EventArgs e)
        {
            if (chkPassword.Checked)
            {
                this.pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordup);
                chkPassword.Checked = false;
                this.ViewModel.RemberPassword = false;
            }
            else
            {
                this.pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordselelcted);
                chkPassword.Checked = true;
                this.ViewModel.RemberPassword = true;
            }
        }
        private void txtAccount_LostFocus(object sender, EventArgs e)
        {
            // Text of only spaces counts as empty: the box is hidden and the placeholder shown,
            // but the text is kept.
            if (txtAccount.Text.Trim() == "")
            {
                this.txtAccount.Visible = false;
                this.lblContent.Visible = true;
            }
        }

        private void txtPassword_LostFocus(object sender, EventArgs e)
        {
            if (txtPassword.Text.Trim() == "")
            {
                this.txtPassword.Visible = false;
                this.lblpassword.Visible = true;
            }
        }
        /// <summary>
        /// Also runs when code sets the text, such as in BindingLoginUser or on user select, so the
        /// placeholder stays in step; setting "" hides the box.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (txtPassword.Text.Trim() == "")
            {
                this.txtPassword.Visible = false;
                this.lblpassword.Visible = true;
            }
            else
            {
                this.lblpassword.Visible = false;
                this.txtPassword.Visible = true;
            }
        }
        private void txtAccount_TextChanged(object sender, EventArgs e)
        {
            if (txtAccount.Text.Trim() == "")
            {
                this.txtAccount.Visible = false;
                this.lblContent.Visible = true;
            }
            else
            {
                this.lblContent.Visible = false;
                this.txtAccount.Visible = true;
            }
        }

        private void lblpassword_Click(object sender, EventArgs e)
        {
            // Clicking the placeholder hides it, focuses the password box and shows it; the
            // account placeholder below works the same way.
            this.lblpassword.Visible = false;
            this.txtPassword.Focus();
            this.txtPassword.Visible = true;
        }

        private void lblContent_Click(object sender, EventArgs e)
        {
            this.lblContent.Visible = false;
            this.txtAccount.Focus();
            this.txtAccount.Visible = true;
        }
        private void pboxuparrow_Click(object sender, EventArgs e)
        {
            // The arrow opens the saved-user drop-down.
            CbxDropShow();
        }

        private void _ucaccountCbx_DeleteItemEvent(object sender, AccountCbxEventArg e)
        {
            // Removes the user through the view model and shows any error; if the deleted account
            // is the one typed in, both boxes are cleared.
            var user = e.Tag as app_user;

            try
            {
                ViewModel.RemoveUser(user);
            }
            catch (Exception ex)
            {
                this.lblError.Visible = true;
                this.lblError.Text = ex.Message;
            }
            if (user.account == this.txtAccount.Text)
            {
                this.txtAccount.Text = "";
                this.txtPassword.Text = "";
            }
            // The popup is closed and rebuilt so the list is queried again from the repository
            // after the delete.
            CloseCbxDrop();

            CbxDropShow();
            _logger.InfoFormat("删除用户:{0}", user.account);
        }

        private void _ucaccountCbx_SelectItemEvent(object sender, AccountCbxEventArg e)
        {
            // Fills the account, check boxes, save-password picture and, when remembered, the
            // decrypted password from the chosen user.
            var user = e.Tag as app_user;
            this.txtAccount.Text = user.account;
            chkAuto.Checked = BooleanExt.FromDatabaseLong(user.auto_login);
            chkPassword.Checked = BooleanExt.FromDatabaseLong(user.remember_password);
            if (chkPassword.Checked)
            {
                this.pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordselelcted);

            }
            else
            {
                this.pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordup);
            }
            if (chkPassword.Checked)
            {
                txtPassword.Text = LoginViewModel.DecropyPassword(user.password);
            }
            _logger.InfoFormat("选择用户:{0}", user.account);
            // The list control is disposed and nulled before CloseCbxDrop clears the popup's
            // controls; the arrow is then reset to its up image.
            _ucaccountCbx.Dispose();
            _ucaccountCbx = null;
            CloseCbxDrop();
            this.pboxuparrow.SetImage(t => t.Image, ImageResource.core_login_cmb_drop_up);
        }

        private void _loginAccountCbx_Deactivate(object sender, EventArgs e)
        {

            // Leaving the popup closes it and resets the arrow image, as a selection does.
            CloseCbxDrop();
            this.pboxuparrow.SetImage(t => t.Image, ImageResource.core_login_cmb_drop_up);
        }


        private void CbxDropShow()
        {
            // Each call builds a new popup and list control, filled from all users in the
            // repository.
            this.pboxuparrow.SetImage(t => t.Image, ImageResource.core_login_cmb_drop_down);
            _loginAccountCbx = new LoginAccounCbxFrm();
            _loginAccountCbx._ctrl = this.pnluserbjmiddle;
            _loginAccountCbx.Deactivate += new EventHandler(_loginAccountCbx_Deactivate);
            _ucaccountCbx = new UCAccounCbx((ViewModel.Repository.GetUsersByCriteria(null)));
            _ucaccountCbx.SelectItemEvent += new EventHandler<AccountCbxEventArg>(_ucaccountCbx_SelectItemEvent);
            _ucaccountCbx.DeleteItemEvent += new EventHandler<AccountCbxEventArg>(_ucaccountCbx_DeleteItemEvent);

            // The popup takes the list control's height before the list is docked to fill it.
            _loginAccountCbx.Height = _ucaccountCbx.Height;
            _ucaccountCbx.Dock = DockStyle.Fill;
            _loginAccountCbx.Controls.Add(_ucaccountCbx);

            _loginAccountCbx.Show();


        }
        private void CloseCbxDrop()
        {
            // Removes the list control from the popup, unhooks Deactivate, closes the popup and
            // nulls the field so the next CbxDropShow starts fresh.
            _loginAccountCbx.Controls.Clear();

            if (_loginAccountCbx != null)
            {
                _loginAccountCbx.Deactivate -= new EventHandler(_loginAccountCbx_Deactivate);
                _loginAccountCbx.Close();
                _loginAccountCbx = null;

            }
        }
        /// <summary>
        /// Has an empty body, so the calls in InitialImage and DisposeImage produce no output.
        /// </summary>
        private static void DebugString(string str)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The proxy dialog is modal; the choice is read from the global system config after it
            // closes.
            FrmProxy frmProxy = new FrmProxy();
            frmProxy.ShowDialog();
            if (GlobalVariant.Instance.SystemConfig.UseProxy)
            {
                _logger.DebugFormat("使用代理登录:[{0}-{1}]", GlobalVariant.Instance.SystemConfig.HttpAddress, GlobalVariant.Instance.SystemConfig.HttpUserName);
                // With a proxy, the web proxy gets the configured address, bypass-local flag and
                // credentials, and the browser proxy is set to the socket address; otherwise the
                // browser proxy is switched off.
                WebClient.WebProxy = new System.Net.WebProxy(GlobalVariant.Instance.SystemConfig.HttpAddress, GlobalVariant.Instance.SystemConfig.HttpBypassProxyOnlocal, null, new System.Net.NetworkCredential(GlobalVariant.Instance.SystemConfig.HttpUserName, GlobalVariant.Instance.SystemConfig.HttpPassword, GlobalVariant.Instance.SystemConfig.HttpDomain));
                WebBrowserCookieHelper.SetProxy(true, GlobalVariant.Instance.SystemConfig.SocketAddress);                
            }
            else
            {
                WebBrowserCookieHelper.SetProxy(false, "");
                
            }

        }
    }
}
