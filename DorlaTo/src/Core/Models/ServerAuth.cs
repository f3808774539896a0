/*
 * Handles the client's login against the platform server and the account calls around it.
 * Authentication picks a branch-specific path and always ends in CommonAuthe. CommonAuthe posts
 * the credentials, turns server error codes into messages on the shared LoginViewModel, checks
 * account expiry through CanLogin and DateDiff, stores session cookies on the WebClient, and saves
 * or updates the user in the view model's repository. CanLogin and DateDiff pass results through
 * the instance fields _dayDeadnum, _deadline and acctype, so DateDiff must run before the reminder
 * text is built. After a successful login the organisation type is fetched, and SendLogoOut ends
 * the session on exit.
 */
using System;
using System.Text;
using DorlaTo.Platform.Core.App;
using Unity;
using DorlaTo.Model.ServerModel;
using System.IO;
using System.Windows.Forms;
using DorlaTo.Common.Extension;
using DorlaTo.Model.Database;
using DorlaTo.Common.Global;
using DorlaTo.Core.VModel;
using log4net;
using DorlaTo.Define;
using System.Collections;
using System.Linq.Expressions;
using DorlaTo.ICore.Dao;
using DorlaTo.Common;
using DorlaTo.Model.ServerModel;
using TortaZa;
using EmitMapper;
using EmitMapper.MappingConfiguration;
namespace DorlaTo.Core.Models
{
    /// <summary>
    /// 服务器认证类
    /// </summary>
    internal class ServerAuth
    {
        /// <summary>
        /// Login view model shared with the screen: its ErrorMessage carries the failure texts
        /// shown to the user, and its Repository holds the local user records.
        /// </summary>
        private LoginViewModel _viewModel;
        private ILog _logger = LogManager.GetLogger("moduleCore");


        public ServerAuth(LoginViewModel vm)
        {
            this._viewModel = vm;
        }
        
     
        /// <summary>
        /// 获取用户机构信息
        /// </summary>
        public void getOrgTypeAction()
        {
            // Runs only for the ThreeD branch. It posts org_info with the global user's org_id
            // and, on success, copies the returned orgType onto the global user. Every exception
            // is caught and logged, including one from a missing global user, so callers are not
            // affected by a failure here.
            try
            {
                if (GlobalVariant.Instance.ProductProject.BranchType != BranchType.ThreeD)
                {
                    return;
                }
                WebClient webClient = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();

                WebRequest request = WebRequest.Create("org_info", "appRequest", RestSharp.Method.POST);

                string platformKey;
                string appKey;


                if (GlobalVariant.Instance.ProductProject.BranchType == BranchType.Valtetro)
                {
                    platformKey = GlobalVariant.Instance.ProductProject.Resource.platformKey;
                    appKey = GlobalVariant.Instance.ProductProject.Resource.appKey;
                    request.AddWebParam("platformKey", platformKey);
                    request.AddWebParam("appKey", appKey);
                }
                request.AddWebParam("orgId",GlobalVariant.Instance.User.org_id);
                
                WebResponse<OrgInfo> reponse = webClient.Execute<OrgInfo>(request);
                if (!reponse.AccessSccuessed)
                {
                    _logger.ErrorFormat("服务器返回错误信息-{0}", reponse.PlatformError);
                    return;
                }
                OrgInfo userInfo = reponse.Entity;
                // 110 is the success code. 90, 91 and 92 are only logged with different texts, and
                // any other code is silently ignored.
                if (userInfo._APP_RESULT_OPT_CODE == 110)
                {
                    GlobalVariant.Instance.User.OrgType = userInfo.org.orgType;
                    return;
                }
                if (userInfo._APP_RESULT_OPT_CODE == 90)
                {
                    _logger.ErrorFormat("服务器返回错误信息:-{0}","失败");
                }
                else if (userInfo._APP_RESULT_OPT_CODE == 91)
                {
                    _logger.ErrorFormat("服务器返回错误信息:-{0}","服务器异常");
                }
                else if (userInfo._APP_RESULT_OPT_CODE == 92)
                {
                    _logger.ErrorFormat("服务器返回错误信息:-{0}","参数错误");
                }
            }
            catch (Exception error)
            {
                _logger.ErrorFormat("服务器返回错误信息-{0}", error);
                return;
            }
           
        }
        /// <summary>
        /// Account type of the last user passed to CanLogin: 0 is a trial account, and any other
        /// value is handled as a full account.
        /// </summary>
        int acctype;
        
