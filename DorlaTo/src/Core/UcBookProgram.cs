/*
 * Runs the application's start and shutdown side tasks. Begin starts the asynchronous global load,
 * a one-shot WinForms timer that checks for updates, the time-statistics switch and a repeating
 * background timer that clears memory. End stops the memory timer and the update timer; it must
 * follow Begin, because the memory timer is used without a null check. The HTTP monitor part
 * rewrites the Cookie header of requests to the Valtetro host using cookies held by the WebClient.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using log4net;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Core.App;
using Unity;
using DorlaTo.Common.XmlHelper;
using DorlaTo.Core.View;
using System.Diagnostics;
using DorlaTo.Platform.Util;
using System.Threading;
using Fiddler;
using DorlaTo.Define;
using DorlaTo.Common.CharHelper;
namespace DorlaTo.Core
{
    public class UcBookProgram
    {
        private ILog _logger = LogManager.GetLogger("moduleAppStart");
        /// <summary>
        /// Cookie names read from the WebClient container and placed first in the rebuilt Cookie
        /// header.
        /// </summary>
        public String ValtetroUserType = "userType";
        public String ValtetroJessionID = "JSESSIONID";
        const string COOKIENAME = "Cookie";

        #region 生命周期开始和结束方法

        /// <summary>
        /// 应用开始
        /// </summary>
        internal void Begin()
        {
            GlobalEnvironment.Instance.StartAsyc();//开启异步全局变量加载
            InitialUpdateProgram();
            TimeStatisticEnable();
            StartMemoryClear();
        }

        /// <summary>
        /// 应用程序结束部分
        /// </summary>
        internal void End()
        {
            //内存清理
            StopMemoryClear();
            EndSplash();
            StopUpdateProgram();
        }
        
        /// <summary>
        /// 是否开启时间统计
        /// </summary>
        private void TimeStatisticEnable()
        {
            TimeStatistic.Enable = ConfigAppSettingsHelper.GetBooleanValue("TimeStatistic", false);
        }

        #endregion
        #region 程序更新

        /// <summary>
        /// 初始化更新程序
        /// </summary>
        private void InitialUpdateProgram()
        {
            // updatelater is the delay in milliseconds before the single update check, default
            // 30000. Interval is clamped to at least 1 because a WinForms Timer rejects smaller
            // values. The timer only starts when the setting exceeds 1, so 0 or 1 turns the check
            // off.
            int interval = ConfigAppSettingsHelper.GetIntValue("updatelater", 30000);

            _timer2 = new System.Windows.Forms.Timer();
            _timer2.Enabled = false;     
            _timer2.Interval = Math.Max(interval, 1);
            _timer2.Tick += new EventHandler(_timer2_Tick);
            if (interval > 1)
            {
                _timer2.Enabled = true;
                _timer2.Start();
            }
        }

        /// <summary>
        /// 停止更新程序
        /// </summary>
        private void StopUpdateProgram()
        {
            if (_timer2 != null)
            {
                _timer2.Stop();
            }
        }


        /// <summary>
        /// 检查更新程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _timer2_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer atimer = sender as System.Windows.Forms.Timer;
            // Disabling the timer on its first tick makes the check run once per start. The tick
            // runs on the UI thread, so the update form can be shown directly.
            atimer.Enabled = false;
            AutoUpdateHelper autoUpdateHelper = new AutoUpdateHelper();
            string downloadUrl="";
            bool isNeedUpdate = autoUpdateHelper.IsNeedUpdate(out downloadUrl);
            if (isNeedUpdate)
            {
                new FrmAutoUpdate(downloadUrl, true, true).Show();
            }
        }

        #endregion

        #region Http监听器
        /// <summary>
        /// 打开HTTP监测器
        /// </summary>
        private void HttpMonitorEnable()
        {
            bool isOpen = ConfigAppSettingsHelper.GetBooleanValue("httpLog", false);

            HttpMonitor.Instance.HttpHeaderCapturing += Instance_HttpHeaderCaptureing;
            HttpMonitor.Instance.ChangeRequestHeadering += Instance_ChangeRequestHeadering;
            HttpMonitor.Instance.AddProcessID(Process.GetCurrentProcess().Id);
            HttpMonitor.Instance.Startup(isOpen);
        }

        bool Instance_HttpHeaderCaptureing(Session oSession)
        {
            // Only traffic to the Valtetro host is captured.
            return oSession.host == WebClient.ValtetroUri.Host;
        }

        void Instance_ChangeRequestHeadering(Session oSession)
        {
            if (WebClient.ValtetroUri == null)
            {
                return;
            }
            WebClient webClient = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
            if (webClient == null)
            {
                return;
            }

            // Rebuilds the Cookie header for the Valtetro host: userType and JSESSIONID come from
            // the client's cookie container first, and any browser-sent copies of those two names
            // are dropped.
            if (oSession.host == WebClient.ValtetroUri.Host)
            {
                var headers = oSession.oRequest.headers;
                // Example: container cookies userType=1 and JSESSIONID=abc, with a browser header
                // "a=1; JSESSIONID=old", rebuild to "userType=1;JSESSIONID=abc;a=1;".
                string[] cookiestrs = headers[COOKIENAME].Split(';');
                string ValtetroUserTypeCookie1 = AppendLastChar(webClient.CookieContainer.GetCookies(WebClient.ValtetroUri)[ValtetroUserType]);
                string ValtetroJessionIDCookie = AppendLastChar(webClient.CookieContainer.GetCookies(WebClient.ValtetroUri)[ValtetroJessionID]);
                StringBuilder strb = new StringBuilder();
                if (!String.IsNullOrEmpty(ValtetroUserTypeCookie1))
                    strb.Append(ValtetroUserTypeCookie1);
                if (!String.IsNullOrEmpty(ValtetroJessionIDCookie))
                    strb.Append(ValtetroJessionIDCookie);
                foreach (string item in cookiestrs)
                {
                    // The check is a case-insensitive substring test on the whole piece, so any
                    // cookie whose name or value contains USERTYPE or JSESSIONID is dropped too.
                    if (!String.IsNullOrWhiteSpace(item) && !item.ToUpper().Contains("USERTYPE") && !item.ToUpper().Contains("JSESSIONID"))
                    {
                        strb.Append(AppendLastChar(item));
                    }
                }
                headers[COOKIENAME] = strb.ToString();
            }
        }

        private string AppendLastChar(object o)
        {
            // Returns "" for null and otherwise ensures exactly one trailing semicolon, so
            // appended pieces stay separated: "a=1" becomes "a=1;", and "a=1;" is left as it is.
            if (o == null)
            {
                return "";
            }
            string val = o.ToString();
            if (val[val.Length - 1]!=';')
            {
                val = val + ';';
            }
            return val;
        }

        /// <summary>
        /// 关闭HTTP监听器
        /// </summary>
        private void HttpMonitorDiable()
        {
            HttpMonitor.Instance.Shutdown();
        }

        #endregion

        /// <summary>
        /// 结束欢迎画面
        /// </summary>
        private void EndSplash()
        {
        }
       
        #region 内存清理

        /// <summary>
        /// 开启定时器清理内存
        /// </summary>
        private void StartMemoryClear()
        {
            // memInterval is in milliseconds, default 300000 (five minutes). With AutoReset set,
            // the clear repeats until StopMemoryClear is called.
            int interval = ConfigAppSettingsHelper.GetIntValue("memInterval", 300000);
            _timer = new System.Timers.Timer(interval);
            _timer.Enabled = true;
            _timer.Elapsed += new System.Timers.ElapsedEventHandler(_timer_Elapsed);
            _timer.AutoReset = true;
            _timer.Start();
        }

        /// <summary>
        /// 停止内存清理
        /// </summary>
        private void StopMemoryClear()
        {
            _timer.Stop();
        }

        private System.Windows.Forms.Timer _timer2;
        private System.Timers.Timer _timer;

        /// <summary>
        /// 定时器事件同时清理垃圾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Runs on a thread-pool thread of System.Timers.Timer. Any failure is ignored and
                // the next interval tries again.
                Win32Helper.ClearMemorySafe();
            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}
