using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Net;
using System.Windows.Forms;
using log4net;
using Microsoft.Samples;
using DorlaTo.Book.CustomControl;
using DorlaTo.Common;
using DorlaTo.Common.Controls.CustomCombox;
using DorlaTo.Common.Extension;
using DorlaTo.Common.Global;
using DorlaTo.Common.Res;
using DorlaTo.Common.XmlHelper;
using DorlaTo.Core.VModel;
using DorlaTo.Model;
using DorlaTo.Model.Database;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Platform.Core.Service;

namespace DorlaTo.Core.View
{
    public partial class FrmLoginView : LoginViewDesign
    {

        ILog _logger = LogManager.GetLogger("moduleCore");

        public FrmLoginView(LoginViewModel vm)
            : base(vm)
        {
            InitializeComponent();

            RecordRegister();

            InitialForm();
            RegisterEvent();
            SetDoubleBuffer();

            SetProxyVisible();

        }

        private void SetProxyVisible()
        {
            bool visible = false;
            bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["proxyEnable"], out visible);
            btnProxy.Visible = visible;

        }

        private void FrmLoginView_Disposed(object sender, EventArgs e)
        {
            this.DisposeImage();
            this.RemoveEvent();
        }

        private void FrmLoginView_Load(object sender, EventArgs e)
        {
            _logger.Info(@"显示登录窗体开始");

            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(90, 184, 238);
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(18, 134, 159);
            this.llbActivie.Visible = false;
            this.llbRegister.Visible = false;
            this.Icon = System.Drawing.Icon.FromHandle(ImageResource.core_setup_logo.GetHicon());
            this.BindingCombox();
            this.BindingLoginUser();

            this.lblError.Visible = false;
            this.lblError.Text = "";

            this.cmbAccount.SetFocus();

            _logger.Info(@"显示登录窗体完成");

        }

        protected override void OnInitializeBinding()
        {

            cmbAccount.SetBinding(this.ViewModel);//设置框体中控件的绑定关系

            this.ViewModel.Bind(cmbAccount, t => t.TextValue, vm => vm.Account, false, DataSourceUpdateMode.OnPropertyChanged, false);
            this.ViewModel.Bind(txtPassword, t => t.Text, vm => vm.Password, false, DataSourceUpdateMode.OnPropertyChanged, false);
            this.ViewModel.Bind(chkAuto, t => t.Checked, vm => vm.Auto, false, DataSourceUpdateMode.OnPropertyChanged, false);
            this.ViewModel.Bind(chkPassword, t => t.Checked, vm => vm.RemberPassword, false, DataSourceUpdateMode.OnPropertyChanged, false);
        }

        protected override void OnInitializeCommands()
        {
            this.CommandManager.Bind(this.ViewModel.loginClick, this.btnLogin);
            this.CommandManager.Bind(this.ViewModel.registerClick, this.llbRegister);
            this.CommandManager.Bind(this.ViewModel.passwordClick, this.llbPassword);
            this.CommandManager.Bind(this.ViewModel.activieClick, this.llbActivie);
        }