        /// <summary>
        /// 用户验证
        /// </summary>
        /// <param name="account"></param>
        /// <param name="password"></param>
        /// <param name="autoLogin"></param>
        /// <param name="rememberPassword"></param>
        /// <returns></returns>
        public bool Authentication(string account, string password, bool autoLogin, bool rememberPassword,bool isCon=false)
        {
            // For the Common branch a Syrerel login runs first and may rewrite account through
            // ref. When it returns true, the errorMessage it filled in goes to the view and the
            // login stops with false. Otherwise, and for every other branch, CommonAuthe performs
            // the server check with the possibly rewritten account.
            if (GlobalVariant.Instance.ProductProject.BranchType==BranchType.Common)
            {
                string errorMessage = "";
                SyrerelServerAuth auth = new SyrerelServerAuth();
                bool b = auth.SyrerelLogin(ref account, password, ref errorMessage);
                if (b)
                {
                    _viewModel.ErrorMessage = errorMessage;
                    return false;
                }

                return CommonAuthe(account,password,autoLogin, rememberPassword);
            }
            else
            {
                return CommonAuthe(account, password, autoLogin, rememberPassword);
            }
        }

        /// <summary>
        /// 从服务器获取认证
        /// </summary>
        /// <param name="account"></param>
        /// <param name="password"></param>
        /// <param name="autoLogin"></param>
        /// <param name="rememberPassword"></param>
        /// <returns></returns>
        private bool CommonAuthe(string account, string password, bool autoLogin, bool rememberPassword)
        {
            // Any ErrorMessage already on the view model aborts the attempt, so a caller must
            // clear it before retrying.
            if (!string.IsNullOrEmpty(_viewModel.ErrorMessage))
            {
                return false;
            }
            _logger.DebugFormat("开启服务器验证:{0}", account);
            WebClient webClient = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();

            WebRequest request = SetWebRequestParam(account, password);
            WebResponse<app_user> response = webClient.Execute<app_user>(request);
            if (!response.AccessSccuessed)
            {
                _logger.ErrorFormat("服务器返回错误信息-{0}", response.PlatformError);
                // PlatformError codes "1" to "8" map to fixed texts, and any other value,
                // including null, gives the generic content-error text. Each case returns false
                // before the account file, cookies or repository are touched.
                if (response.PlatformError == "1")
                {
                    _viewModel.ErrorMessage = "账号不存在";
                }
                else if (response.PlatformError == "2")
                {
                    _viewModel.ErrorMessage = "密码错误，请重新输入";
                }
                else if (response.PlatformError == "3")
                {
                    _viewModel.ErrorMessage = "您输入的手机/邮箱未验证，请先验证";
                }
                else if (response.PlatformError == "4")
                {
                    _viewModel.ErrorMessage = "用户删除";
                }
                else if (response.PlatformError == "5")
                {
                    _viewModel.ErrorMessage = "用户冻结";
                }
                else if (response.PlatformError == "6")
                {
                    _viewModel.ErrorMessage = "用户未激活";
                }
                else if (response.PlatformError == "7")
                {
                    _viewModel.ErrorMessage = "该账号尚未生效";
                }
                else if (response.PlatformError == "8")
                {
                    _viewModel.ErrorMessage = "该用户没有权限";

                }
                else
                {
                    _viewModel.ErrorMessage = "服务器返回内容错误";
                }
                return false;
            }
            app_user userServer = response.Entity;
            // DeadStatus starts at 0. A user with more than 15 days left keeps it, because
            // CanLogin returns early in that case without setting it.
            userServer.DeadStatus = 0;
            bool ret = this.CanLogin(userServer);
            if (!ret)
            {
                // The text CanLogin left in ErrorInfo becomes the view message, and it may be
                // empty for an expired trial account.
                _viewModel.ErrorMessage = userServer.ErrorInfo;
                return false;
            }
           
            try
            {
                // FileMode.Create truncates the file, so it holds only the last account that
                // passed the server check, UTF-8 encoded without a BOM. Any failure while writing
                // it is ignored and the login continues.
                FileStream usernameStream = new FileStream(Application.StartupPath + "\\config\\loginaccount.txt", FileMode.Create);
                byte[] bytes = new UTF8Encoding().GetBytes(account);
                usernameStream.Write(bytes, 0, bytes.Length);
                usernameStream.Flush();
                usernameStream.Close();
            }
            catch (Exception error) { }
            try
            {
                // When present, domain replaces the static CasUri. This has to happen before the
                // CAS cookies below are stored against that address.
                string domain = response.GetPropertieFromBody<string>("domain");
                if (!String.IsNullOrEmpty(domain))
                {
                    WebClient.CasUri = new Uri(domain);
                }

                string CASTGC = response.GetPropertieFromBody<string>("CASTGC");
                if (!String.IsNullOrEmpty(CASTGC))
                    webClient.SetCookie(WebClient.CasUri, "CASTGC", CASTGC, "/");

                string serversessionId = response.GetPropertieFromBody<string>("serversessionId");
                if (!String.IsNullOrEmpty(serversessionId))
                    webClient.SetCookie(WebClient.CasUri, "JSESSIONID", serversessionId, "/");
                string CASPRIVACY = response.GetPropertieFromBody<string>("CASPRIVACY");
                // Unlike the other cookies, CASPRIVACY is stored even when the body value is empty
                // or missing.
                webClient.SetCookie(WebClient.CasUri, "CASPRIVACY", CASPRIVACY, "/");

                string jessionid = response.GetPropertieFromBody<string>("jsessionid");
                // JSESSIONID on ValtetroUri is the cookie that the header rewriter in
                // UcBookProgram reads from a WebClient container.
                if (!String.IsNullOrEmpty(jessionid))
                    webClient.SetCookie(WebClient.ValtetroUri, "JSESSIONID", jessionid, "/");
                // Only user_type 27 may log in, and any other type gets the not-a-teacher message.
                // This check runs after the cookies above have already been set.
                if (userServer.user_type != 27)
                {
                    _viewModel.ErrorMessage = "不是老师帐号不允许登录";
                    return false;
                }
                userServer.login_times = 0;
                // The id used for the local lookup comes from the body's user_id field and
                // replaces whatever the entity carried.
                userServer.id = response.GetPropertieFromBody<string>("user_id");

                string imageXml = response.GetPropertieFromBody<string>("item");
                if (!String.IsNullOrEmpty(imageXml))
                {
                    // item holds the logo as Base64. A malformed value throws FormatException,
                    // which lands in the catch below and fails the login.
                    userServer.logo = Convert.FromBase64String(imageXml);
                }
                userServer.last_login_date = DateTime.Now.ToDatabaseText();
                userServer.auto_login = autoLogin.ToDatabaseLong();
                userServer.remember_password = rememberPassword.ToDatabaseLong();
                // Only the EncropyPassword result is stored on the user, not the typed password.
                userServer.password = LoginViewModel.EncropyPassword(password);
                app_user userLocal = null;
                // An unknown id is inserted and gets its user directories. A known id keeps its
                // local object: EmitMapper copies the server values onto it, except id, IsLogined
                // and EntityKey, so the repository entity and its key stay the same.
                if (!_viewModel.Repository.TryGetUser(userItem => userItem.id == userServer.id, out userLocal))
                {
                    _viewModel.LoginUser = userServer;
                    _viewModel.Repository.AddUser(_viewModel.LoginUser);
                    CreateUserDir(_viewModel.LoginUser);
                    GlobalVariant.Instance.SystemConfig.LastLoginUserAccount = userServer.account;

                }
                else
                {
                    new ObjectMapperManager().GetMapper<app_user, app_user>(new DefaultMapConfig().IgnoreMembers<app_user, app_user>(new string[] { "id", "IsLogined", "EntityKey" })).Map(userServer, userLocal);
                    _viewModel.Repository.UpdateUser(userLocal);
                    _viewModel.LoginUser = userLocal;
                    GlobalVariant.Instance.SystemConfig.LastLoginUserAccount = userLocal.account;
                }
            }
            catch (Exception error)
            {
                // Any exception from cookie handling, Base64 decoding, mapping or storage ends
                // here. The account file and cookies written earlier stay in place.
                _logger.Error("数据保存转换错误!", error);
                _viewModel.ErrorMessage = "数据保存转换错误!";
                return false;
            }
            // The org type fetch runs only after a successful save, and its outcome does not
            // change the returned true.
            getOrgTypeAction();
            _logger.Debug("服务器登录验证通过");
            return true;
        }

