/*
 * Runs an OAuth 1.0 three-step sign-in against a remote API, then syncs the signed-in user to a
 * second platform through a REST client. One shared instance holds state across calls.
 * ResquestToken stores the request token and the authorization URL, and AccessToken stores the
 * access token pair. getStepEcho fills userbasic, and getUserInfo fills the teacher, admin or
 * student details chosen by userbasic.UserType. CheckUser and AnsyUser then read those fields, so
 * the calls must run in that order. Each OAuth request is signed through OauthWebServiceHelper,
 * sent as GET with a 30-second timeout, and read back as GB2312 text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using Unity;
using DorlaTo.Common;
using DorlaTo.Common.CharHelper;
using DorlaTo.Common.Global;
using DorlaTo.Common.Json;
using DorlaTo.Model.CommidityModel;


namespace DorlaTo.Core.FenvivioOauth
{
    public class OauthAPIHelper
    {
        /// <summary>
        /// Request token pair stored by ResquestToken only when the token response parsed.
        /// </summary>
        public  string _mtoken { get; set; }
        public string _msecret { get; set; }
        public string _oauth_verfier { get; set; }
        /// <summary>
        /// Access token pair stored by AccessToken on success; callers pass these values into
        /// getStepEcho and getUserInfo.
        /// </summary>
        public string _accessToken { get; set; }
        public string _accessSecret { get; set; }
        /// <summary>
        /// Filled only when a user JSON body fails to parse as the expected type, by parsing the
        /// same body again as ErrorCodes.
        /// </summary>
        public ErrorCodes error;
        /// <summary>
        /// Set by getStepEcho; getUserInfo, CheckUser and AnsyUser all read it, so it must be
        /// filled first.
        /// </summary>
        public UserBaseInfo userbasic; 
        public UserInfoExStudent userinfo_st;
        public UserInfoExTeacher usetinfo_te;
        public UserInfoExAdmin usetinfo_AD;
        public bool _IsSuccess = false;
        static OauthAPIHelper _instance=null;




        private log4net.ILog _logger = log4net.LogManager.GetLogger("moduleCore");
        /// <summary>
        /// Copied into every signing model built below.
        /// </summary>
        private string ConsumerKey = "YOUR_CONSUMER_KEY";
        private string ConsumerSecret = "YOUR_CONSUMER_SECRET";
        //接入点域名
        private string urlPath = ConfigAppSettingsHelper.GetStringValue("yangguanzhaimima", "api.eduplatform.example");
        /// <summary>
        /// Authorization URL built by ResquestToken; it is assigned even when the token response
        /// was "error".
        /// </summary>
        public string urlShouQuan = string.Empty;
        /// <summary>
        /// 单例
        /// </summary>
        public static OauthAPIHelper Instance
        {
            get
            {
                // Created on first access; after that every caller shares one object and the
                // tokens and user data stored on it.
                if (_instance == null)
                {
                    _instance = new OauthAPIHelper();
                }
                return _instance;
            }
        }
        #region API认证中心
        public string ErrorMessage { get; set; }
        /// <summary>
        /// 请求授权
        /// </summary>
        /// <returns></returns>
        public bool ResquestToken()
        {
            bool isOk = false;

            OauthSignModel oauth = new OauthSignModel();
            oauth.ConsumerKey = ConsumerKey;
            oauth.ConsumerSecret = ConsumerSecret;
            // The nonce and the timestamp each come from a separate remote call, so every request
            // here costs four service round trips before the HTTP request itself.
            oauth.Nonce = OauthWebServiceHelper.NonceCreate();
            oauth.SignatureMethod = "HMAC-SHA1";
            oauth.Timestamp = OauthWebServiceHelper.TimestampCreate();
            oauth.Version = "1.0";
            // In OAuth 1.0, "oob" asks for an out-of-band verifier instead of a redirect; that
            // verifier is what AccessToken later receives.
            oauth.Callback = "oob";
            oauth.Scope = "basic user_more";
            // Token, secret and verifier are empty because no token exists yet at this step.
            oauth.Token = "";
            oauth.Secret = "";
            oauth.Verifier = "";
            oauth.HttpMethod = httpMethod.POST;
            oauth.ApiUrl = urlPath + "oauth/RequestToken";
            // The signature is set before UrlCreateEx, which receives the same model with the
            // signature in it.
            oauth.Signature = OauthWebServiceHelper.SignatureCreateEx(oauth, apiType.token);
            string url = OauthWebServiceHelper.UrlCreateEx(oauth, apiType.token);
            //初始化WebRequest对象
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            //设置请求方式：GET/POST
            req.Method = "GET";
            //设置连接超时时间
            req.Timeout = 30000;

            try
            {
                StringBuilder builder = new StringBuilder();
                /***************通过HttpWebRequest的GetResponse()方法获取HttpWebResponse***************/
                HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();

                /***************利用HttpWebResponse的GetResponseStream()来创建StreamReader***************/
                Stream stream = rsp.GetResponseStream();
                StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("gb2312"));


                // Reads in 265-char chunks until Read returns 0 at the end of the stream; for
                // example, a 600-char body arrives as 265 + 265 + 70.
                char[] cbuffer = new char[265];
                int length = streamReader.Read(cbuffer, 0, 265);
                while (length > 0)
                {
                    String str = new String(cbuffer, 0, length);
                    builder.Append(str);
                    length = streamReader.Read(cbuffer, 0, 265);
                }

                //关闭相应流
                streamReader.Close();
                stream.Close();

                // Example: the body "oauth_token=abc&oauth_token_secret=xyz" gives token "abc" and
                // secret "xyz"; a body without '&' makes both "error".
                string token = getAuth(builder.ToString(), "oauth_token");
                string secret = getAuth(builder.ToString(), "oauth_token_secret");

                oauth.Token = token;
                oauth.Secret = secret;

                // The same model is reused with the new token pair and the authorize endpoint; the
                // verifier stays empty.
                oauth.ApiUrl = urlPath + "oauth/Authorize";

                string _url = OauthWebServiceHelper.UrlCreateEx(oauth, apiType.authorize);//请求授权URL
                urlShouQuan = _url;
                // Only a body containing '&' counts as success; the token pair is then stored on
                // the instance.
                if (token != "error")
                {
                    _mtoken = token;
                    _msecret = secret;
                    isOk = true;
                }
                else
                {
                    isOk = false;
                }
            }
            catch (WebException ex)
            {
                /***************处理异常***************/
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                // Any HTTP error or timeout gives false; other exception types are not caught here
                // and reach the caller.
                isOk = false;
            }
            return isOk;
        }
        /// <summary>
        /// 获得AccessToken
        /// </summary>
        /// <returns></returns>
        public bool AccessToken(string mtoken, string msecret, string oauth_verfier)
        {
            bool isOk = false;

            OauthSignModel oauth = new OauthSignModel();
            oauth.ConsumerKey = ConsumerKey;
            oauth.ConsumerSecret = ConsumerSecret;
            oauth.Nonce = OauthWebServiceHelper.NonceCreate();
            oauth.SignatureMethod = "HMAC-SHA1";
            oauth.Timestamp = OauthWebServiceHelper.TimestampCreate();
            oauth.Version = "1.0";
            // The request token, its secret and the user's verifier from the authorize step are
            // signed in with apiType.accessToken.
            oauth.Token = mtoken;
            oauth.Secret = msecret;
            oauth.Verifier = oauth_verfier;
            oauth.HttpMethod = httpMethod.POST;
            oauth.ApiUrl = urlPath + "oauth/accessToken";
            oauth.Signature = OauthWebServiceHelper.SignatureCreateEx(oauth, apiType.accessToken);
            string url = OauthWebServiceHelper.UrlCreateEx(oauth, apiType.accessToken);
            //初始化WebRequest对象
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            //设置请求方式：GET/POST
            req.Method = "GET";
            //设置连接超时时间
            req.Timeout = 30000;

            try
            {
                StringBuilder builder = new StringBuilder();
                /***************通过HttpWebRequest的GetResponse()方法获取HttpWebResponse***************/
                HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();

                /***************利用HttpWebResponse的GetResponseStream()来创建StreamReader***************/
                Stream stream = rsp.GetResponseStream();
                StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("gb2312"));

                char[] cbuffer = new char[265];
                int length = streamReader.Read(cbuffer, 0, 265);
                while (length > 0)
                {
                    String str = new String(cbuffer, 0, length);
                    builder.Append(str);
                    length = streamReader.Read(cbuffer, 0, 265);
                }

                //关闭相应流
                streamReader.Close();
                stream.Close();

                string token = getAuth(builder.ToString(), "oauth_token");
                string secret = getAuth(builder.ToString(), "oauth_token_secret");

                // Checks the secret instead of the token; both come from the same body, so each is
                // "error" exactly when the body has no '&'.
                if (secret != "error")
                {
                    _accessSecret = secret;
                    _accessToken = token;
                    isOk = true;
                }
                else
                {
                    isOk = false;
                }
            }
            catch (WebException ex)
            {
                /***************处理异常***************/
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                isOk = false;
            }
            return isOk;
        }
        /// <summary>
        /// 获取当前用户
        /// </summary>
        /// <param name="accessToken"></param>
        /// <param name="accessSecret"></param>
        public bool getStepEcho(string accessToken, string accessSecret)
        {
            bool isOk = false;

            OauthSignModel oauth = new OauthSignModel();

            oauth.Nonce = OauthWebServiceHelper.NonceCreate();
            oauth.SignatureMethod = "HMAC-SHA1";
            oauth.Timestamp = OauthWebServiceHelper.TimestampCreate();
            oauth.Version = "1.0";
            oauth.ConsumerKey = ConsumerKey;
            oauth.ConsumerSecret = ConsumerSecret;

            // The access token pair from AccessToken signs this call with apiType.access; no
            // verifier is set.
            oauth.Token = accessToken;
            oauth.Secret = accessSecret;

            oauth.HttpMethod = httpMethod.POST;
            oauth.ApiUrl = urlPath + "users/me.json";
            oauth.Signature = OauthWebServiceHelper.SignatureCreateEx(oauth, apiType.access);
            string url = OauthWebServiceHelper.UrlCreateEx(oauth, apiType.access);

            //初始化WebRequest对象
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            //设置请求方式：GET/POST
            req.Method = "GET";
            //设置连接超时时间
            req.Timeout = 30000;

            try
            {
                StringBuilder builder = new StringBuilder();
                /***************通过HttpWebRequest的GetResponse()方法获取HttpWebResponse***************/
                HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();

                /***************利用HttpWebResponse的GetResponseStream()来创建StreamReader***************/
                Stream stream = rsp.GetResponseStream();
                StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("GB2312"));
                char[] cbuffer = new char[265];
                int length = streamReader.Read(cbuffer, 0, 265);

                //循环读取返回数据
                while (length > 0)
                {
                    String str = new String(cbuffer, 0, length);
                    builder.Append(str);
                    length = streamReader.Read(cbuffer, 0, 265);
                }

                //关闭相应流
                streamReader.Close();
                stream.Close();
                try
                {

                    // If the body parses as UserBaseInfo the call succeeds; an exception from that
                    // parse sends the same body to ErrorCodes, and an exception there leaves the
                    // method, since the outer catch only handles WebException.
                    userbasic = JsonHelper.GetObjectByJson<UserBaseInfo>(builder.ToString());
                    isOk = true;
                }
                catch (Exception)
                {
                    error = JsonHelper.GetObjectByJson<ErrorCodes>(builder.ToString());
                    isOk = false;
                }
            }
            catch (WebException ex)
            {
                /***************处理异常***************/
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                isOk = false;
            }
            return isOk;
        }
        public bool getUserInfo(string accessToken, string accessSecret)
        {
            bool isOk = false;
           
            OauthSignModel oauth = new OauthSignModel();

            oauth.Nonce = OauthWebServiceHelper.NonceCreate();
            oauth.SignatureMethod = "HMAC-SHA1";
            oauth.Timestamp = OauthWebServiceHelper.TimestampCreate();
            oauth.Version = "1.0";
            oauth.ConsumerKey = ConsumerKey;
            oauth.ConsumerSecret = ConsumerSecret;

            oauth.Token = accessToken;
            oauth.Secret = accessSecret;

            oauth.HttpMethod = httpMethod.POST;
            // Signed the same way as getStepEcho, but against users/meinfo.json.
            oauth.ApiUrl = urlPath + "users/meinfo.json";
            oauth.Signature = OauthWebServiceHelper.SignatureCreateEx(oauth, apiType.access);
            string url = OauthWebServiceHelper.UrlCreateEx(oauth, apiType.access);

            //初始化WebRequest对象
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            //设置请求方式：GET/POST
            req.Method = "GET";
            //设置连接超时时间
            req.Timeout = 30000;

            try
            {
                StringBuilder builder = new StringBuilder();
                /***************通过HttpWebRequest的GetResponse()方法获取HttpWebResponse***************/
                HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();

                /***************利用HttpWebResponse的GetResponseStream()来创建StreamReader***************/
                Stream stream = rsp.GetResponseStream();
                StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("GB2312"));
                char[] cbuffer = new char[265];
                int length = streamReader.Read(cbuffer, 0, 265);

                //循环读取返回数据
                while (length > 0)
                {
                    String str = new String(cbuffer, 0, length);
                    builder.Append(str);
                    length = streamReader.Read(cbuffer, 0, 265);
                }

                //关闭相应流
                streamReader.Close();
                stream.Close();
                try
                {
                    // UserType "1" parses the body as teacher details, "2" as admin details, and
                    // any other value as student details; if userbasic is null, the resulting
                    // exception is caught here too and the body is parsed as ErrorCodes.
                    if (userbasic.UserType == "1")
                    {
                        usetinfo_te = JsonHelper.GetObjectByJson<UserInfoExTeacher>(builder.ToString());
                    }
                    else if (userbasic.UserType == "2")
                    {
                        usetinfo_AD = JsonHelper.GetObjectByJson<UserInfoExAdmin>(builder.ToString());
                    }
                    else
                    {
                        userinfo_st = JsonHelper.GetObjectByJson<UserInfoExStudent>(builder.ToString());
                    }

                    isOk = true;
                }
                catch (Exception)
                {
                    error = JsonHelper.GetObjectByJson<ErrorCodes>(builder.ToString());
                    isOk = false;
                }
            }
            catch (WebException ex)
            {
                /***************处理异常***************/
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                isOk = false;
            }
            return isOk;
        }

        /// <summary>
        /// Splits a query-string body on '&amp;' and returns the text after the first '=' in the
        /// first segment containing the name. Matching is by substring, so "oauth_token" also
        /// matches an "oauth_token_secret" segment, and the earlier segment wins. Returns an empty
        /// string when no segment matches, and "error" when the body has no '&amp;' at all.
        /// </summary>
        private string getAuth(string auth, string authParamName)
        {
            string str = String.Empty;
            if (auth.IndexOf('&') > -1)
            {
                string[] arS = auth.Split('&');
                for (int i = 0; i < arS.Length; i++)
                {
                    if (arS[i].IndexOf(authParamName) > -1)
                    {
                        // Takes only the text between the first and second '='; for example,
                        // "a=b=c" yields "b".
                        str = arS[i].Split('=')[1];
                        break;
                    }
                }
            }
            else
            {
                str = "error";
            }
            return str;
        }

        /// <summary>
        /// 错误码解析
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string oauthApiError(string code)
        {
            string re = string.Empty;
            switch (code)
            {
                case "parameter_absent":

                    break;
                default:

                    break;
            }
            return re;
        }
        #endregion



        /// <summary>
        /// 平台互通操作
        /// </summary>
        /// <returns></returns>
        public bool CheckUser()
        {
            _logger.DebugFormat("调用接口[陕西平台用户是否存在] checkAccountSync");
            //定义接口参数
            var parameters = new Dictionary<string, object>();
            // Reads userbasic, so getStepEcho must have succeeded; the remote boolean result is
            // returned as is.
            parameters.Add("account", userbasic.UserName);
            return this.GetWebClientResult<ResutlCheckUser>("checkAccountSync", parameters).result;
        }
        public bool AnsyUser()
        {
            _logger.DebugFormat("调用接口[用户同步] accountSync");
            //定义接口参数
            var parameters = new Dictionary<string, object>();
            parameters.Add("account", userbasic.UserName);
            parameters.Add("name", userbasic.RealName);
            parameters.Add("userType", "27");

            // UserType "1" sends role "0" with the teacher's city, county and school; every other
            // type sends role "1" with the values from usetinfo_AD.
            if (userbasic.UserType == "1")
            {
                parameters.Add("role", "0");
                parameters.Add("city", usetinfo_te.City);
                parameters.Add("county", usetinfo_te.County);
                parameters.Add("school", usetinfo_te.School);
            }
            else
            {
                parameters.Add("role", "1");
                parameters.Add("city", usetinfo_AD.City);
                parameters.Add("county", usetinfo_AD.County);
                parameters.Add("school", usetinfo_AD.School);
            }
            // Unlike CheckUser, this call overrides the client's base URL with the configured sync
            // host, or the given default.
            ResutlAnsyUser re = this.GetWebClientResult<ResutlAnsyUser>("accountSync", parameters, ConfigAppSettingsHelper.GetStringValue("Synchost", "http://v3.classsync.example/"));
            // Only a result of 5 counts as success; for example, a reply with result 5 returns
            // true and any other number returns false.
            if (re.result == 5)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves a client, optionally replaces its base URL, posts the interface ID with the
        /// caller's parameters plus the project keys, and returns the response's Entity as T.
        /// </summary>
        private T GetWebClientResult<T>(string interfaceID, Dictionary<string, object> parameters, string baseurl = null)
        {
            var api = SetWebClient();
            if (baseurl != null)
            {
                api.BaseUrl = baseurl;
            }
            // Builds a POST request for the named interface; each dictionary entry then becomes
            // one web parameter.
            var request = DorlaTo.Platform.Core.App.WebRequest.Create(interfaceID, "appRequest", RestSharp.Method.POST);
            foreach (var item in parameters)
            {
                request.AddWebParam(item.Key, item.Value);
            }
            // The keys come from the global product project and are added after the caller's
            // parameters, so every call carries them.
            var platformKey = GlobalVariant.Instance.ProductProject.Resource.platformKey;
            var appKey = GlobalVariant.Instance.ProductProject.Resource.appKey;
            request.AddWebParam("platformKey", platformKey);
            request.AddWebParam("appKey", appKey);
            var result = api.Execute<T>(request);
            return result.Entity;
        }
        /// <summary>
        /// 设置通讯并返回已经设置的WebClient
        /// </summary>
        /// <returns></returns>
        private static DorlaTo.Platform.Core.App.WebClient SetWebClient()
        {
            // Goes through the app's service locator to the Unity container; which WebClient
            // instance comes back depends on how it is registered there.
            var retApi = DorlaTo.Platform.Core.App.MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<DorlaTo.Platform.Core.App.WebClient>();
            return retApi;
        }
    }
    /// <summary>
    /// Reply shape for checkAccountSync: the result is read as a boolean.
    /// </summary>
    public class ResutlCheckUser
    {
        public bool result { get; set; }
    }
    /// <summary>
    /// Reply shape for accountSync: a numeric result code and an info text that this class does not
    /// read.
    /// </summary>
    public class ResutlAnsyUser
    {
        public int result { get; set; }
        public string info { get; set; }
    }
}
