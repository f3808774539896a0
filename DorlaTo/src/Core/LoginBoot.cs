/*
 * Runs the login step of application startup. Initialization sets up the shared GlobalVariant,
 * applies any pending database update script, and queues two background tasks: one builds the
 * login form and one loads the default configuration. The boot-step events then bind WebClient to
 * the host and log the user in, either automatically or through the modal login form. User config
 * and proxy settings are loaded after that. When the shell starts loading, a repeating timer posts
 * a heartbeat and shows a forced-logout dialog when the server answers 0; the timer is stopped
 * when the shell has loaded. On exit the shared token source is cancelled and the config and
 * user-action file are saved.
 */
using System;
using DorlaTo.Platform.Core.App;
using System.Timers;
using System.Windows.Forms;
using DorlaTo.Core.VModel;
using log4net;
using System.IO;
using DorlaTo.Common;
using System.Runtime.InteropServices;
using System.Collections;
using RestSharp;
using DorlaTo.Core.View;
using DorlaTo.Common.Controls;
using DorlaTo.Model.Database;
using DorlaTo.Common.Global;
using DorlaTo.Platform.ICore;
using System.Drawing;
using System.Net;
using DorlaTo.Common.CharHelper;
using DorlaTo.Platform.Core.Service;
using DorlaTo.Common.Extension;
using DorlaTo.Platform.Extensions;
using System.Threading;
using System.Threading.Tasks;
using DorlaTo.Core.Models;
using DorlaTo.Book.CustomControl;
using DorlaTo.ModelService.ServerDataService;
using DorlaTo.Define;
using Unity;
using WebClient = DorlaTo.Platform.Core.App.WebClient;
using WebRequest = DorlaTo.Platform.Core.App.WebRequest;
namespace DorlaTo.Core
{
    /// <summary>
    /// 登录认证启动类
    /// </summary>
    public class LoginBoot : AppBaseBootHandler
    {
        /// <summary>
        /// Heartbeat period in milliseconds, read from the loginInterval setting in
        /// InitialRuntimeCheck.
        /// </summary>
        private int _interval;
        /// <summary>
        /// Created in InitialRuntimeCheck, so StopRuntimeCheck needs shell loading to have run
        /// first because it dereferences this field.
        /// </summary>
        private System.Timers.Timer _timer;

        /// <summary>
        /// Also serves as a guard: it is non-null while a heartbeat check or its dialog is pending,
        /// so overlapping Elapsed callbacks return early.
        /// </summary>
        private MessageBoxDlg _dialog;

        /// <summary>
        /// Set by a background task in InitialBoot; ExceSteps_AuthorizedHander waits for it to be
        /// non-null and clears it when done.
        /// </summary>
        private Form _loginView;
        /// <summary>
        /// One view model is shared by the login form and the auto-login attempt, so ErrorMessage
        /// reflects whichever of them used it last.
        /// </summary>
        private LoginViewModel _vm;

        /// <summary>
        /// Shared by every ExecuteTask overload and cancelled on application exit, so tasks that
        /// have not started yet skip their work.
        /// </summary>
        private CancellationTokenSource _tokenSource;

