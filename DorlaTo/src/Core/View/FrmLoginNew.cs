/*
 * Runs a login window over a LoginViewModel. The account, password, auto-login and
 * remember-password controls are two-way bound to the view model, and the login, register,
 * password and activate links are bound to its commands. The constructor builds the controls,
 * registers timing records, loads images and the title, wires events, turns on double buffering,
 * and shows the proxy button only when the proxyEnable setting parses as true. On Load the fields
 * are filled from a stored account file or a known user. The view model's Logining and Logined
 * events then drive the login button, the error display and closing with a DialogResult, while a
 * pop-up account list lets the user pick or delete saved users.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Model.Database;
using DorlaTo.Core.VModel;
using DorlaTo.Common.Controls.CustomCombox;
using DorlaTo.Common.Extension;
using DorlaTo.Common.Res;
using log4net;
using DorlaTo.Platform.Core.App;
using DorlaTo.Model;
using DorlaTo.Platform.Core.Service;
using System.Configuration;
using DorlaTo.Common.Controls.CustomButton;
using System.Net;
using System.IO;
using Microsoft.Samples;
using DorlaTo.Core.Controls;
using System.Drawing.Drawing2D;
using System.Timers;
using DorlaTo.Book.CustomControl;

namespace DorlaTo.Core.View
{
    public class FrmLoginNew : LoginViewDesign
    {
        /// <summary>
        /// Obtained by the name "moduleCore", so output follows whatever log4net configuration
        /// handles that logger name.
        /// </summary>
        private ILog _logger = LogManager.GetLogger("moduleCore");
        /// <summary>
        /// Pop-up form that hosts the account list. It is created in CbxDropShow and set back to
        /// null in CloseCbxDrop.
        /// </summary>
        LoginAccounCbxFrm _loginAccountCbx;
        /// <summary>
        /// Account list shown inside the pop-up. It is rebuilt on every CbxDropShow and set to null
        /// after a selection.
        /// </summary>
        UCAccounCbx _ucaccountCbx;
        private System.ComponentModel.IContainer components;
        protected Microsoft.Samples.CurvedPanel curvedPanel1;
        protected Microsoft.Samples.RegionBuilder regionBuilder1;
        private PictureBox pboxpaswordright;
        private PictureBox pboxpaswordleft;
        private Panel pnlpaswordMiddle;
        private TextBox txtPassword;
        private PictureBox pboxusernameright;
        private PictureBox pboxusernameleft;
        private TextBox txtAccount;
        private PictureBox pboxuparrow;
        private PictureBox pctError;
        private LinkLabel llbActivie;
        private Button btnProxy;
        private ImageButton picClose;
        private ImageButton picMin;
        private CheckBox chkAuto;
        private LinkLabel llbPassword;
        private CheckBox chkPassword;
        private PictureButtonEx btnLogin;
        private LinkLabel llbRegister;
        private Label lblError;
        private PictureBox pictureBox1;
        private Label lblContent;
        private Label lblpassword;
        private Label label1;
        private PictureBox pboxsavepassword;

        public FrmLoginNew(LoginViewModel vm)
            : base(vm)
        {
            // InitializeComponent must run first, because every later step reads or changes the
            // controls it creates.
            InitializeComponent();
            RecordRegister();
            InitialForm();
            RegisterEvent();
            SetDoubleBuffer();
            SetProxyVisible();
        }

        private void SetProxyVisible()
        {
            bool proxyEnable = false;
            // TryParse leaves false when the setting is missing or not a boolean: "True" shows the
            // button, while "yes" or an absent key keeps it hidden.
            bool.TryParse(ConfigurationManager.AppSettings["proxyEnable"], out proxyEnable);
            btnProxy.Visible = proxyEnable;
        }

        /// <summary>
        /// Hooked in RegisterEvent. It releases the images and icon first, then unhooks every
        /// handler added there.
        /// </summary>
        private void FrmLoginView_Disposed(object sender, EventArgs e)
        {
            DisposeImage();
            RemoveEvent();
        }

        private void FrmLoginView_Load(object sender, EventArgs e)
        {
            _logger.Info(@"显示登录窗体开始");
            // Both links are hidden here whatever the layout says, so registration and activation
            // are not offered on this window.
            llbActivie.Visible = false;
            llbRegister.Visible = false;
            // The icon is made from a handle created by GetHicon; DisposeImage disposes it when
            // the form goes away.
            this.Icon = Icon.FromHandle(ImageResource.core_setup_logo.GetHicon());
            BindingCombox();
            BindingLoginUser();
            lblError.Visible = false;
            lblError.Text = "";
            _logger.Info(@"显示登录窗体完成");

            // Activating the window and focusing the account box lets typing go straight into the
            // account field.
            this.ShowInTaskbar = true;
            this.Activate();
            this.txtAccount.Focus();
        }
        /// <summary>
        /// OnPropertyChanged pushes every keystroke or check change into the view model at once, so
        /// the login command always reads the current values rather than waiting for validation.
        /// </summary>
        protected override void OnInitializeBinding()
        {
            ViewModel.Bind(txtAccount, t => t.Text, vm => vm.Account, DataSourceUpdateMode.OnPropertyChanged);
            ViewModel.Bind(txtPassword, t => t.Text, vm => vm.Password, DataSourceUpdateMode.OnPropertyChanged);
            ViewModel.Bind(chkAuto, t => t.Checked, vm => vm.Auto, DataSourceUpdateMode.OnPropertyChanged);
            ViewModel.Bind(chkPassword, t => t.Checked, vm => vm.RemberPassword, DataSourceUpdateMode.OnPropertyChanged);

        }
        /// <summary>
        /// Each clickable control runs the matching view model command; btnLogin's command is the
        /// one that raises Logining and Logined.
        /// </summary>
        protected override void OnInitializeCommands()
        {
            CommandManager.Bind(ViewModel.loginClick, btnLogin);
            CommandManager.Bind(ViewModel.registerClick, llbRegister);
            CommandManager.Bind(ViewModel.passwordClick, llbPassword);
            CommandManager.Bind(ViewModel.activieClick, llbActivie);

        }

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint and DoubleBuffer paints off-screen to cut flicker;
        /// SupportsTransparentBackColor lets the form accept a transparent BackColor.
        /// </summary>
        private void SetDoubleBuffer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            
        }
        private void InitialForm()
        {
            // The designer also creates the form, so loading images and setting the title are
            // skipped in design mode.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            InitialImage();
            pnlButtons.Visible = false;
            lblTitle.Visible = true;
            this.lblTitle.Text = "UCLearning3.0 学生端";
            this.Size = new System.Drawing.Size(350, 398);

            // The later assignment wins, so the label keeps this text, passes it through
            // TitleHelper.ReviseTitle, and ends up hidden.
            this.lblTitle.Text = "UCLearning3.0 机构管理端";
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(9, 196, 211);
            this.lblTitle.Visible = false;
            this.llbPassword.Visible = false;

            this.lblTitle.Text = TitleHelper.ReviseTitle(this.lblTitle.Text);
        }


        private void BindingCombox()
        {
            // ToList makes the repository query with null criteria run at load time.
            IList<app_user> list = ViewModel.Repository.GetUsersByCriteria(null).ToList();
            foreach (app_user user in list)
            {
            }
        }
        /// <summary>
        /// 绑定登录用户
        /// </summary>
        private void BindingLoginUser()
        {
            // The globally logged-in user takes precedence. Only when it is null are the two check
            // boxes enabled and the view model's last logged-in user used instead; if both are
            // null nothing is filled.
            app_user user = GlobalVariant.Instance.User;
            if (user == null)
            {
                chkAuto.Enabled = true;
                chkPassword.Enabled = true;
                user = ViewModel.LastLogingUser;
                if (user == null)
                {
                    return;
                }
            }
            BindingLoginUser(user);

        }

        /// <summary>
        /// Stores the user's previous login date and address globally, then fills the fields. If
        /// config\loginaccount.txt exists under the startup folder, its first line replaces
        /// user.account. For example, a first line of "abc" puts "abc" in the account box, while an
        /// empty file or empty first line leaves the box as it was. A read error falls back to
        /// user.account.
        /// </summary>
        private void BindingLoginUser(app_user user)
        {
            if (user == null)
            {
                return;
            }
            GlobalVariant.Instance.ProLoginTime = user.last_login_date;
            GlobalVariant.Instance.IpAddress = user.address;
            //登录账户记忆功能
            if (File.Exists(Application.StartupPath + @"\config\loginaccount.txt"))
            {
                try
                {
                    StreamReader sre = new StreamReader(Application.StartupPath + @"\config\loginaccount.txt");
                    string s = "";
                    s = sre.ReadLine();
                    if (s != null && !s.Equals(""))
                    {
                        txtAccount.Text = s;
                        lblContent.Visible = false;
                    }
                    sre.Close();
                }
                catch (Exception ex)
                {
                    //账户文件不合法
                    txtAccount.Text = user.account;
                    lblContent.Visible = false;
                }
            }
            else
            {
                txtAccount.Text = user.account;
                lblContent.Visible = false;
            }

            // FromDatabaseLong turns the stored flag into a bool. Only true sets a box; false
            // leaves the box as it was.
            if (user.auto_login.FromDatabaseLong())
            {
                chkAuto.Checked = true;
            }
            if (user.remember_password.FromDatabaseLong())
            {
                // The stored password goes through LoginViewModel.DecropyPassword before display.
                // The picture box image and the hidden placeholder keep the custom save-password
                // toggle in step with chkPassword.
                txtPassword.Text = LoginViewModel.DecropyPassword(user.password);
                chkPassword.Checked = true;
                pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordselelcted);
                lblpassword.Visible = false;
            }
        }


        /// <summary>
        /// Logined may arrive off the UI thread, so the handler re-posts itself with BeginInvoke
        /// and returns, and the real work runs on the UI thread. "cancel" and "ok" close the form
        /// with the matching DialogResult; any other string counts as a failure and shows
        /// ViewModel.ErrorMessage. In every case the login button is re-enabled, undoing
        /// ViewModel_Logining.
        /// </summary>
        private void ViewModel_Logined(string obj)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(ViewModel_Logined), obj);
                return;
            }
            pctError.Visible = false;
            pctError.SetImage(p => p.Image, null);
            if (obj == "cancel")
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            else if (obj == "ok")
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                // Records a user action keyed by the login button's name, with the typed account
                // as a key/value pair.
                MyApp.Facade.BusLayer().UserAction.AddUserAction(btnLogin.Name, DateTime.Now, "LoginAccount", new ValueKeyPair("LoginAccountUsername", txtAccount.Text));

            }
            else
            {
                lblError.Visible = true;
                lblError.Text = ViewModel.ErrorMessage;
                pctError.Visible = false;
                pctError.SetImage(p => p.Image, ImageResource.core_login_warn);
            }
            btnLogin.Enabled = true;
        }

        /// <summary>
        /// Disabling the button blocks a second attempt until ViewModel_Logined enables it again;
        /// any earlier error text is cleared.
        /// </summary>
        private void ViewModel_Logining(string obj)
        {
            btnLogin.Enabled = false;
            lblError.Visible = false;
            lblError.Text = "";
        }

        private void cmbAccount_ItemSelectedChanging(object sender, ComboItemEvnetArgs e)
        {
            // Tag is cast straight to app_user, so any other tag type throws here.
            app_user user = (app_user)e.Tag;
            // The password is cleared first, so a user without a remembered password never keeps
            // the previous user's password.
            txtPassword.Text = "";
            chkAuto.Checked = user.auto_login.FromDatabaseLong();
            chkPassword.Checked = user.remember_password.FromDatabaseLong();
            if (chkPassword.Checked)
            {
                txtPassword.Text = LoginViewModel.DecropyPassword(user.password);
            }
            _logger.InfoFormat("选择用户:{0}", user.account);
        }

        private void cmbAccount_TextChanging(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A removal failure is shown in the error label instead of being thrown. The deletion is
        /// logged either way.
        /// </summary>
        private void cmbAccount_ItemRemoved(object sender, ComboItemEvnetArgs e)
        {
            app_user user = (app_user)e.Tag;

            try
            {
                ViewModel.RemoveUser(user);
            }
            catch (Exception ex)
            {
                lblError.Visible = true;
                lblError.Text = ex.Message;
            }

            _logger.InfoFormat("删除用户:{0}", user.account);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            _logger.InfoFormat("退出应用程序");
            // A Cancel result tells the code that showed this form that login was abandoned.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            _logger.InfoFormat("最小化登录窗体");
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }
        /// <summary>
        /// 埋点注册
        /// </summary>
        private void RecordRegister()
        {
            // The keys "FrmLogin", "btnLoginEnable" and "btnLoginCancel" name the records that the
            // form's lifetime and the two buttons are timed under.
            this.FormLifeRecord("FrmLogin");
            this.btnLogin.RegisterTimeRecord("btnLoginEnable");
            this.picClose.RegisterTimeRecord("btnLoginCancel");
        }

        /// <summary>
        /// The VersionType value chooses the background. "jiyu" sets none, "gardetro" sets
        /// BackgroundImage, and any other value sets FillImage to the default picture. The button
        /// state images and field border pieces are set the same way for every version.
        /// </summary>
        private void InitialImage()
        {
            DebugString("加载login图片资源");
            switch (DorlaTo.Common.XmlHelper.XMlHelperForVType.Instance.VersionType)
            {
                case "jiyu":
                    break;
                case "gardetro":
                    curvedPanel1.SetImage(t => t.BackgroundImage, ImageResource.Gardetro_Mbg);
                    break;
                default:
                    curvedPanel1.SetImage(t => t.FillImage, ImageResource.core_login_bg2);
                    break;
            }
            btnLogin.SetImage(t => t.NormalImage, ImageResource.core_login_login_up);
            btnLogin.SetImage(t => t.HoverImage, ImageResource.core_login_login_over);
            btnLogin.SetImage(t => t.DownImage, ImageResource.core_login_login_down);
            btnLogin.SetImage(t => t.SelectedImage, ImageResource.core_login_login_up);
            pboxusernameleft.SetImage(t => t.Image, ImageResource.core_login_usernameleft);
            pboxusernameright.SetImage(t => t.Image, ImageResource.core_login_txtrigth);
            pictureBox1.SetImage(t => t.BackgroundImage, ImageResource.core_login_txtmiddle);
            pboxpaswordleft.SetImage(t => t.Image, ImageResource.core_login_passwordleft);
            pboxpaswordright.SetImage(t => t.Image, ImageResource.core_login_txtrigth);
            pnlpaswordMiddle.BackgroundImage = ImageResource.core_login_txtmiddle;
            picClose.SetImage(t => t.NormalImage, ImageResource.core_login_close_up);
            picClose.SetImage(t => t.PushedImage, ImageResource.core_login_close_down);
            picClose.SetImage(t => t.HoverImage, ImageResource.core_login_close_over);
            picMin.SetImage(t => t.NormalImage, ImageResource.core_login_min_up);
            picMin.SetImage(t => t.PushedImage, ImageResource.core_login_min_down);
            picMin.SetImage(t => t.HoverImage, ImageResource.core_login_min_over);
            pboxuparrow.SetImage(t => t.Image, ImageResource.core_login_cmb_drop_up);
            pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordup);
        }
        /// <summary>
        /// Disposes the icon created on Load and clears each image property by setting it to null.
        /// </summary>
        private void DisposeImage()
        {
            DebugString("释放login图片资源");

            if (this.Icon != null)
            {
                this.Icon.Dispose();
                this.Icon = null;
            }
            pboxusernameleft.SetImage(t => t.Image, null);
            pboxusernameright.SetImage(t => t.Image, null);
            pictureBox1.SetImage(t => t.BackgroundImage, null);
            pboxpaswordleft.SetImage(t => t.Image, null);
            pboxpaswordright.SetImage(t => t.Image, null);
            pnlpaswordMiddle.SetImage(t => t.BackgroundImage, null);
            curvedPanel1.SetImage(t => t.BackgroundImage, null);
            picClose.SetImage(t => t.NormalImage, null);
            picClose.SetImage(t => t.PushedImage, null);
            picClose.SetImage(t => t.HoverImage, null);
            picMin.SetImage(t => t.NormalImage, null);
            picMin.SetImage(t => t.PushedImage, null);
            picMin.SetImage(t => t.HoverImage, null);
            btnLogin.SetImage(t => t.NormalImage, null);
            btnLogin.SetImage(t => t.DownImage, null);
            btnLogin.SetImage(t => t.HoverImage, null);
            btnLogin.SetImage(t => t.SelectedImage, null);
            pboxuparrow.SetImage(t => t.Image, null);
            pboxsavepassword.SetImage(t => t.Image, null);
        }

        /// <summary>
        /// label1 shares the save-password handler, so clicking the caption toggles the same way as
        /// clicking the image. The account list events are not wired here, because that control is
        /// created anew in CbxDropShow.
        /// </summary>
        private void RegisterEvent()
        {
            ViewModel.Logining += ViewModel_Logining;
            ViewModel.Logined += ViewModel_Logined;
            picClose.Click += picClose_Click;
            picMin.Click += picMin_Click;
            this.Load += new EventHandler(FrmLoginView_Load);
            this.Disposed += new EventHandler(FrmLoginView_Disposed);

            lblContent.Click += new EventHandler(lblContent_Click);
            lblpassword.Click += new EventHandler(lblpassword_Click);
            pboxuparrow.Click += new EventHandler(pboxuparrow_Click);

            txtAccount.TextChanged += new EventHandler(txtAccount_TextChanged);
            txtPassword.TextChanged += new EventHandler(txtPassword_TextChanged);
            txtPassword.LostFocus += new EventHandler(txtPassword_LostFocus);
            txtAccount.LostFocus += new EventHandler(txtAccount_LostFocus);
            pboxsavepassword.Click += new EventHandler(pboxsavepassword_Click);
            label1.Click += new EventHandler(pboxsavepassword_Click);
        }

        /// <summary>
        /// Removing with a new delegate works because delegates with the same target and method
        /// compare equal. The account list handlers are removed only while that list still exists.
        /// </summary>
        private void RemoveEvent()
        {
            ViewModel.Logining -= ViewModel_Logining;
            ViewModel.Logined -= ViewModel_Logined;
            picClose.Click -= picClose_Click;
            picMin.Click -= picMin_Click;
            if (_ucaccountCbx != null)
            {
                _ucaccountCbx.SelectItemEvent -= new EventHandler<AccountCbxEventArg>(_ucaccountCbx_SelectItemEvent);
                _ucaccountCbx.DeleteItemEvent -= new EventHandler<AccountCbxEventArg>(_ucaccountCbx_DeleteItemEvent);
            }
            this.Load -= new EventHandler(FrmLoginView_Load);
            this.Disposed -= new EventHandler(FrmLoginView_Disposed);

            lblContent.Click -= new EventHandler(lblContent_Click);
            lblpassword.Click -= new EventHandler(lblpassword_Click);

            txtAccount.TextChanged -= new EventHandler(txtAccount_TextChanged);
            txtPassword.TextChanged -= new EventHandler(txtPassword_TextChanged);
            txtPassword.LostFocus -= new EventHandler(txtPassword_LostFocus);
            txtAccount.LostFocus -= new EventHandler(txtAccount_LostFocus);
            pboxsavepassword.Click -= new EventHandler(pboxsavepassword_Click);
            label1.Click -= new EventHandler(pboxsavepassword_Click);
        }

        /// <summary>
        /// The picture box acts as a custom check box. Flipping chkPassword also updates the bound
        /// RemberPassword property through the data binding.
        /// </summary>
        private void pboxsavepassword_Click(object sender, EventArgs e)
        {
            if (chkPassword.Checked)
            {
                pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordup);
                chkPassword.Checked = false;
            }
            else
            {
                pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordselelcted);
                chkPassword.Checked = true;
            }
        }

        /// <summary>
        /// lblContent sits over txtAccount at the same place and size (94,172 and 161x19) as a
        /// placeholder. It comes back when focus leaves a box that is empty after trimming, so "  "
        /// counts as empty.
        /// </summary>
        private void txtAccount_LostFocus(object sender, EventArgs e)
        {
            if (txtAccount.Text.Trim() == "")
            {
                this.lblContent.Visible = true;
            }

        }

        /// <summary>
        /// Same placeholder rule for the password: whitespace-only text shows "密码" again once focus
        /// leaves.
        /// </summary>
        private void txtPassword_LostFocus(object sender, EventArgs e)
        {
            if (txtPassword.Text.Trim() == "")
            {
                this.lblpassword.Visible = true;
            }
        }

        /// <summary>
        /// Runs on code-driven changes too, so filling a remembered password hides the placeholder,
        /// and clearing the field shows it.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (txtPassword.Text.Trim() == "")
            {
                this.lblpassword.Visible = true;
            }
            else
            {
                this.lblpassword.Visible = false;
            }
        }
        /// <summary>
        /// Also fires when the account file or a selected user sets the text, which keeps the
        /// placeholder in step without a focus change.
        /// </summary>
        private void txtAccount_TextChanged(object sender, EventArgs e)
        {
            if (this.txtAccount.Text.Trim() == "")
            {
                this.lblContent.Visible = true;
            }
            else
            {
                this.lblContent.Visible = false;
            }
        }

        /// <summary>
        /// The label covers the text box, so a click on it must hide it and move focus to the box
        /// underneath.
        /// </summary>
        private void lblpassword_Click(object sender, EventArgs e)
        {
            this.lblpassword.Visible = false;
            this.txtPassword.Focus();
        }
        private void lblContent_Click(object sender, EventArgs e)
        {
            this.lblContent.Visible = false;
            this.txtAccount.Focus();
        }



        private void pboxuparrow_Click(object sender, EventArgs e)
        {
            // Every click on the arrow builds a new pop-up through CbxDropShow.
            this.CbxDropShow();
        }
        /// <summary>
        /// After removing the user, both fields are cleared if the removed account is the one
        /// typed. The pop-up is then closed and rebuilt, so the list reloads users from the
        /// repository without the deleted one.
        /// </summary>
        void _ucaccountCbx_DeleteItemEvent(object sender, AccountCbxEventArg e)
        {
            app_user user = (app_user)e.Tag;

            try
            {
                ViewModel.RemoveUser(user);
            }
            catch (Exception ex)
            {
                lblError.Visible = true;
                lblError.Text = ex.Message;
            }
            if (user.account == this.txtAccount.Text)
            {
                this.txtAccount.Text = "";
                this.txtPassword.Text = "";
            }
            this.CloseCbxDrop();
            this.CbxDropShow();
            _logger.InfoFormat("删除用户:{0}", user.account);
        }

        /// <summary>
        /// Fills the account, the check boxes and the toggle image from the chosen user, and
        /// decrypts the password only when it is remembered. The list is disposed and set to null
        /// before the pop-up closes, so RemoveEvent later finds null and skips unhooking it.
        /// </summary>
        void _ucaccountCbx_SelectItemEvent(object sender, AccountCbxEventArg e)
        {
            app_user user = (app_user)e.Tag;
            this.txtAccount.Text = user.account;
            chkAuto.Checked = user.auto_login.FromDatabaseLong();
            chkPassword.Checked = user.remember_password.FromDatabaseLong();
            if (chkPassword.Checked)
            {
                pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordselelcted);
            }
            else
            {
                pboxsavepassword.SetImage(t => t.Image, ImageResource.core_login_passwordup);
            }
            if (chkPassword.Checked)
            {
                txtPassword.Text = LoginViewModel.DecropyPassword(user.password);
            }
            _logger.InfoFormat("选择用户:{0}", user.account);
            this._ucaccountCbx.Dispose();
            this._ucaccountCbx = null;
            this.CloseCbxDrop();
            pboxuparrow.SetImage(t => t.Image, ImageResource.core_login_cmb_drop_up);
        }
        /// <summary>
        /// Clicking outside the pop-up deactivates it, which closes it and restores the up-arrow
        /// image.
        /// </summary>
        void _loginAccountCbx_Deactivate(object sender, EventArgs e)
        {
            this.CloseCbxDrop();
            pboxuparrow.SetImage(t => t.Image, ImageResource.core_login_cmb_drop_up);
        }

        /// <summary>
        /// A fresh pop-up and list are built on each call. The pop-up is handed pictureBox1 through
        /// _ctrl, the list gets every user from the repository, and the pop-up takes the list's
        /// height before the list is docked to fill it.
        /// </summary>
        private void CbxDropShow()
        {
            pboxuparrow.SetImage(t => t.Image, ImageResource.core_login_cmb_drop_down);
            _loginAccountCbx = new LoginAccounCbxFrm();
            _loginAccountCbx._ctrl = pictureBox1;
            _loginAccountCbx.Deactivate += new EventHandler(_loginAccountCbx_Deactivate);
            _ucaccountCbx = new UCAccounCbx(ViewModel.Repository.GetUsersByCriteria(null));
            _ucaccountCbx.SelectItemEvent += new EventHandler<AccountCbxEventArg>(_ucaccountCbx_SelectItemEvent);
            _ucaccountCbx.DeleteItemEvent += new EventHandler<AccountCbxEventArg>(_ucaccountCbx_DeleteItemEvent);
            _loginAccountCbx.Height = _ucaccountCbx.Height;
            _ucaccountCbx.Dock = DockStyle.Fill;
            _loginAccountCbx.Controls.Add(_ucaccountCbx);
            _loginAccountCbx.Show();
        }

        /// <summary>
        /// Removes the list from the pop-up and unhooks Deactivate, so the Close below does not run
        /// _loginAccountCbx_Deactivate again. It then drops the reference so the next CbxDropShow
        /// starts fresh.
        /// </summary>
        private void CloseCbxDrop()
        {
            _loginAccountCbx.Controls.Clear();
            if (_loginAccountCbx != null)
            {
                _loginAccountCbx.Deactivate -= new EventHandler(_loginAccountCbx_Deactivate);
                _loginAccountCbx.Close();
                _loginAccountCbx = null;
            }

        }

        /// <summary>
        /// The body is empty, so the calls from InitialImage and DisposeImage have no effect.
        /// </summary>
        private static void DebugString(string str)
        {
        }

        /// <summary>
        /// Wired to btnProxy.Click in InitializeComponent, and runs after the modal proxy dialog
        /// closes. When UseProxy is set, it builds a WebProxy from the global config with no bypass
        /// list and credentials of user name, password and domain, then turns on the browser proxy
        /// at SocketAddress. Otherwise it turns the browser proxy off with an empty address.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FrmProxy frm = new FrmProxy();
            frm.ShowDialog();
            if (GlobalVariant.Instance.SystemConfig.UseProxy)
            {
                _logger.DebugFormat("使用代理登录:[{0}-{1}]", GlobalVariant.Instance.SystemConfig.HttpAddress, GlobalVariant.Instance.SystemConfig.HttpUserName);
                DorlaTo.Platform.Core.App.WebClient.WebProxy = new WebProxy(GlobalVariant.Instance.SystemConfig.HttpAddress,
                     GlobalVariant.Instance.SystemConfig.HttpBypassProxyOnlocal, null,
                    new NetworkCredential(GlobalVariant.Instance.SystemConfig.HttpUserName, GlobalVariant.Instance.SystemConfig.HttpPassword, GlobalVariant.Instance.SystemConfig.HttpDomain));

                DorlaTo.Platform.Core.App.WebBrowserCookieHelper.SetProxy(true, GlobalVariant.Instance.SystemConfig.SocketAddress);
            }
            else
            {
                DorlaTo.Platform.Core.App.WebBrowserCookieHelper.SetProxy(false, "");

            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns regionBuilder1, which was created with this.components, so it is
            // disposed here before the base class disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls and places them on curvedPanel1, a 350x398 panel with rounded
        /// corners that adds itself to the form region and drags the form. The client area is sized
        /// to match. The SetChildIndex(…, 0) calls each bring a control to the front, so the final
        /// z-order from front to back is lblTitle, pnlButtons, curvedPanel1, pnlTitle. On
        /// txtPassword, UseSystemPasswordChar takes precedence over PasswordChar, and
        /// ShortcutsEnabled false turns off its clipboard shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.curvedPanel1 = new Microsoft.Samples.CurvedPanel();
            this.pboxsavepassword = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.pboxuparrow = new System.Windows.Forms.PictureBox();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.pboxusernameright = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pboxpaswordright = new System.Windows.Forms.PictureBox();
            this.pboxpaswordleft = new System.Windows.Forms.PictureBox();
            this.pnlpaswordMiddle = new System.Windows.Forms.Panel();
            this.lblpassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.pboxusernameleft = new System.Windows.Forms.PictureBox();
            this.pctError = new System.Windows.Forms.PictureBox();
            this.llbActivie = new System.Windows.Forms.LinkLabel();
            this.btnProxy = new System.Windows.Forms.Button();
            this.picClose = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.picMin = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.llbPassword = new System.Windows.Forms.LinkLabel();
            this.chkPassword = new System.Windows.Forms.CheckBox();
            this.btnLogin = new DorlaTo.Common.Controls.CustomButton.PictureButtonEx();
            this.llbRegister = new System.Windows.Forms.LinkLabel();
            this.lblError = new System.Windows.Forms.Label();
            this.regionBuilder1 = new Microsoft.Samples.RegionBuilder(this.components);
            this.pnlButtons.SuspendLayout();
            this.curvedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxsavepassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxuparrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxusernameright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxpaswordright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxpaswordleft)).BeginInit();
            this.pnlpaswordMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxusernameleft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogin)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.lblTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.Location = new System.Drawing.Point(18, 15);
            this.lblTitle.Size = new System.Drawing.Size(53, 12);
            this.lblTitle.Visible = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.pnlButtons.Location = new System.Drawing.Point(498, 8);
            this.pnlButtons.Visible = false;
            this.btnMax.Visible = false;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(864, 23);
            // 
            // curvedPanel1
            // 
            this.curvedPanel1.AddToFormRegion = true;
            this.curvedPanel1.BackColor = System.Drawing.Color.Transparent;
            this.curvedPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.curvedPanel1.BottomMargin = 6;
            this.curvedPanel1.Controls.Add(this.pboxsavepassword);
            this.curvedPanel1.Controls.Add(this.label1);
            this.curvedPanel1.Controls.Add(this.lblContent);
            this.curvedPanel1.Controls.Add(this.pboxuparrow);
            this.curvedPanel1.Controls.Add(this.txtAccount);
            this.curvedPanel1.Controls.Add(this.pboxusernameright);
            this.curvedPanel1.Controls.Add(this.pictureBox1);
            this.curvedPanel1.Controls.Add(this.pboxpaswordright);
            this.curvedPanel1.Controls.Add(this.pboxpaswordleft);
            this.curvedPanel1.Controls.Add(this.pnlpaswordMiddle);
            this.curvedPanel1.Controls.Add(this.pboxusernameleft);
            this.curvedPanel1.Controls.Add(this.pctError);
            this.curvedPanel1.Controls.Add(this.llbActivie);
            this.curvedPanel1.Controls.Add(this.btnProxy);
            this.curvedPanel1.Controls.Add(this.picClose);
            this.curvedPanel1.Controls.Add(this.picMin);
            this.curvedPanel1.Controls.Add(this.chkAuto);
            this.curvedPanel1.Controls.Add(this.llbPassword);
            this.curvedPanel1.Controls.Add(this.chkPassword);
            this.curvedPanel1.Controls.Add(this.btnLogin);
            this.curvedPanel1.Controls.Add(this.llbRegister);
            this.curvedPanel1.Controls.Add(this.lblError);
            this.curvedPanel1.FillColor = System.Drawing.SystemColors.Control;
            this.curvedPanel1.FillTransparency = 1D;
            this.curvedPanel1.ForeColor = System.Drawing.Color.DarkGray;
            this.curvedPanel1.FormBehavior = Microsoft.Samples.FormBehaviors.Draggable;
            this.curvedPanel1.Location = new System.Drawing.Point(-1, -1);
            this.curvedPanel1.LowerLeftCornerRadius = 16;
            this.curvedPanel1.LowerRightCornerRadius = 16;
            this.curvedPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.curvedPanel1.Name = "curvedPanel1";
            this.curvedPanel1.RightMargin = 4;
            this.curvedPanel1.Size = new System.Drawing.Size(350, 398);
            this.curvedPanel1.TabIndex = 1;
            this.curvedPanel1.TopMargin = 6;
            this.curvedPanel1.UpperLeftCornerRadius = 15;
            this.curvedPanel1.UpperRightCornerRadius = 16;
            // 
            // pboxsavepassword
            // 
            this.pboxsavepassword.BackColor = System.Drawing.Color.White;
            this.pboxsavepassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxsavepassword.Location = new System.Drawing.Point(69, 268);
            this.pboxsavepassword.Name = "pboxsavepassword";
            this.pboxsavepassword.Size = new System.Drawing.Size(18, 18);
            this.pboxsavepassword.TabIndex = 94;
            this.pboxsavepassword.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(132)))), ((int)(((byte)(164)))));
            this.label1.Location = new System.Drawing.Point(89, 267);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 95;
            this.label1.Text = "记住密码  ";
            // 
            // lblContent
            // 
            this.lblContent.BackColor = System.Drawing.Color.White;
            this.lblContent.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblContent.Location = new System.Drawing.Point(94, 172);
            this.lblContent.Margin = new System.Windows.Forms.Padding(0);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(161, 19);
            this.lblContent.TabIndex = 93;
            this.lblContent.Text = "用户名/手机/邮箱";
            this.lblContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxuparrow
            // 
            this.pboxuparrow.BackColor = System.Drawing.Color.White;
            this.pboxuparrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxuparrow.Location = new System.Drawing.Point(263, 179);
            this.pboxuparrow.Name = "pboxuparrow";
            this.pboxuparrow.Size = new System.Drawing.Size(8, 6);
            this.pboxuparrow.TabIndex = 54;
            this.pboxuparrow.TabStop = false;
            // 
            // txtAccount
            // 
            this.txtAccount.BackColor = System.Drawing.Color.White;
            this.txtAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAccount.Location = new System.Drawing.Point(94, 172);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(161, 19);
            this.txtAccount.TabIndex = 55;
            // 
            // pboxusernameright
            // 
            this.pboxusernameright.Location = new System.Drawing.Point(281, 166);
            this.pboxusernameright.Name = "pboxusernameright";
            this.pboxusernameright.Size = new System.Drawing.Size(5, 32);
            this.pboxusernameright.TabIndex = 88;
            this.pboxusernameright.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(89, 166);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 88;
            this.pictureBox1.TabStop = false;
            // 
            // pboxpaswordright
            // 
            this.pboxpaswordright.Location = new System.Drawing.Point(281, 216);
            this.pboxpaswordright.Name = "pboxpaswordright";
            this.pboxpaswordright.Size = new System.Drawing.Size(5, 32);
            this.pboxpaswordright.TabIndex = 92;
            this.pboxpaswordright.TabStop = false;
            // 
            // pboxpaswordleft
            // 
            this.pboxpaswordleft.Location = new System.Drawing.Point(69, 216);
            this.pboxpaswordleft.Name = "pboxpaswordleft";
            this.pboxpaswordleft.Size = new System.Drawing.Size(20, 32);
            this.pboxpaswordleft.TabIndex = 90;
            this.pboxpaswordleft.TabStop = false;
            // 
            // pnlpaswordMiddle
            // 
            this.pnlpaswordMiddle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlpaswordMiddle.Controls.Add(this.lblpassword);
            this.pnlpaswordMiddle.Controls.Add(this.txtPassword);
            this.pnlpaswordMiddle.Location = new System.Drawing.Point(89, 216);
            this.pnlpaswordMiddle.Name = "pnlpaswordMiddle";
            this.pnlpaswordMiddle.Size = new System.Drawing.Size(192, 32);
            this.pnlpaswordMiddle.TabIndex = 89;
            // 
            // lblpassword
            // 
            this.lblpassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblpassword.BackColor = System.Drawing.Color.White;
            this.lblpassword.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblpassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblpassword.Location = new System.Drawing.Point(7, 6);
            this.lblpassword.Margin = new System.Windows.Forms.Padding(0);
            this.lblpassword.Name = "lblpassword";
            this.lblpassword.Size = new System.Drawing.Size(159, 20);
            this.lblpassword.TabIndex = 94;
            this.lblpassword.Text = "密码";
            this.lblpassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.CausesValidation = false;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(10, 9);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ShortcutsEnabled = false;
            this.txtPassword.Size = new System.Drawing.Size(156, 14);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // pboxusernameleft
            // 
            this.pboxusernameleft.Location = new System.Drawing.Point(69, 166);
            this.pboxusernameleft.Name = "pboxusernameleft";
            this.pboxusernameleft.Size = new System.Drawing.Size(20, 32);
            this.pboxusernameleft.TabIndex = 87;
            this.pboxusernameleft.TabStop = false;
            // 
            // pctError
            // 
            this.pctError.Location = new System.Drawing.Point(73, 294);
            this.pctError.Name = "pctError";
            this.pctError.Size = new System.Drawing.Size(34, 34);
            this.pctError.TabIndex = 85;
            this.pctError.TabStop = false;
            this.pctError.Visible = false;
            // 
            // llbActivie
            // 
            this.llbActivie.AutoSize = true;
            this.llbActivie.BackColor = System.Drawing.Color.Transparent;
            this.llbActivie.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbActivie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(107)))), ((int)(((byte)(168)))));
            this.llbActivie.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbActivie.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(107)))), ((int)(((byte)(168)))));
            this.llbActivie.Location = new System.Drawing.Point(71, 132);
            this.llbActivie.Name = "llbActivie";
            this.llbActivie.Size = new System.Drawing.Size(53, 12);
            this.llbActivie.TabIndex = 84;
            this.llbActivie.TabStop = true;
            this.llbActivie.Text = "激活帐号";
            this.llbActivie.Visible = false;
            // 
            // btnProxy
            // 
            this.btnProxy.Location = new System.Drawing.Point(99, 315);
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.Size = new System.Drawing.Size(75, 23);
            this.btnProxy.TabIndex = 83;
            this.btnProxy.Text = "代理";
            this.btnProxy.UseVisualStyleBackColor = true;
            this.btnProxy.Visible = false;
            this.btnProxy.Click += new System.EventHandler(this.button1_Click);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.IsSelected = false;
            this.picClose.Location = new System.Drawing.Point(297, 7);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(36, 21);
            this.picClose.TabIndex = 82;
            this.picClose.TabStop = false;
            this.picClose.Text = "imageButton2";
            // 
            // picMin
            // 
            this.picMin.BackColor = System.Drawing.Color.Transparent;
            this.picMin.IsSelected = false;
            this.picMin.Location = new System.Drawing.Point(261, 7);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(36, 21);
            this.picMin.TabIndex = 81;
            this.picMin.TabStop = false;
            this.picMin.Text = "imageButton1";
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.BackColor = System.Drawing.Color.Transparent;
            this.chkAuto.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkAuto.ForeColor = System.Drawing.Color.Black;
            this.chkAuto.Location = new System.Drawing.Point(209, 256);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(72, 16);
            this.chkAuto.TabIndex = 76;
            this.chkAuto.Text = "自动登录";
            this.chkAuto.UseVisualStyleBackColor = false;
            this.chkAuto.Visible = false;
            // 
            // llbPassword
            // 
            this.llbPassword.AutoSize = true;
            this.llbPassword.BackColor = System.Drawing.Color.Transparent;
            this.llbPassword.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(107)))), ((int)(((byte)(168)))));
            this.llbPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbPassword.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(107)))), ((int)(((byte)(168)))));
            this.llbPassword.Location = new System.Drawing.Point(217, 270);
            this.llbPassword.Name = "llbPassword";
            this.llbPassword.Size = new System.Drawing.Size(53, 12);
            this.llbPassword.TabIndex = 79;
            this.llbPassword.TabStop = true;
            this.llbPassword.Text = "找回密码";
            // 
            // chkPassword
            // 
            this.chkPassword.AutoSize = true;
            this.chkPassword.BackColor = System.Drawing.Color.Transparent;
            this.chkPassword.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPassword.ForeColor = System.Drawing.Color.Black;
            this.chkPassword.Location = new System.Drawing.Point(91, 270);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(72, 16);
            this.chkPassword.TabIndex = 75;
            this.chkPassword.Text = "记住密码";
            this.chkPassword.UseVisualStyleBackColor = false;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLogin.DisenabledImage = null;
            this.btnLogin.DownImage = null;
            this.btnLogin.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLogin.ForeColor = System.Drawing.Color.Black;
            this.btnLogin.HoverImage = null;
            this.btnLogin.Location = new System.Drawing.Point(118, 329);
            this.btnLogin.Mode = false;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = null;
            this.btnLogin.Selected = false;
            this.btnLogin.SelectedImage = null;
            this.btnLogin.Size = new System.Drawing.Size(110, 32);
            this.btnLogin.TabIndex = 77;
            this.btnLogin.TabStop = false;
            // 
            // llbRegister
            // 
            this.llbRegister.AutoSize = true;
            this.llbRegister.BackColor = System.Drawing.Color.Transparent;
            this.llbRegister.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(107)))), ((int)(((byte)(168)))));
            this.llbRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbRegister.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(107)))), ((int)(((byte)(168)))));
            this.llbRegister.Location = new System.Drawing.Point(223, 307);
            this.llbRegister.Name = "llbRegister";
            this.llbRegister.Size = new System.Drawing.Size(53, 12);
            this.llbRegister.TabIndex = 78;
            this.llbRegister.TabStop = true;
            this.llbRegister.Text = "注册帐号";
            this.llbRegister.Visible = false;
            // 
            // lblError
            // 
            this.lblError.AutoEllipsis = true;
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.lblError.Location = new System.Drawing.Point(65, 291);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(239, 20);
            this.lblError.TabIndex = 80;
            this.lblError.Text = "您输入的密码错误！";
            // 
            // regionBuilder1
            // 
            this.regionBuilder1.MakeFormRegion = true;
            this.regionBuilder1.ParentForm = this;
            // 
            // FrmLoginNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(350, 398);
            this.Controls.Add(this.curvedPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLoginNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.curvedPanel1, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.pnlButtons.ResumeLayout(false);
            this.curvedPanel1.ResumeLayout(false);
            this.curvedPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxsavepassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxuparrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxusernameright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxpaswordright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxpaswordleft)).EndInit();
            this.pnlpaswordMiddle.ResumeLayout(false);
            this.pnlpaswordMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxusernameleft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
