/*
 * Browser control that, before each navigation, records the requested URL and copies the shared
 * WebClient cookies for that URL into the browser. This lets platform pages open within the
 * current session. A separate static holder keeps the proxy choice and its address.
 */
using System;
using System.Net;
using System.Windows.Forms;
using DorlaTo.Common.CharHelper;

namespace DorlaTo.Platform.Core.App {
    /// <summary>
    /// 显示平台页面的浏览器：带上平台会话的 Cookie，记录所打开的地址
    /// </summary>
    public class WebBrowserExt : WebBrowser {
        /// <summary>
        /// 最后请求打开的地址
        /// </summary>
        public Uri RequestedUrl { get; private set; }

        /// <summary>
        /// 交给页面的平台 Cookie（名称=值）
        /// </summary>
        public string SessionCookies { get; private set; }

        /// <summary>
        /// 初始设置：不显示脚本错误和右键菜单
        /// </summary>
        public void Initial() {
            ScriptErrorsSuppressed = true;
            IsWebBrowserContextMenuEnabled = false;
            WebBrowserShortcutsEnabled = false;
        }

        /// <summary>
        /// 地址相同时刷新，否则打开该地址
        /// </summary>
        public void SetUrlOrRefresh(string url, string targetFrameName) {
            // The comparison is exact string equality, so "…/a" and "…/a/" differ and lead to a
            // new navigation.
            if (RequestedUrl != null && RequestedUrl.OriginalString == url) Refresh();
            else Navigate(url, targetFrameName);
        }

        /// <summary>
        /// These methods hide the base ones with new rather than override them. Only calls made
        /// through a WebBrowserExt reference record the URL and set cookies. new Uri throws on a
        /// relative or malformed string.
        /// </summary>
        public new void Navigate(string url, string targetFrameName) {
            Navigate(new Uri(url), targetFrameName);
        }

        public new void Navigate(Uri url) {
            Navigate(url, null);
        }

        public new void Navigate(Uri url, string targetFrameName) {
            RequestedUrl = url;
            // Cookies are written before base.Navigate so the first request already carries them.
            SetSessionCookies(url);
            base.Navigate(url, targetFrameName);
        }

        /// <summary>
        /// 把平台的 Cookie 写给浏览器（Windows 下经 wininet）
        /// </summary>
        void SetSessionCookies(Uri url) {
            CookieCollection cookies = WebClient.Cookies.GetCookies(url);
            SessionCookies = WebClient.Cookies.GetCookieHeader(url);
            // On other platforms only the header text in SessionCookies is kept.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            foreach (Cookie cookie in cookies)
                Win32Helper.InternetSetCookieSafe(url.ToString(), cookie.Name, cookie.Value);
        }
    }

    /// <summary>
    /// 浏览器的代理设置
    /// </summary>
    public static class WebBrowserCookieHelper {
        public static bool UseProxy { get; private set; }
        public static string ProxyAddress { get; private set; }

        /// <summary>
        /// 设置浏览器使用的代理
        /// </summary>
        public static void SetProxy(bool useProxy, string address) {
            UseProxy = useProxy;
            // When the proxy is off, the address is cleared to an empty string.
            ProxyAddress = useProxy ? address : "";
        }
    }
}