        private ILog _logger = LogManager.GetLogger("moduleAppStart");
        /// <summary>
        /// 初始化启动
        /// </summary>
        private void InitialBoot()
        {
            // Stores a new GlobalVariant with the app and then points the static
            // GlobalVariant.Instance at that same stored object, so both access paths share state.
            MyApp.Instance.SetStaticObject<GlobalVariant>(new GlobalVariant());
            GlobalVariant.SetInstance(MyApp.Instance.GetStaticObject<GlobalVariant>());

            // The view model must exist before the form task below runs, because that task passes
            // _vm to the form constructor.
            CreateLoginViewModel();

            //初始化取消token
            InitialTokeSource();
            //数据库升级
            UpdateDataBase();
            // Form creation and config loading are two independent tasks with no fixed order
            // between them or relative to the login step. ExceSteps_AuthorizedHander waits for
            // SystemConfig and _loginView to compensate. ExecuteTask reads _tokenSource, so
            // InitialTokeSource must come first.
            ExecuteTask(() =>
            {
                // The branch type picks one of two login form classes; both are built on the same
                // _vm.
                if (GlobalVariant.Instance.ProductProject.BranchType == BranchType.GD_SANXI)
                {
                    _loginView = new FrmSanXiPTLogin(_vm);
                }
                else
                {
                    _loginView = new FrmORGLoginNew(_vm);
                }
            });
            //设置后初始
            ExecuteTask(() =>
            {
                // The order inside this task matters. SetDefalutSystemConfig stores SystemConfig,
                // which SetNetworkProxy and SetClientId then read. The ClientId written there is
                // persisted by SaveSystemConfig on exit.
                SetDefalutUserConfig();
                SetDefalutSystemConfig();
                SetNetworkProxy();
                SetClientId();
                InitializeRecord();
            });
        }
        /// <summary>
        /// 创建登录vm
        /// </summary>
        private void CreateLoginViewModel()
        {
            _logger.Debug("CreateLoginViewModel");
            _vm = new LoginViewModel();
        }

        #region IAppBootStep成员
        /// <summary>
        /// Runs InitialBoot and then subscribes every handler that Dispose removes again.
        /// </summary>
        protected override void InitialHandler(AppBase app)
        {
            _logger.Info("登录认证初始化");
            InitialBoot();

            // ExceSteps decides when these fire. The network handler binds WebClient to the host,
            // and the authorized handler performs the login.
            ExceSteps.NetworkHander += new EventHandler<BootEventArgs>(ExceSteps_NetworkHander);
            ExceSteps.AuthorizedHander += new EventHandler<BootEventArgs>(ExceSteps_AuthorizedHander);
            //需要注册重登陆事件
            MyApp.NetworkContext.ReLogining += new MethodInvoker(NetworkContext_ReLogining);

            // The shell events control the heartbeat's lifetime: loading starts the timer, loaded
            // stops it, and exit cancels tasks and saves state.
            MyApp.Instance.ShellLoadingEvent += new MethodCallback(Instance_ShellLoading);
            MyApp.Instance.ShellLoadedEvent += new MethodCallback(Instance_ShellLoaded);
            MyApp.Instance.AppExitEvent += new MethodCallback(Instance_AppExitEvent);
        }
        /// <summary>
        /// Removing handlers with newly built delegates still works, because delegate removal
        /// matches on target and method rather than on the delegate instance.
        /// </summary>
        public override void Dispose()
        {
            _logger.Info("登录认证停止");
            ExceSteps.NetworkHander -= new EventHandler<BootEventArgs>(ExceSteps_NetworkHander);
            ExceSteps.AuthorizedHander -= new EventHandler<BootEventArgs>(ExceSteps_AuthorizedHander);
            //需要注册重登陆事件
            MyApp.NetworkContext.ReLogining -= new MethodInvoker(NetworkContext_ReLogining);

            MyApp.Instance.ShellLoadingEvent -= new MethodCallback(Instance_ShellLoading);
            MyApp.Instance.ShellLoadedEvent -= new MethodCallback(Instance_ShellLoaded);
            MyApp.Instance.AppExitEvent -= new MethodCallback(Instance_AppExitEvent);
        }
        #endregion

        #region 启动后事件
        private void Instance_ShellLoaded()
        {
            // Calls ServerAuth.SendLogoOut and then stops the heartbeat timer that
            // Instance_ShellLoading started.
            ServerAuth.SendLogoOut();
            StopRuntimeCheck();
            Build_ShellLoaded();
            // Adjusts the close-tip flags on the user config object that GetUserConfig loaded
            // after login.
            GlobalVariant.Instance.UserConfig.CloseMainFormShowTip = false;
            GlobalVariant.Instance.UserConfig.CloseTipMessageSetup = true;
        }
        #endregion