        #region 用户权限验证

        /// <summary>
        /// Whole days from currentdate to deadline_end_date. DateDiff writes it and CanLogin reads
        /// it to build the reminder text.
        /// </summary>
        int _dayDeadnum;
        /// <summary>
        /// Same day count, written by DateDiffstart instead of DateDiff.
        /// </summary>
        private int _dayDeadNumStart;
        /// <summary>
        /// Reset at the start of each CanLogin and copied to user.ErrorInfo at its end.
        /// </summary>
        string errMsg = "";
        /// <summary>
        /// Last band returned by DateDiff. The initial 1 is overwritten on every CanLogin call.
        /// </summary>
        int _deadline = 1;
        /// <summary>
        /// 判断是否可以登录
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        bool CanLogin(app_user user)
        {
            errMsg = "";
            acctype = user.account_type;//账号类型 0试用 1正式
            bool result = false;
            //比较时间
            _deadline = DateDiff(user.deadline_end_date, user.currentdate);
            int deadStatus = 0;//0无提示 1正常提示 2强制限制 用于是否提示用户和界面隐藏功能

            // Example: an end date 20 days after currentdate gives _dayDeadnum 20, which is above
            // 15, so band 0 allows the login with no reminder and leaves ErrorInfo and DeadStatus
            // untouched.
            if (_deadline == 0)//>15天
            {
                return true;
            }


            /* 用户账户状态
             *  account_type   账户类型0:试用 1:正式用户
             *  account_status 账户状态	0:未激活1:激活,2:冻结3:取消
             *  deadline_start_date	账号有效期开始
             *  duration	账号有效期天数
             *  deadline_end_date	账号有效期结束
             *  */

            //如果在15天之内
            switch (acctype) //账号类型 0试用 1正式
            {
                case 0: //试用账号
                    // Band 2 means the end date is today or already past, for example an end date
                    // equal to currentdate giving 0 days. The trial account is refused with an
                    // empty message and DeadStatus 2.
                    if (_deadline == 2)//账户已到期n天
                    {
                        errMsg = "";
                        result = false;
                        deadStatus = 2;//强制限制
                    }
                    else if (_deadline == 1)//15天之内
                    {
                        // Example: 10 days left gives band 1, so the reminder shows 10 inside the
                        // red span, the login is allowed and DeadStatus becomes 1.
                        if (_dayDeadnum > 0)
                        {
                            errMsg = string.Format("您的账号还有<span class=\"red\">{0}</span>天到期,账号到期以后客户端可继续登录,但是部分服务将无法使用.为了不影响您的正常使用请及时续费.", _dayDeadnum);
                        }
                        else if (_dayDeadnum == 0)
                        {
                            errMsg = "您的账号今天到期,为了不影响您的正常使用请及时续费.";
                        }
                        result = true;
                        deadStatus = 1;
                    }
                    else //是15天之内但小于0天
                    {
                        result = true;
                        deadStatus = 0;
                    }
                    break;
                default://正式用户
                    if (_deadline == 1)//小于15天及大于0天
                    {
                        if (_dayDeadnum > 0)
                        {
                            errMsg = string.Format("您的账号还有<span class=\"red\">{0}</span>天到期，账号到期以后，客户端将无法登录，为了不影响您的正常使用请及时续费.", _dayDeadnum);
                            result = true;
                        }
                        else if (_dayDeadnum == 0)
                        {
                            errMsg = "您的账号今天到期,为了不影响您的正常使用请及时续费.";
                            result = true;
                        }
                        deadStatus = 1;
                    }
                    else //超过15天和小于0天均不可登陆
                    {
                        // A full account at or past its end date is refused. The same text goes to
                        // the view model directly and, through ErrorInfo, again in CommonAuthe.
                        _viewModel.ErrorMessage = "账号到期客户端无法登录.";
                        errMsg = "账号到期客户端无法登录.";
                        result = false;
                        deadStatus = 2;
                    }
                    break;
            }

            user.ErrorInfo = errMsg;
            user.DeadStatus = deadStatus;
            return result;
        }
        /// <summary>
        /// 日期天体方法
        /// </summary>
        /// <param name="dateTime1"></param>
        /// <param name="dateTime2"></param>
        /// <param name="daynum"></param>
        /// <returns></returns>
        private int DateDiff(DateTime dateTime1, DateTime dateTime2, int daynum = 15)
        {
            // Times of day are dropped so the difference counts calendar days. An end at 07:00
            // tomorrow against now at 08:00 gives 1 day, where the raw span would give 0.
            DateTime dt1 = new DateTime(dateTime1.Year, dateTime1.Month, dateTime1.Day);
            DateTime dt2 = new DateTime(dateTime2.Year, dateTime2.Month, dateTime2.Day);

            TimeSpan ts = dt1 - dt2;
            this._dayDeadnum = ts.Days;
            _logger.DebugFormat("账号期限时间比较:{0}-{1}:{2}", dt1, dt2, ts);

            // Bands: more than daynum (default 15) days left returns 0, 1 to daynum days returns
            // 1, and zero or negative days returns 2.
            if (this._dayDeadnum > daynum)
            {
                return 0;//大于15天
            }
            if (this._dayDeadnum > 0)
            {
                return 1;//小于15天且大于0天
            }
            return 2;//超过
        }

