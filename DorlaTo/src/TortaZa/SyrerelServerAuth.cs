/*
 * Logs a user in through IAuthManager and keeps their account in step with a remote account
 * service. Every remote call goes through GetWebClientResult. It resolves a WebClient from the
 * Unity container, builds a POST request for the named interface and adds the caller's parameters.
 * It then appends platformKey and appKey from the global product resource and returns the
 * deserialized entity. SyrerelLogin checks the login result and the user's identity, then syncs
 * the account before reporting success.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Unity;
using DorlaTo.Platform.Core.App;
using DorlaTo.Core.FenvivioOauth;
using DorlaTo.Core.Models;
using DorlaTo.Common.Json;
using DorlaTo.Common.Global;
namespace TortaZa
{
    public class SyrerelServerAuth
    {
        public bool CheckUserIsExist(string userID)
        {
            Dictionary<string, object> p = new Dictionary<string, object>();
            p.Add("account", userID);
            ResutlCheckUser result = GetWebClientResult<ResutlCheckUser>("checkAccountSync", p);
            return result.result;
        }
        private static DorlaTo.Platform.Core.App.WebClient SetWebClient()
        {
            return DorlaTo.Platform.Core.App.MyApp.ServiceLocator
               .GetInstance<Unity.IUnityContainer>().Resolve<DorlaTo.Platform.Core.App.WebClient>();
        }
        /// <summary>
        /// When baseurl is given it replaces the client's BaseUrl; no caller here passes one.
        /// </summary>
        private T GetWebClientResult<T>(string interfaceID,Dictionary<string,object> parameters,string baseurl=null)
        {            
            var client = SetWebClient();
            if (baseurl != null)
            {
                client.BaseUrl = baseurl;
            }
            var request = DorlaTo.Platform.Core.App.WebRequest.Create(interfaceID,
                      "appRequest", RestSharp.Method.POST);
            
            foreach (var p in parameters)
            {
                request.AddWebParam(p.Key, p.Value);
            }
            // These keys are added after the caller's parameters on every request.
            string platformKey = DorlaTo.Common.Global.GlobalVariant.Instance.ProductProject.Resource.platformKey;
            string appKey = DorlaTo.Common.Global.GlobalVariant.Instance.ProductProject.Resource.appKey;
            request.AddWebParam("platformKey", platformKey);
            request.AddWebParam("appKey", appKey);
            var response = client.Execute<T>(request);
            return response.Entity;
            
        }

        public bool checkAndSyncAccount(string id, string name,string guid,string userid)
        {
            id = id.Trim();
            name = name.Trim();
            Dictionary<string, object> p = new Dictionary<string, object>();
            p.Add("account", id);
            p.Add("name", name);
            p.Add("userType", "27");
            p.Add("role", "0");
            p.Add("guid", guid);
            p.Add("userid", userid);
            ResutlAnsyUser result = GetWebClientResult<ResutlAnsyUser>("checkAndSyncAccount", p);
            // Server codes 5 and 3 both count as success; any other code returns false.
            if (result.result == 5 || result.result==3)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool AsyncUser(string id, string name)
        {            
            id = id.Trim();
            name = name.Trim();
            Dictionary<string, object> p = new Dictionary<string, object>();
            p.Add("account", id);
            p.Add("name", name);
            p.Add("userType", "27");
            p.Add("role", "0");
            ResutlAnsyUser result = GetWebClientResult<ResutlAnsyUser>("userSync", p);
            // Only code 5 counts as success here, unlike checkAndSyncAccount, which also accepts
            // 3.
            if (result.result == 5 )
            {
                return true;
            }
            else
            {
                return false; 
            }
        }
        /// <summary>
        /// The return value is inverted: false means success, and true means failure. On success
        /// account becomes the trimmed login name and ErrorMessage is left untouched. On any
        /// failure account is unchanged and ErrorMessage explains why.
        /// </summary>
        public bool SyrerelLogin(ref string account, string password, ref string ErrorMessage)
        {
            bool issyrerel = true;
            // The first address the local host name resolves to is sent to the login as the client
            // address.
            IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
            IPAddress ipAddress = ipHostInfo.AddressList[0];            

            IAuthManager authmanage = new IAuthManager();
            // The password is passed through DataEncrypt before it is handed to the login call.
            string loginInfo = authmanage.login(account, DorlaTo.Core.Encrypt.DataEncrypt(password), ipAddress.ToString());
            
            LoginResult logininfo = JsonHelper.GetObjectByJson<LoginResult>(loginInfo);

            if (logininfo.result)
            {
                // Only IDENTIFY values 1 and 4 are accepted; any other value stops here with a
                // message and no account sync.
                if (logininfo.user.attrMap.IDENTIFY != 1 && logininfo.user.attrMap.IDENTIFY != 4)
                {
                    ErrorMessage = "登录的帐号不是教师，本平台仅支持教师登录";
                }
                else if (!checkAndSyncAccount(logininfo.user.loginname.Trim(), logininfo.user.name,logininfo.guid.Trim(),logininfo.user.id.Trim()))
                {
                    ErrorMessage = "账号同步失败";
                }
                else
                {
                    GetAccount(ref account, ref ErrorMessage, ref issyrerel, logininfo);
                }
                
            }
            else
            {
                ErrorMessage = "用户不存在";
            }
            
            return issyrerel;
        }

        /// <summary>
        /// Marks a successful login by setting account to the trimmed login name and clearing
        /// issyrerel.
        /// </summary>
        private static void GetAccount(ref string account, ref string ErrorMessage, ref bool issyrerel, LoginResult logininfo)
        {
            account = logininfo.user.loginname.Trim();
            issyrerel = false;
        }
    }
}