        #region 退出事件
        private void Instance_AppExitEvent()
        {
            // Cancelling first keeps queued tasks that have not begun from running. Tasks already
            // running are not interrupted, because they check the token only at start.
            CancelTokeSource();
            // SaveSystemConfig logs its own errors instead of throwing, so SaveLocalFile and
            // Build_AppExit still run.
            SaveSystemConfig();
            SaveLocalFile();
            Build_AppExit();
        }
        #endregion

        #region 加载事件
        private void Instance_ShellLoading()
        {
            // The timer starts synchronously, before the background task is queued.
            InitialRuntimeCheck();
            Build_ShellLoading();
            //用户行为记录
            ExecuteTask(() =>
            {
                // These three steps run in order on one pool thread. Only UpdateDic catches its
                // own exceptions, so a throw from UploadLocalFile skips the dictionary update.
                Build_ShellLoadingTask();
                UploadLocalFile();
                UpdateDic();
            });
        }
        #endregion

        #region 运行时检查未处理
        private void InitialRuntimeCheck()
        {
            // 300000 ms is five minutes and is passed as the fallback value for the loginInterval
            // setting.
            _interval = ConfigAppSettingsHelper.GetIntValue("loginInterval", 300000);//5分钟
            _timer = new System.Timers.Timer(_interval);
            // AutoReset keeps Elapsed firing every interval until StopRuntimeCheck stops the
            // timer.
            _timer.Enabled = true;
            _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
            _timer.AutoReset = true;
        }
        private void StopRuntimeCheck()
        {
            _timer.Stop();
            Build_RuntimeStop();
        }
        /// <summary>
        /// Raised on a thread-pool thread for each tick. It skips the check when no CAS address is
        /// known or a dialog is pending. Otherwise it posts auth_heart with the account and the
        /// CASTGC cookie, and a result of 0 shows the dialog on the UI thread.
        /// </summary>
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            //没有认证地址
            if (WebClient.CasUri == null)
            {
                return;
            }

            // A non-null dialog means an earlier tick is still checking or showing its dialog, and
            // skipping keeps a second dialog from stacking on it.
            if (_dialog != null)
            {
                return;
            }