        private void SetDoubleBuffer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true); //双缓冲
            SetStyle(ControlStyles.DoubleBuffer, true);
        }
        private void InitialForm()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            this.InitialImage();
            this.pnlButtons.Visible = false;

            this.lblTitle.Visible = true;
            this.lblTitle.Text = "LanvoTia3.0 学生端";

            //cmbAccount 属性设置
            this.cmbAccount.DropDownHeight = 150;
            this.cmbAccount.ItemHeight = 26;
            this.cmbAccount.ItemPadding = new Padding(2, 1, 2, 1);
            this.cmbAccount.SelectItemHeight = 36;
            this.cmbAccount.SelectColor = Color.FromArgb(2, 138, 224);

            this.cmbAccount.OwnerControl = this.pnlAccount;


            base.Size = new Size(460, 310);

            this.lblTitle.Text = "LanvoTia3.0 机构管理端";
            this.lblTitle.BackColor = Color.FromArgb(9, 196, 211);

            this.llbPassword.Visible = false;//找回密码

            lblTitle.Text = lblTitle.Text.ReviseTitle();

        }

        private void BindingCombox()
        {

            IList<app_user> users = ViewModel.Repository.GetUsersByCriteria(null).ToList();
            foreach (var user in users)
            {
                this.cmbAccount.AddItem(user.id, user.Image, user.account, user, null, null);

            }

        }

        /// <summary>
        /// 绑定登录用户
        /// </summary>
        private void BindingLoginUser()
        {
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
        /// 绑定登录用户
        /// </summary>
        /// <param name="user"></param>
        private void BindingLoginUser(app_user user)
        {

            if (user == null) return;


            //读取登录账户
            if (File.Exists(Application.StartupPath + @"\config\" + "loginaccount.txt"))
            {
                try
                {
                    StreamReader loginAccountSr = new StreamReader(Application.StartupPath + @"\config\" + "loginaccount.txt");
                    string tempStr = "";
                    tempStr = loginAccountSr.ReadLine();
                    loginAccountSr.Close();
                    if (tempStr != null && !tempStr.Equals(""))
                    {
                        cmbAccount.TextValue = tempStr;

                    }
                }
                catch (Exception)
                {
                    cmbAccount.TextValue = user.account;

                }
            }
            else
            {
                cmbAccount.TextValue = user.account;

            }
            picImage.SetImage(t => t.Image, user.Image);
            if (user.auto_login.FromDatabaseLong()) chkAuto.Checked = true;
            if (user.remember_password.FromDatabaseLong())
            {
                txtPassword.Text = LoginViewModel.DecropyPassword(user.password);
                chkPassword.Checked = true;
            }

        }

        private void ViewModel_Logined(string obj)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(this.ViewModel_Logined), new object[] { obj });
                return;

            }
            pctError.Visible = false;
            pctError.SetImage(p => p.Image, null);
            if (obj == "cancel")
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
            else if (obj == "ok")
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
                //添加用户行为记录
                MyApp.Facade.BusLayer().UserAction.AddUserAction(btnLogin.Name, DateTime.Now, "LoginAccount", new ValueKeyPair[] { new ValueKeyPair("LoginAccountUsername", cmbAccount.TextValue) });
            }
            else
            {
                lblError.Visible = true;
                lblError.Text = this.ViewModel.ErrorMessage;
                pctError.Visible = true;
                pctError.SetImage(p => p.Image, ImageResource.core_login_warn);
            }

            this.btnLogin.Enabled = true;

        }

        private void ViewModel_Logining(string obj)
        {
            this.btnLogin.Enabled = false;
            this.lblError.Visible = false;
            this.lblError.Text = "";
        }

        private void cmbAccount_ItemSelectedChanging(object sender, ComboItemEvnetArgs e)
        {
            app_user user = (app_user)e.Tag;
            txtPassword.Text = "";
            cmbAccount.TextValue = user.account;
            chkAuto.Checked = user.auto_login.FromDatabaseLong();
            chkPassword.Checked = user.remember_password.FromDatabaseLong();
            picImage.SetImage(t => t.Image, user.Image);
            if (chkPassword.Checked)
            {
                txtPassword.Text = LoginViewModel.DecropyPassword(user.password); ;
            }
            _logger.InfoFormat(@"选择用户:{0}", user.account);
        }

        private void cmbAccount_TextChanging(object sender, EventArgs e)
        {
            if (cmbAccount.TextValue.Length == 0)
            {
                picImage.SetImage(t => t.Image, new app_user().Image);
                txtPassword.Text = "";
            }
        }

        private void cmbAccount_ItemRemoved(object sender, ComboItemEvnetArgs e)
        {
            app_user user = (app_user)e.Tag;
            //删除用户
            try
            {
                this.ViewModel.RemoveUser(user);
            }
            catch (Exception exp)
            {
                this.lblError.Visible = true;
                this.lblError.Text = exp.Message;
            }

            if (user.account == cmbAccount.TextValue)
            {
                cmbAccount.TextValue = "";
                txtPassword.Text = "";
                picImage.SetImage(t => t.Image, ImageResource.core_login_people_1);

            }
            _logger.InfoFormat(@"删除用户:{0}", user.account);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            _logger.InfoFormat(@"退出应用程序");

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            _logger.InfoFormat(@"最小化登录窗体");


            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 记录打开随时间
        /// </summary>
        private void RecordRegister()
        {

            this.FormLifeRecord("FrmLogin");

            this.btnLogin.RegisterTimeRecord("btnLoginEnable");
            this.picClose.RegisterTimeRecord("btnLoginCancel");
        }

        #region 图片资源
        private void InitialImage()
        {
            DebugString("加载login图片资源");
            switch (XMlHelperForVType.Instance.VersionType)
            {
                case "belrotro":
                    this.curvedPanel1.SetImage(t => t.FillImage, ImageResource.belrotro_Mbg);
                    break;
                case "gardetro":
                    this.curvedPanel1.SetImage(t => t.FillImage, ImageResource.Gardetro_Mbg);
                    break;
                default:
                    this.curvedPanel1.SetImage(t => t.FillImage, ImageResource.core_login_bj);
                    break;
            }
            this.picImage.SetImage(t => t.Image, ImageResource.core_login_people_1);

            this.picClose.SetImage(t => t.NormalImage, ImageResource.core_login_close_up);
            this.picClose.SetImage(t => t.PushedImage, ImageResource.core_login_close_down);
            this.picClose.SetImage(t => t.HoverImage, ImageResource.core_login_close_over);
            this.picMin.SetImage(t => t.NormalImage, ImageResource.core_login_min_up);
            this.picMin.SetImage(t => t.PushedImage, ImageResource.core_login_min_down);
            this.picMin.SetImage(t => t.HoverImage, ImageResource.core_login_min_over);


            this.btnLogin.SetImage(t => t.NormalImage, ImageResource.core_main_lod_up);
            this.btnLogin.SetImage(t => t.DownImage, ImageResource.core_main_lod_down);
            this.btnLogin.SetImage(t => t.HoverImage, ImageResource.core_main_lod_over);
            this.btnLogin.SetImage(t => t.SelectedImage, ImageResource.core_main_lod_up);

            cmbAccount.SetImage(t => t.CloseHosverImage, ImageResource.core_login_cmb_close_down);
            cmbAccount.SetImage(t => t.CloseNormalImage, ImageResource.core_login_cmb_close_down);
            cmbAccount.SetImage(t => t.DropDownHosverImage, ImageResource.core_login_cmb_drop_over);
            cmbAccount.SetImage(t => t.DropDownNormalImage, ImageResource.core_login_cmb_drop_down);
            cmbAccount.SetImage(t => t.DropDownUpImage, ImageResource.core_login_cmb_drop_up);
        }

        private void DisposeImage()
        {
            DebugString("释放login图片资源");

            if (this.Icon != null)
            {
                this.Icon.Dispose();
                this.Icon = null;
            }

            this.curvedPanel1.SetImage(t => t.FillImage, null);

            this.picImage.SetImage(t => t.Image, null);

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

            cmbAccount.SetImage(t => t.CloseHosverImage, null);
            cmbAccount.SetImage(t => t.CloseNormalImage, null);
            cmbAccount.SetImage(t => t.DropDownHosverImage, null);
            cmbAccount.SetImage(t => t.DropDownNormalImage, null);
            cmbAccount.SetImage(t => t.DropDownUpImage, null);

        }
        #endregion

        private void RegisterEvent()
        {
            this.ViewModel.Logining += ViewModel_Logining;
            this.ViewModel.Logined += ViewModel_Logined;

            this.picClose.Click += new EventHandler(picClose_Click);
            this.picMin.Click += new EventHandler(picMin_Click);

            cmbAccount.ItemSelectedChanging += new EventHandler<ComboItemEvnetArgs>(cmbAccount_ItemSelectedChanging);
            cmbAccount.ItemRemoved += new EventHandler<ComboItemEvnetArgs>(cmbAccount_ItemRemoved);
            cmbAccount.TextContentChanged += new EventHandler(cmbAccount_TextChanging);
            this.Load += this.FrmLoginView_Load;
            this.Disposed += this.FrmLoginView_Disposed;
        }

        private void RemoveEvent()
        {
            this.ViewModel.Logining -= ViewModel_Logining;
            this.ViewModel.Logined -= ViewModel_Logined;

            this.picClose.Click -= new EventHandler(picClose_Click);
            this.picMin.Click -= new EventHandler(picMin_Click);

            cmbAccount.ItemSelectedChanging -= new EventHandler<ComboItemEvnetArgs>(cmbAccount_ItemSelectedChanging);
            cmbAccount.ItemRemoved -= new EventHandler<ComboItemEvnetArgs>(cmbAccount_ItemRemoved);
            cmbAccount.TextContentChanged -= new EventHandler(cmbAccount_TextChanging);
            this.Load -= this.FrmLoginView_Load;
            this.Disposed -= this.FrmLoginView_Disposed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 调试函数
        private static void DebugString(string str)
        {
#if Debug
            Debug.WriteLine(str);
#endif
        }

        #endregion


        private void button1_Click(object sender, EventArgs e)
        {
            FrmProxy frm = new FrmProxy();
            frm.ShowDialog();
            if (GlobalVariant.Instance.SystemConfig.UseProxy)
            {
                _logger.DebugFormat("使用代理登录:[{0}-{1}]", GlobalVariant.Instance.SystemConfig.HttpAddress, GlobalVariant.Instance.SystemConfig.HttpUserName);
                DorlaTo.Platform.Core.App.WebClient.WebProxy = new System.Net.WebProxy(GlobalVariant.Instance.SystemConfig.HttpAddress,
                    GlobalVariant.Instance.SystemConfig.HttpBypassProxyOnlocal,
                    null,
                    new NetworkCredential(GlobalVariant.Instance.SystemConfig.HttpUserName, GlobalVariant.Instance.SystemConfig.HttpPassword, GlobalVariant.Instance.SystemConfig.HttpDomain));

                WebBrowserCookieHelper.SetProxy(true, GlobalVariant.Instance.SystemConfig.SocketAddress);

            }
            else
            {
                WebBrowserCookieHelper.SetProxy(false, "");
            }
        }

    }
}