        /// <summary>
        /// Same banding as DateDiff, but the day count goes to _dayDeadNumStart and _dayDeadnum is
        /// left untouched.
        /// </summary>
        private int DateDiffstart(DateTime dateTime1, DateTime dateTime2, int daynum = 15)
        {
            DateTime dt1 = new DateTime(dateTime1.Year, dateTime1.Month, dateTime1.Day);
            DateTime dt2 = new DateTime(dateTime2.Year, dateTime2.Month, dateTime2.Day);

            TimeSpan ts = dt1 - dt2;
            this._dayDeadNumStart = ts.Days;
            _logger.DebugFormat("账号期限时间比较:{0}-{1}:{2}", dt1, dt2, ts);

            if (this._dayDeadNumStart > daynum)
            {
                return 0;//大于15天
            }
            if (this._dayDeadNumStart > 0)
            {
                return 1;//小于15天且大于0天
            }
            return 2;//超过
        }
       
        #endregion

        /// <summary>
        /// 设置管理平台获取用户基本信息参数
        /// </summary>
        /// <param name="account"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private static WebRequest SetWebRequestParam(string account, string password)
        {
            // Builds the auth_login request. Platform and app keys are added only for the Valtetro
            // and Common branches.
            WebRequest request = WebRequest.Create("auth_login", "appRequest", RestSharp.Method.POST);
            if (GlobalVariant.Instance.ProductProject.BranchType == BranchType.Valtetro || GlobalVariant.Instance.ProductProject.BranchType == BranchType.Common)
            {
                string platformKey = GlobalVariant.Instance.ProductProject.Resource.platformKey;
                string appKey = GlobalVariant.Instance.ProductProject.Resource.appKey;
                request.AddWebParam("platformKey", platformKey);
                request.AddWebParam("appKey", appKey);
            }
            // The account is sent as symbol and the password as pwd, exactly as the caller passed
            // them.
            request.AddWebParam("symbol", account);
            request.AddWebParam("pwd", password);

            //判断如果版本是CS4x则传一个参数
            if (Common.XmlHelper.XMlHelperForVType.Instance.VersionType== "common4x")
            {
                request.AddWebParam("version", "v4");
            }

            return request;
        }

