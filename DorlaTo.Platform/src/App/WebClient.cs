/*
 * Client for the platform's interface calls, built on RestSharp. A WebRequest puts the interface
 * id first and then the caller's parameters. WebClient.Execute sends it with a fresh RestClient
 * that uses the one static cookie container, a 30-second timeout and the optional static proxy.
 * WebResponse<T> then unpacks the JSON envelope into a success flag, an error code and an entity.
 * Because the container is static, a login made through any instance is seen by every instance and
 * by WebBrowserExt.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace DorlaTo.Platform.Core.App {
    /// <summary>
    /// 平台接口的请求：接口名和参数，以表单提交到 appRequest
    /// </summary>
    public class WebRequest {
        /// <summary>
        /// 请求中接口名的参数名
        /// </summary>
        public const string InterfaceParam = "_APP_INTERFACE_ID";

        /// <summary>
        /// The underlying RestSharp request. It is internal so that only WebClient sends it.
        /// </summary>
        internal readonly RestRequest Request;

        /// <summary>
        /// The constructor is private, so instances come only from Create.
        /// </summary>
        WebRequest(string interfaceId, string resource, Method method) {
            InterfaceId = interfaceId;
            Request = new RestRequest(resource, method);
            Request.AddParameter(InterfaceParam, interfaceId);
        }

        public string InterfaceId { get; private set; }

        public static WebRequest Create(string interfaceId, string resource, Method method) {
            return new WebRequest(interfaceId, resource, method);
        }

        public void AddWebParam(string name, object value) {
            // Null becomes an empty string and other values are sent as their ToString text.
            // RestSharp's AddParameter sends these as form fields on POST and as query values on
            // GET.
            Request.AddParameter(name, value == null ? "" : value.ToString());
        }

        public void AddHeader(string name, string value) {
            Request.AddHeader(name, value);
        }

        public void AddFile(string name, string path) {
            Request.AddFile(name, path);
        }
    }

    /// <summary>
    /// 平台的应答：{"success":bool,"errorCode":string,"data":{...}}，实体取自 data
    /// </summary>
    public class WebResponse<T> {
        JToken _body;

        public ResponseStatus ResponseStatus { get; internal set; }
        public HttpStatusCode StatusCode { get; internal set; }
        public bool AccessSccuessed { get; internal set; }
        public string PlatformError { get; internal set; }
        public T Entity { get; internal set; }

        internal void Read(IRestResponse response) {
            ResponseStatus = response.ResponseStatus;
            StatusCode = response.StatusCode;
            // On a transport failure or a non-200 status the body is not parsed, so
            // AccessSccuessed stays false and Entity stays default.
            if (response.ResponseStatus != ResponseStatus.Completed || response.StatusCode != HttpStatusCode.OK) {
                PlatformError = response.ErrorMessage ?? response.StatusDescription;
                return;
            }
            // A body that is not a JSON object makes JObject.Parse throw, and that exception
            // reaches the caller of Execute<T>.
            JObject envelope = JObject.Parse(response.Content);
            // A missing or null success field counts as false.
            AccessSccuessed = (bool?)envelope["success"] ?? false;
            PlatformError = (string)envelope["errorCode"];
            _body = envelope["data"];
            // Entity stays default when data is missing or is JSON null.
            if (_body != null && _body.Type != JTokenType.Null) Entity = _body.ToObject<T>();
        }

        /// <summary>
        /// 应答数据中指定名称的值
        /// </summary>
        public TValue GetPropertieFromBody<TValue>(string name) {
            // Only an object body has named values. For data {"id":5},
            // GetPropertieFromBody<int>("id") gives 5, and any absent name gives default.
            JToken token = _body is JObject ? _body[name] : null;
            return token == null || token.Type == JTokenType.Null ? default(TValue) : token.ToObject<TValue>();
        }
    }

    /// <summary>
    /// 平台接口的客户端；所有客户端共用一个 Cookie 容器
    /// </summary>
    public class WebClient {
        /// <summary>
        /// One container serves the whole process and is shared by every instance and by the
        /// browser control.
        /// </summary>
        static readonly CookieContainer _cookies = new CookieContainer();
        static string _cookieDomain;

        public WebClient(string host) {
            BaseUrl = host;
        }

        public string BaseUrl { get; set; }

        /// <summary>
        /// 认证中心地址
        /// </summary>
        public static Uri CasUri { get; set; } = ConfigUri("casUri");
        /// <summary>
        /// 主站地址（以 / 结尾）
        /// </summary>
        public static Uri MainboUri { get; set; } = ConfigUri("mainboUri");
        /// <summary>
        /// 账号管理站点地址
        /// </summary>
        public static Uri ValtetroUri { get; set; } = ConfigUri("valtetroUri");

        /// <summary>
        /// The static Cookies and the instance CookieContainer return the same container.
        /// </summary>
        public static CookieContainer Cookies {
            get { return _cookies; }
        }

        public CookieContainer CookieContainer {
            get { return _cookies; }
        }

        public static IWebProxy WebProxy { get; set; }

        static Uri ConfigUri(string name) {
            string value = ConfigurationManager.AppSettings[name];
            // A missing or empty setting gives null. A malformed one throws while the static
            // fields initialise, which surfaces as a TypeInitializationException on first use of
            // the class.
            return string.IsNullOrEmpty(value) ? null : new Uri(value);
        }

        /// <summary>
        /// 设置 Cookie 所属的平台域
        /// </summary>
        public static void SetCookieDomain(string host) {
            // Only the host part of the URI is kept.
            _cookieDomain = new Uri(host).Host;
        }

        public static string CookieDomain {
            get { return _cookieDomain; }
        }

        /// <summary>
        /// 认证中心的 Cookie 值
        /// </summary>
        public static string GetCasCook(string name) {
            // Returns null when no CasUri is configured or the cookie is absent.
            if (CasUri == null) return null;
            Cookie cookie = _cookies.GetCookies(CasUri)[name];
            return cookie == null ? null : cookie.Value;
        }

        public void SetCookie(Uri uri, string name, string value, string path) {
            if (uri == null) return;
            _cookies.Add(uri, new Cookie(name, value ?? "", path));
            // When a platform domain is set and differs from uri's host, the cookie is also stored
            // under that domain so requests to the platform carry it too.
            if (_cookieDomain != null && _cookieDomain != uri.Host)
                _cookies.Add(new Cookie(name, value ?? "", path, _cookieDomain));
        }

        public WebResponse<T> Execute<T>(WebRequest request) {
            WebResponse<T> response = new WebResponse<T>();
            response.Read(Execute(request));
            return response;
        }

        /// <summary>
        /// 发送请求，返回原始的应答
        /// </summary>
        public IRestResponse Execute(WebRequest request) {
            // A new client is made for each call, and cookies set by responses land in the shared
            // container.
            RestClient client = new RestClient(BaseUrl);
            client.CookieContainer = _cookies;
            if (WebProxy != null) client.Proxy = WebProxy;
            client.Timeout = 30000;
            return client.Execute(request.Request);
        }
    }
}