            // Assigning before the request marks the check as in progress. Every exit path resets
            // the field to null except the result 0 branch, which leaves that reset to the UI
            // callback.
            _dialog = new MessageBoxDlg();
            try
            {
                Build_RuntimeStart();

                // WebClient is resolved on every tick, so it uses the host registration made in
                // ExceSteps_NetworkHander.
                var client = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
                var webrequest = WebRequest.Create("auth_heart", "appRequest", Method.POST);
                webrequest.AddWebParam("account", GlobalVariant.Instance.User.account);
                // If the CASTGC cookie is absent, the CookieCollection indexer yields null and
                // .Value throws. The exception lands in the catch, and _dialog is cleared for the
                // next tick.
                webrequest.AddWebParam("CASTGC", WebClient.Cookies.GetCookies(WebClient.CasUri)["CASTGC"].Value);
                var response = client.Execute<Hashtable>(webrequest);
                // Transport errors and failed platform access both only log and clear _dialog, so
                // the next tick tries again.
                if (response.ResponseStatus == ResponseStatus.Error)
                {
                    _logger.Debug("用户同时登录判断失败!");
                    _dialog = null;
                    return;
                }
                if (!response.AccessSccuessed)
                {
                    _logger.Error(response.PlatformError);
                    _dialog = null;
                    return;
                }
                // Only a result of 0 counts as the account being signed in elsewhere. Any other
                // value, for example 1, falls through to clearing _dialog with nothing shown.
                int result = Convert.ToInt32(response.Entity["result"]);
                if (result == 0)
                {
                    _logger.Debug("存在多用户的情况");
                    var mainviewService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
                    _dialog.InitialLinkData("您的帐号在另一地点登录,您被迫下线,如果这不是您本人的操作,那么您的密码可能已经泄露.\r\n建议你立即", "提示", "确定", "重新登录", "修改密码.", new Point(160, 95));
                    // The main view service is cast to Form so the dialog can be marshalled to the
                    // UI thread. BeginInvoke returns at once, so this thread exits while _dialog
                    // stays set.
                    var form = mainviewService as Form;
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        // Cancel sets ForceExit, and OK invokes the main view's exitApp action.
                        // The app exits here only when ForceExit is true, whichever button was
                        // pressed.
                        var reuslt = _dialog.ShowDialog();
                        if (reuslt == DialogResult.Cancel)
                        {
                            GlobalVariant.Instance.ForceExit = true;
                        }
                        else if (reuslt == DialogResult.OK)
                        {
                            ///修改密码
                            mainviewService.PerformClick("exitApp");
                        }
                        if (GlobalVariant.Instance.ForceExit)
                        {
                            MyApp.Instance.Exit();
                        }
                        // Clearing the field once the dialog has closed lets later ticks check
                        // again.
                        _dialog = null;
                    }));
                    return;
                }

            }
            catch (Exception ex)
            {
                _logger.ErrorFormat(ex.ToString());
            }
            _dialog = null;
        }
        #endregion

        #region 处理网络连接
        private void ExceSteps_NetworkHander(object sender, BootEventArgs e)
        {
            // The host's original string serves as the cookie domain and as the WebClient
            // constructor argument. After re-registration, later Resolve<WebClient> calls such as
            // the heartbeat's build clients bound to this host.
            string host = MyApp.HostUri.OriginalString;
            WebClient.SetCookieDomain(host);
            //必须要重新注册一次
            MyApp.ServiceLocator.GetInstance<IUnityContainer>().RegisterType<WebClient>(new Unity.Injection.InjectionMember[]
            {
                new Unity.Injection.InjectionConstructor( host) 
            });
            Build_Networkhander();
        }
        #endregion

        #region 处理登录认证
        /// <summary>
        /// Blocks the boot thread until login is settled. It sets e.Cancel to abort the boot when
        /// the form is cancelled or closed without a result, or when an exception occurs.
        /// </summary>
        private void ExceSteps_AuthorizedHander(object sender, BootEventArgs e)
        {
            _logger.Info("启动登录认证");
            try
            {
                if (GlobalVariant.Instance.SystemConfig == null || _loginView == null)
                {
                    // Loops with no delay or timeout until both InitialBoot tasks have stored
                    // SystemConfig and _loginView.
                    while (GlobalVariant.Instance.SystemConfig == null || _loginView == null)
                    {
                        //等待配置信息
                    }
                }
                // Records whether auto-login succeeded; while it stays false, the login form is
                // shown.
                bool isInit = false;

                //自动登录和包含用户信息登录
                app_user user = GlobalVariant.Instance.User;
                // Auto-login requires all of these: the runtime allows it, a stored user exists,
                // auto_login equals 1, Authentication succeeds with the decoded stored password,
                // and _vm has no error message. Short-circuiting means Authentication runs only
                // when the earlier checks pass. For example, if auto_login is null, the comparison
                // with 1 is false and the form is shown.
                if (MyApp.Runtime.EnableAutoLogin && user != null
                    && (user.auto_login == 1 && user.auto_login.HasValue 
                    && _vm.Authentication(user.account, LoginViewModel.DecropyPassword(user.password), user.auto_login.FromDatabaseLong(), user.remember_password.FromDatabaseLong())
                    && string.IsNullOrEmpty(_vm.ErrorMessage)))
                {
                        isInit = user.IsLogined = true;
                }

                if (!isInit)
                {
                    _logger.Info("loginView ShowDialog");
                    _loginView.ShowDialog();
                    // Both Cancel and None cancel the boot, and any other result, such as OK, lets
                    // it continue. The config steps below still run either way.
                    e.Cancel = _loginView.DialogResult == DialogResult.Cancel || _loginView.DialogResult == DialogResult.None;
                }
                else
                {
                    _logger.Debug("登录成功");
                }

                //获取用户配置必须在登录之后
                GetUserConfig();
                //获取代理配置必须在登录之后
                SetNetworkProxy();
            }
            catch (Exception ex)
            {
                // Any exception from the wait, the authentication or the form cancels the boot.
                _logger.Error("登录异常", ex);
                e.Cancel = true;
            }
            finally
            {
                // Cleared whatever the outcome, so this form instance serves a single login pass.
                _loginView = null;
            }
        }
        /// <summary>
        /// Builds a fresh view model and ServerAuth for the current user, calls SendLogoOut, and
        /// then authenticates again with the stored credentials. A failure is only logged, using
        /// the error message left on that view model. A non-null User is assumed.
        /// </summary>
        private void NetworkContext_ReLogining()
        {
            var user = GlobalVariant.Instance.User;
            LoginViewModel vm = new LoginViewModel();
            vm.LoginUser = user;
            ServerAuth service = new ServerAuth(vm);
            //先退出之前一次的登录
            ServerAuth.SendLogoOut();
            if (!service.Authentication(user.account, LoginViewModel.DecropyPassword(user.password), user.auto_login.FromDatabaseLong(), user.remember_password.FromDatabaseLong(), true))
            {
                _logger.Error("重新登录错误:" + vm.ErrorMessage);
            }
        }
        #endregion

        #region 处理配置信息
        /// <summary>
        /// 获取用户配置
        /// </summary>
        private void GetUserConfig()
        {
            _logger.Debug("获取用户配置");
            // Falls back to a new AppUserConfig when nothing is stored, replacing the placeholder
            // set by SetDefalutUserConfig during boot.
            var userConfig = MyApp.Facade.DaoLayer().CreateUserConfigDao().GetDefaultUserConfig();
            if (userConfig == null) userConfig = new AppUserConfig();
            GlobalVariant.Instance.UserConfig = userConfig;
            if (GlobalVariant.Instance.User == null) return;
            // Only a common_res_permit of exactly 0 forces UploadType to private and saves it,
            // while null or any other value keeps the loaded setting. userConfig and the global
            // UserConfig are the same object, so the save includes the change.
            if (GlobalVariant.Instance.User.common_res_permit == 0 &&
                GlobalVariant.Instance.User.common_res_permit != null)
            {
                GlobalVariant.Instance.UserConfig.UploadType = "private";
                MyApp.Facade.DaoLayer().CreateUserConfigDao().SaveUserConfig(userConfig);
            }
        }
        /// <summary>
        /// 设置用户信息
        /// </summary>
        private void SetDefalutUserConfig()
        {
            // Placeholder that GetUserConfig replaces after login.
            GlobalVariant.Instance.UserConfig = new AppUserConfig();
        }
        /// <summary>
        /// 获取系统配置
        /// </summary>
        private void SetDefalutSystemConfig()
        {
            _logger.Debug("获取系统配置");
            // A missing stored config becomes a new AppSystemConfig, so later readers such as
            // SetClientId and SetNetworkProxy get a non-null object.
            var systemConfig = MyApp.Facade.DaoLayer().CreateUserConfigDao().GetDefaultSystemConfig();
            Win32Helper.ClearMemorySafe();
            if (systemConfig == null) systemConfig = new AppSystemConfig();
            GlobalVariant.Instance.SystemConfig = systemConfig;
        }
        /// <summary>
        /// 保存系统配置
        /// </summary>
        private void SaveSystemConfig()
        {
            _logger.Debug("保存系统配置");
            try
            {
                MyApp.Facade.DaoLayer().CreateUserConfigDao().SaveSystemConfig(GlobalVariant.Instance.SystemConfig);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("{0}:{1}", ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// 设置客户端唯一标识号
        /// </summary>
        private void SetClientId()
        {
            _logger.Debug("设置客户端唯一标识符");
            // A new GUID is generated only when ClientId is empty; once saved on exit, the same id
            // is reused on later runs.
            if (string.IsNullOrEmpty(GlobalVariant.Instance.SystemConfig.ClientId))
            {
                GlobalVariant.Instance.SystemConfig.ClientId = Guid.NewGuid().ToString();
            }
        }
        /// <summary>
        /// 初始化行为记录
        /// </summary>
        private void InitializeRecord()
        {
            _logger.Debug("初始化行为记录");
            // Sets the names ButtonExtension uses. The callback forwards each record to
            // AddUserAction, passing recTime before actid.
            ButtonExtension.ClickTimeName = "ClickTime";
            ButtonExtension.FormLifeBeginName = "FormLifeBegin";
            ButtonExtension.FormLifeEndName = "FormLifeEnd";
            ButtonExtension.ClickRecord = (bn, actid, recTime, h) =>
            {
                MyApp.Facade.BusLayer().UserAction.AddUserAction(bn, recTime, actid, h);
            };
        }
        /// <summary>
        /// 上次操作日志到服务器上
        /// </summary>
        public void UploadLocalFile()
        {
            _logger.Debug("上传用户行为的文件到服务器");
            // Runs during shell loading, while SaveLocalFile runs on application exit.
            MyApp.Facade.BusLayer().UserAction.UploadLocalFile();
        }
        private void UpdateDic()
        {
            _logger.Debug("更新数据字典");
            // Failures are logged at debug level only, so a failed dictionary update does not
            // reach the task.
            Dic_SvrManager dicsvr = new Dic_SvrManager();
            try
            {
                dicsvr.GetDic_SvrList();
            }
            catch (Exception ex)
            {
                _logger.Debug(ex);
            }
        }
        public void SaveLocalFile()
        {
            _logger.Debug("保存用户行为的文件到本地文件");
            MyApp.Facade.BusLayer().UserAction.SaveLocalFile();
        }
        #endregion

        #region 处理数据库升级
        /// <summary>
        /// 升级数据库
        /// </summary>
        private void UpdateDataBase()
        {
            // The update runs only when update.sql exists in the database folder, and deleting it
            // after success makes it run once.
            string scriptPath = MyApp.Instance.DataBasePath("update.sql");
            if (!File.Exists(scriptPath)) return;
            _logger.Info("执行数据库更新脚本> 开始");
            var dbName = Build_GetDataBaseName();
            var dbPath = MyApp.Instance.DataBasePath(dbName);
            // The backup path is the database path with .bak appended, for example X.db3 becomes
            // X.db3.bak.
            var dbDest = dbPath + ".bak";
            try
            {
                _logger.Debug("执行数据库更新脚本> 读取脚本");
                var script = File.ReadAllText(scriptPath);
                // An empty script returns before any backup is made and leaves update.sql in
                // place.
                if (string.IsNullOrEmpty(script)) return;
                if (File.Exists(dbPath))
                {
                    _logger.Debug("执行数据库更新脚本> 备份数据库");
                    // The true argument overwrites any older backup.
                    File.Copy(dbPath, dbDest, true);
                }
                _logger.Debug("执行数据库更新脚本> 执行脚本");
                MyApp.Facade.DaoLayer().CreateSqliteDBDao().ExecuteNonQuery(script);
                _logger.Debug("执行数据库更新脚本> 删除备份");
                // The backup is deleted before the script. If deleting the script then fails, the
                // catch finds no backup and restores nothing, and the script runs again on the
                // next start.
                File.Delete(dbDest);
                _logger.Debug("执行数据库更新脚本> 删除脚本");
                File.Delete(scriptPath);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("更新数据库错误> {0}-{1}", ex.Message, ex.StackTrace);
                // After a failed update, the backup, if one exists, is copied back over the
                // database, and the script stays for the next boot.
                if (File.Exists(dbDest))
                    File.Copy(dbDest, dbPath, true);
            }
            _logger.Info("执行数据库更新脚本> 结束");
        }
        #endregion

        #region 处理CookieManager和代理(修复)
        /// <summary>
        /// 设置代理地址(修复代理服务)
        /// </summary>
        private void SetNetworkProxy()
        {
            // Runs during boot and again after login. When UseProxy is off, WebClient.WebProxy is
            // left as it was. The password is masked in the log.
            if (GlobalVariant.Instance.SystemConfig.UseProxy)
            {
                _logger.DebugFormat("使用代理登录:[{0}-{1},{2}]", GlobalVariant.Instance.SystemConfig.HttpAddress,
                    GlobalVariant.Instance.SystemConfig.HttpUserName,
                    "******");
                // WebProxy arguments are address, bypass-on-local, a null bypass list and network
                // credentials built from the stored user, password and domain.
                WebClient.WebProxy = new WebProxy(GlobalVariant.Instance.SystemConfig.HttpAddress,
                               GlobalVariant.Instance.SystemConfig.HttpBypassProxyOnlocal, null,
                               new NetworkCredential(GlobalVariant.Instance.SystemConfig.HttpUserName,
                                   GlobalVariant.Instance.SystemConfig.HttpPassword,
                                   GlobalVariant.Instance.SystemConfig.HttpDomain));
                WebBrowserCookieHelper.SetProxy(true, GlobalVariant.Instance.SystemConfig.SocketAddress);
            }
        }
        #endregion

        #region 多线程
        /// <summary>
        /// 初始化token
        /// </summary>
        private void InitialTokeSource()
        {
            // Must run before any ExecuteTask call, because each overload reads this field's
            // Token.
            _tokenSource = new CancellationTokenSource();
        }
        /// <summary>
        /// 结束所以线程
        /// </summary>
        private void CancelTokeSource()
        {
            // Affects only tasks that have not yet started; running ones finish normally.
            _tokenSource.Cancel();
        }
        /// <summary>
        /// 启动线程
        /// </summary>
        /// <param name="function"></param>
        private void ExecuteTask(Action function)
        {
            // Passing the token to StartNew keeps a task cancelled before it starts from running
            // its delegate, and the in-body check covers cancellation between scheduling and
            // start. The task is not returned, so its exceptions are never observed here.
            TaskFactory factory = new TaskFactory();
            CancellationToken token = _tokenSource.Token;

            var task = factory.StartNew(() =>
            {
                if (token.IsCancellationRequested)
                {
                    token.ThrowIfCancellationRequested();
                }
                function.Invoke();
            }, token);
        }
        /// <summary>
        /// 执行线程
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="function"></param>
        /// <returns></returns>
        private Task<TResult> ExecuteTask<TResult>(Func<TResult> function)
        {
            // Same pattern as the void overload, but the task is returned. If it is cancelled, it
            // ends Canceled and reading Result throws.
            TaskFactory factory = new TaskFactory();
            CancellationToken token = _tokenSource.Token;
            var task = factory.StartNew<TResult>(() =>
            {
                if (token.IsCancellationRequested)
                {
                    token.ThrowIfCancellationRequested();
                }
                return function.Invoke();
            }, token);
            return task;
        }
        /// <summary>
        /// 带参数的执行线程
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="function"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private Task<TResult> ExecuteTask<TResult>(Func<object, TResult> function, object param)
        {
            TaskFactory factory = new TaskFactory();
            CancellationToken token = _tokenSource.Token;

            // The argument travels through StartNew's state parameter and reaches function as p.
            var task = factory.StartNew<TResult>((object p) =>
            {
                if (token.IsCancellationRequested)
                {
                    token.ThrowIfCancellationRequested();
                }
                return function.Invoke(p);
            }, param, token);
            return task;
        }

        #endregion
        #region 扩展
        /// <summary>
        /// Every Build_ method here has an empty body except Build_GetDataBaseName, so calls to
        /// them do nothing.
        /// </summary>
        void Build_Initial()
        {
        }
        #region
        /// <summary>
        /// Combined with DataBasePath in UpdateDataBase to locate the database file to back up and
        /// restore.
        /// </summary>
        string Build_GetDataBaseName()
        {
            return "UClass3.0Client.db3";
        }
        void Build_Networkhander()
        {

        }
        void Build_ShellLoading()
        {
        }
        void Build_RuntimeStart()
        {

        }
        void Build_RuntimeStop()
        {

        }
        static void Build_AppExit()
        {
        }
        static void Build_ShellLoadingTask()
        {
        }
        void Build_ShellLoaded()
        {

        }
        #endregion
        #endregion
    }
}