        /// <summary>
        /// 验证账号的唯一性
        /// </summary>
        /// <param name="account"></param>
        /// <param name="oldacount"></param>
        /// <returns></returns>
        public bool AuthenticatAcountUniqueness(string acount, string oldacount)
        {
            WebClient webClient = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();

            WebRequest request = WebRequest.Create("ac_checkAccountUnique", "appRequest", RestSharp.Method.POST);
            request.AddWebParam("account", acount);
            request.AddWebParam("orgAccount", oldacount);

            WebResponse<AcountUniqueness> response = webClient.Execute<AcountUniqueness>(request);
            // A failed request and a "not unique" answer both return false, so callers cannot tell
            // them apart.
            if (!response.AccessSccuessed)
            {
                return false;
            }
            return response.Entity.result;
        }


        /// <summary>
        /// 激活账号
        /// </summary>
        /// <param name="acount"></param>
        /// <param name="oldacount"></param>
        /// <param name="usertype"></param>
        /// <param name="questionid"></param>
        /// <param name="answer"></param>
        /// <param name="name"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool SubmitUserinfo(string acount, string oldacount, int usertype, int questionid, string answer, string name, string password)
        {
            WebClient webClient = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();

            // Posts the activation fields, with orgAccount taking oldacount and account taking
            // acount. It returns false on a failed request and otherwise the server's result flag.
            WebRequest request = WebRequest.Create("ac_accountActivation", "appRequest", RestSharp.Method.POST);
            request.AddWebParam("userType", usertype);
            request.AddWebParam("sysQuestionId", questionid);
            request.AddWebParam("sysSecurityAnswer", answer);
            request.AddWebParam("orgAccount", oldacount);
            request.AddWebParam("account", acount);
            request.AddWebParam("name", name);
            request.AddWebParam("password", password);

            WebResponse<ActiveUser> response = webClient.Execute<ActiveUser>(request);
            if (!response.AccessSccuessed)
            {
                return false;
            }
            return response.Entity.result;
        }


