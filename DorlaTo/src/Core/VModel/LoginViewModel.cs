/*
 * Backs the login window: it holds the entered account, password and auto-login and
 * remember-password flags, and runs a login through ServerAuth, LocalAuth and RepeatAuth helpers,
 * each of which is given this view model. A login command raises Logining, then LoginHandler picks
 * the credentials by product branch, calls Authentication, and raises Logined with "ok" or an
 * error text. Authentication judges success only by whether ErrorMessage is empty after its checks
 * and helper calls. The current user is kept in the shared GlobalVariant singleton rather than in
 * this object. Three further commands launch a separate register program on different forms.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using Unity;
using DorlaTo.Common;
using DorlaTo.Common.Extension;
using DorlaTo.Common.Global;
using DorlaTo.Core.Models;
using DorlaTo.Define;
using DorlaTo.ICore.Dao;
using DorlaTo.Model.Database;
using DorlaTo.Model.ServerModel;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Command;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Platform.Core.Service;
using DorlaTo.Platform.Error;
using DorlaTo.Platform.ICore;
using DorlaTo.Platform.Util;
using DorlaTo.Register.FirstLogin;
using DorlaTo.Core.FenvivioOauth;
using System.IO;

namespace DorlaTo.Core.VModel
{
    /// <summary>
    /// 登录窗口的视图模型
    /// </summary>
    public class LoginViewModel : ViewModel
    {
        /// <summary>
        /// The three authenticators are built in the constructor, and each receives this view
        /// model.
        /// </summary>
        private ServerAuth _serverAuth; 
        private LocalAuth _localAuth;
        private RepeatAuth _repeatAuth;

        private log4net.ILog _logger = log4net.LogManager.GetLogger("moduleCore");

        #region 输入属性

        /// <summary>
        /// 帐户(手机号/邮箱/帐户F)
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 自动登录
        /// </summary>
        public bool Auto { get; set; }

        /// <summary>
        /// 记住密码
        /// </summary>
        public bool RemberPassword { get; set; }

        #endregion

        #region 输出属性

        /// <summary>
        /// 最近登录的用户
        /// </summary>
        public app_user LoginUser 
        {
            // Reads and writes the process-wide GlobalVariant user, so every holder of that
            // singleton sees the same value.
            get { return GlobalVariant.Instance.User; }
            internal set { GlobalVariant.Instance.User = value; }
        }

        /// <summary>
        /// 获取上次登录的用户
        /// </summary>
        public app_user LastLogingUser
        {
            // Asks LocalAuth on every read; nothing is cached here.
            get { return _localAuth.GetLastLoginUser(); }
        }

        /// <summary>
        /// 获取制定帐号名的用户
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public app_user GetLoginUserByAccount(string account)
        {
            return _localAuth.GetLoginUserByAccount(account);
        }

        /// <summary>
        /// 登录错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        #endregion

        #region

        /// <summary>
        /// 用户的数据库访问对象
        /// </summary>
        public IUserDao Repository { get; private set; }

        /// <summary>
        /// 服务器认证器
        /// </summary>
        internal ServerAuth ServerAuth
        {
            get 
            { 
                return _serverAuth;
            }
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public LoginViewModel()
        {
            Repository = MyApp.Facade.DaoLayer().CreateUserDao();
            // Repository is assigned before the helpers are built, and SetAutoLoginUser is called
            // last, once all of them exist.
            _serverAuth = new ServerAuth(this);
            _localAuth = new LocalAuth(this);
            _repeatAuth = new RepeatAuth(this);
            _localAuth.SetAutoLoginUser();
        }

        #region 事件接口

        /// <summary>
        /// "登录"命令接口
        /// </summary>
        public ICommand loginClick
        {
            get
            {
                // Each read of the property builds a new command with a fresh ID, and its
                // can-execute delegate always returns true. Logining is raised with an empty
                // string before the login runs.
                return new ClickCommand(StandardCommands.GenerateCommandID(), "", () => { return true; }, delegate(object sender, CommandContextEventArgs e)
                {
                    _logger.InfoFormat("启动登录验证");
                    if (Logining != null)
                        Logining("");
                    LoginHandler();
                });
            }
        }

        public void LoginHandler()
        {
            // The outer wrapper reports errors with ErrorCode.创建窗体错误. The inner catch turns any
            // exception into its message, so Logined still fires on failure.
            ExcepionHandler.TryCatchUILayer(delegate()
                {
                    String result = "";
                    try
                    {
                        // The 山西 branch ignores Account and Password. It needs a successful OAuth
                        // result from OauthAPIHelper, then authenticates its user name with a
                        // fixed literal password.
                        if (GlobalVariant.Instance.ProductProject.BranchType == BranchType.山西)
                        {
                            if (Core.FenvivioOauth.OauthAPIHelper.Instance._IsSuccess
                            && Authentication(Core.FenvivioOauth.OauthAPIHelper.Instance.userbasic.UserName, "00000", this.Auto, this.RemberPassword))
                            {
                                GlobalVariant.Instance.User.IsLogined= true;
                                result = "ok";
                            }
                            else
                            {
                                // On failure, a non-empty OAuth error replaces ErrorMessage.
                                // Either way, the result becomes ErrorMessage.
                                if (string.IsNullOrEmpty(Core.FenvivioOauth.OauthAPIHelper.Instance.ErrorMessage))
                                    result = this.ErrorMessage;
                                else
                                {
                                    this.ErrorMessage = Core.FenvivioOauth.OauthAPIHelper.Instance.ErrorMessage;
                                }
                                result = this.ErrorMessage;
                            }
                        }
                        //不是山西分支
                        else
                        {
                            //验证通过
                            if (Authentication(this.Account, this.Password, this.Auto, this.RemberPassword))
                            {
                                GlobalVariant.Instance.User.IsLogined = true;
                                result = "ok";
                            }
                            else
                            {
                                result = this.ErrorMessage;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        result = e.Message;
                    }

                    // Subscribers tell success from failure by the exact text "ok"; any other
                    // value is an error message.
                    if (Logined != null)
                        Logined(result);
                },
                ErrorCode.创建窗体错误,null,null);
        }

        /// <summary>
        /// "注册"命令接口
        /// </summary>
        public ICommand registerClick
        {
            get
            {
                return new ClickCommand(StandardCommands.GenerateCommandID(), "用户注册", delegate(object sender, CommandContextEventArgs e) 
                {
                    _logger.InfoFormat("打开用户注册页面");

                    ExcepionHandler.TryCatchUILayer(delegate()
                        {
                            // The register, activation and password commands all start the same
                            // executable and differ only in the form name they pass. With an
                            // ApplicationTypeName of "X", the file is "X.UCBook.Register.exe" in
                            // ApplicationBinPath.
                            String registerExe = Path.Combine(GlobalVariant.Instance.ApplicationBinPath, GlobalVariant.Instance.ApplicationTypeName + ".UCBook.Register.exe");
                            DorlaTo.Platform.Util.ProcessHelper.StartAsAdministrator(registerExe,"FrmRegister",true);
                        },
                        ErrorCode.打开注册窗体错误,null,null);
                });
            }
        }

        /// <summary>
        /// "帐号激活"命令接口
        /// </summary>
        public ICommand activieClick
        {
            get
            {
                return new ClickCommand(StandardCommands.GenerateCommandID(), "帐号激活", delegate(object sender, CommandContextEventArgs e)
                {
                    _logger.InfoFormat("打开帐号激活页面");

                    ExcepionHandler.TryCatchUILayer(delegate()
                        {
                            String registerExe = Path.Combine(GlobalVariant.Instance.ApplicationBinPath, GlobalVariant.Instance.ApplicationTypeName + ".UCBook.Register.exe");
                            DorlaTo.Platform.Util.ProcessHelper.StartAsAdministrator(registerExe,"FrmActivie",true);
                        },
                        ErrorCode.打开注册窗体错误,null,null);
                });
            }
        }

        /// <summary>
        /// "找回密码"命令接口
        /// </summary>
        public ICommand passwordClick
        {
            get
            {
                return new ClickCommand(StandardCommands.GenerateCommandID(), "找回密码", delegate(object sender, CommandContextEventArgs e)
                {
                    _logger.InfoFormat("打开密码找回页面");

                    ExcepionHandler.TryCatchUILayer(delegate()
                        {
                            String registerExe = Path.Combine(GlobalVariant.Instance.ApplicationBinPath, GlobalVariant.Instance.ApplicationTypeName + ".UCBook.Register.exe"); 
                            DorlaTo.Platform.Util.ProcessHelper.StartAsAdministrator(registerExe,"FrmPassword",true);
                        },
                        ErrorCode.打开找回密码窗体错误,null,null);
                });
            }
        }

        #endregion

        #region 对话框之间的交互事件

        /// <summary>
        /// 登录验证
        /// </summary>
        public event Action<String> Logining;

        /// <summary>
        /// 登录验证
        /// </summary>
        public event Action<String> Logined;

        #endregion
        
        #region 登录方法

        /// <summary>
        /// 登录验证方法
        /// </summary>
        /// <param name="account">帐户</param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool Authentication(
            String account, 
            String password, 
            Boolean autoLogin,
            Boolean rememberPassword)
        {
            // Clearing first matters: the final result depends only on whether ErrorMessage is
            // still empty.
            this.ErrorMessage = "";

            // Password is checked before account, so when both are empty the password message is
            // shown.
            if (String.IsNullOrEmpty(password))
                this.ErrorMessage = "请输入密码再登录";
            else if (String.IsNullOrEmpty(account))
                this.ErrorMessage = "请输入帐号再登录";
            else if (_repeatAuth.Authentication(account))
            {
                // The return value is ignored; ServerAuth's outcome is read from ErrorMessage.
                _serverAuth.Authentication(account, password, autoLogin, rememberPassword, false);
                // The exact text "用户未激活" opens the first-login dialog with the security questions.
                // On OK, the error is cleared and the server login is retried with the account and
                // password the dialog returns.
                if (this.ErrorMessage == "用户未激活")
                {
                    ProtectedQuestions protected2 = GetQuestion();
                    DorlaTo.Register.FirstLogin.FrmFirstView firstView = new DorlaTo.Register.FirstLogin.FrmFirstView(protected2, this,account,password);
                    firstView.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    if (firstView.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ErrorMessage = String.Empty;
                        _serverAuth.Authentication(firstView.Acount, firstView.Password, autoLogin, rememberPassword, false);
                    }
                }
                
            }
            else if (String.IsNullOrEmpty(this.ErrorMessage))
            {
                // Applies only when RepeatAuth returned false without setting its own message.
                this.ErrorMessage = "连接服务器失败!";
            }

            if (String.IsNullOrEmpty(this.ErrorMessage))
                return true;
            else
                return false;
            
        }

        public ProtectedQuestions GetQuestion()
        {
            // Resolves the WebClient from the Unity container and POSTs the security-question
            // request. It returns null when AccessSccuessed is false, and that null is passed on
            // to FrmFirstView.
            var web = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
            var request = WebRequest.Create("ac_getAllSecurityQuestionOption", "appRequest", RestSharp.Method.POST);
            var result = web.Execute<ProtectedQuestions>(request);
            if (!result.AccessSccuessed)
                return null;
            return result.Entity;
        }

        /// <summary>
        /// 同一个账户之间的密码验证
        /// </summary>
        /// <param name="account"></param>
        /// <param name="password"></param>
        /// <param name="autoLogin"></param>
        /// <param name="rememberPassword"></param>
        /// <returns></returns>
        public bool IsSameLoginUser(
            String account,
            String password,
            Boolean autoLogin,
            Boolean rememberPassword)
        {
            // Matches only when a global user exists and its stored password equals the Base64
            // encoding of the lowercased input. The account is then compared case-insensitively
            // against the account, cellphone and mail fields, with null fields treated as "". An
            // empty account therefore matches any field that is null or empty. Password must be
            // non-null, or ToLowerInvariant throws.
            app_user user = GlobalVariant.Instance.User;
            Boolean isLogined = false;

            if (user != null
                && user.password == LoginViewModel.EncropyPassword(password.ToLowerInvariant()))
            {
                //登录验证

                String strAccount = user.account == null ? "" : user.account.ToLowerInvariant();
                String strTelephone = user.cellphone == null ? "" : user.cellphone.ToLowerInvariant();
                String strEmail = user.mail == null ? "" : user.mail.ToLowerInvariant();

                if (strAccount == account.ToLowerInvariant())
                    isLogined = true;
                else if (strTelephone == account.ToLowerInvariant())
                    isLogined = true;
                else if (strEmail.ToLowerInvariant() == account.ToLowerInvariant())
                    isLogined = true;
            }

            if (isLogined)
            {
                // On a match, the new flags are written to the global user and saved through
                // UpdateUser.
                GlobalVariant.Instance.User.auto_login = autoLogin.ToDatabaseLong();
                GlobalVariant.Instance.User.remember_password = rememberPassword.ToDatabaseLong();
                this.Repository.UpdateUser(GlobalVariant.Instance.User);
                _logger.DebugFormat("当前账户已登录过");
                return true;
            }
            else
                return false;
        }

        public void RemoveUser(app_user user)
        {
            // Deletion is delegated entirely to the user DAO.
            this.Repository.DeleteUser(user);
        }

        public static String EncropyPassword(String password)
        {
            // Base64 of the UTF-8 bytes, which DecropyPassword reverses; for example, "abc"
            // becomes "YWJj".
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(password));
        }

        public static String DecropyPassword(String password)
        {
            // Throws FormatException when the input is not valid Base64.
            return Encoding.UTF8.GetString(Convert.FromBase64String(password));
        }

        private String MD5CryptoString(String password)
        {
            // An MD5 digest is 16 bytes, so the result is always a 24-character Base64 string.
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            Byte[] result = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password));
            return Convert.ToBase64String(result);  
        }

        #endregion
    }
}