        /// <summary>
        /// 创建用户文件夹
        /// </summary>
        /// <param name="user"></param>
        private void CreateUserDir(app_user user)
        {
            // Each path comes from GlobalVariant and is created only if it does not already exist.
            CreateDirectory(GlobalVariant.Instance.UserDir);

            CreateDirectory(GlobalVariant.Instance.UserBookDir);
            CreateDirectory(GlobalVariant.Instance.UserMbookDir);
            CreateDirectory(GlobalVariant.Instance.UserResourceDir);
            CreateDirectory(GlobalVariant.Instance.UserTreasuresPath);
        }


        /// <summary>
        /// 创建目录如果已经存在则不创建
        /// </summary>
        /// <param name="dir"></param>
        private void CreateDirectory(string dir)
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }
        /// <summary>
        /// 退出应用程序
        /// </summary>
        /// <returns></returns>
        public static void SendLogoOut()
        {
            ILog logger = LogManager.GetLogger("moduleCore");
            logger.Debug("退出应用");
            // Works from global state only. Without a global user nothing happens; otherwise the
            // user is logged out locally first. The server call follows only when a CAS address is
            // set and the new client holds cookies.
            if (GlobalVariant.Instance.User == null)
            {
                return;
            }


            GlobalVariant.Instance.User.Logout();
            if (WebClient.CasUri == null)
            {
                return;
            }
            // A new WebClient on HostUri is built here rather than resolved from the container,
            // and the ticket cookies are read through the static GetCasCook.
            WebClient webClient = new WebClient(MyApp.HostUri.OriginalString);
            if (webClient.CookieContainer.Count == 0)
            {
                return;
            }
            WebRequest request = WebRequest.Create("auth_logout", "appRequest", RestSharp.Method.POST);
            request.AddWebParam("CASTGC", WebClient.GetCasCook("CASTGC"));
            request.AddWebParam("CASPRIVACY", WebClient.GetCasCook("CASPRIVACY"));
            WebResponse<Hashtable> reponse = webClient.Execute<Hashtable>(request);

            // The server result is only logged, and the local logout above stands either way.
            if (reponse.AccessSccuessed)
            {
                logger.Info("服务器退出成功");
            }
            else
            {
                logger.Info("服务器退出失败－"+reponse.PlatformError);
            }
        }
    }

    /// <summary>
    /// Organisation record deserialised from the org field of an org_info response.
    /// getOrgTypeAction reads only orgType from it.
    /// </summary>
    public class orgzation
    {
        public int orgId;
        public string orgCode;
        public int serverId;
        public int parentId;
        public string orgName;
        public string areaIds;
        public string areaNames;
        public string orgAddress;
        public string contactPerson;
        public string phoneNumber;
        public int commonResPermit;
        public string note;
        public string orgLevel;
        public string orgLevelName;
        public int orgType;
        public string orgTypeName;
        public int orgOrder;
        public string cascadeOrgIds;
        public int childCount;
        public int classCapacity;
        public int treeLevel;
        public int autoExamine;
        public int autoRecommend;
        public int uploadMax;
    }
    /// <summary>
    /// Body of an org_info response. getOrgTypeAction treats code 110 as success and logs 90, 91
    /// and 92 as errors.
    /// </summary>
    public class OrgInfo
    {
        public int _APP_RESULT_OPT_CODE;
        public orgzation org;
    }
}
