/*
 * Wraps the back-end calls the homepage uses for notices, system announcements and class
 * membership, and opens main-view modules. Callers obtain the shared instance through GetInstance,
 * which also re-resolves the IMainViewService that the two Open methods depend on. Each fetch
 * method first checks the network state, then resolves a WebClient from the Unity container,
 * builds a POST request and reads the typed response. When offline, when the call is unsuccessful
 * or when an exception is thrown, the methods return a fallback value (empty string, message text,
 * false or null) instead of throwing.
 */
using System;
using System.Collections.Generic;
using DorlaTo.Homepage.UcModules;
using CommonServiceLocator;
using Unity;
using DorlaTo.Platform.ICore;
using DorlaTo.Platform.Core.App;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Error;
using DorlaTo.Platform.Util;

namespace DorlaTo.Homepage.Service
{
    /// <summary>
    /// 通知服务
    /// 
    /// </summary>
    public class NoticeService
    {
        /// <summary>
        /// Created lazily by GetInstance and then reused for every later call.
        /// </summary>
        private static NoticeService m_instance = null;
        /// <summary>
        /// Assigned only inside GetInstance, so an instance made with new before any GetInstance
        /// call makes both Open methods throw.
        /// </summary>
        private static IMainViewService mainviewService = null;
        /// <summary>
        /// 获取当前服务实例
        /// </summary>
        /// <returns></returns>
        public static NoticeService GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new NoticeService();
            }
            // Runs on every call, not just the first, so the shared instance always holds whatever
            // IMainViewService the container currently resolves.
            mainviewService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
            return m_instance;
        }


        /// <summary>
        /// 获取通知正文
        /// </summary>
        /// <param name="noticeid"></param>
        /// <returns></returns>
        public string GetNotice(string noticeid)
        {
            // Offline returns an empty string, which callers cannot tell apart from a notice with
            // no text.
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.NetStatFlag_On)
            {
                return "";
            }

            WebClient client = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
            WebRequest request = null;
            request = WebRequest.Create("an_GetAnnouncementMemoById", "appRequest", RestSharp.Method.POST);
            request.AddWebParam("ID", noticeid);
            WebResponse<String> response = client.Execute<string>(request);
            // Only a Completed transport status counts as success here; any other status yields
            // the fixed error message text below.
            if (response.ResponseStatus == RestSharp.ResponseStatus.Completed)
            {
                return response.GetPropertieFromBody<String>("");
            }
            return "网络故障或者出错！";
        }

        /// <summary>
        /// 成员是否已加入或创建班级
        /// </summary>
        /// <returns></returns>
        public bool cl_checkMemberIsJoinOrCreateClass(string userid)
        {
            // Offline, an unsuccessful response and any exception all return false, so false means
            // either not joined or not checked.
            try
            {
                ClassInfo reslut = null;
                if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.NetStatFlag_On)
                {
                    return false;
                }

                WebClient client = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
                WebRequest request = null;            
                request = WebRequest.Create("cl_checkMemberIsJoinOrCreateClass", "appRequest", RestSharp.Method.POST);  
                request.AddWebParam("userId", userid);
                WebResponse<ClassInfo> response = client.Execute<ClassInfo>(request);
                if (response.AccessSccuessed)
                {
                    reslut = response.Entity;
                    // If Entity is null this throws, and the catch below turns that into false.
                    return reslut.result;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }


        /// <summary>
        /// 获取系统通知列表 
        /// </summary>
        /// <returns></returns>
        public List<SysInfo> GetSysinfoList(string userid, int viewcount)
        {
            // Returns null rather than an empty list when offline, on failure or on any exception,
            // so callers must check for null.
            try
            {
                List<SysInfo> reslut = new List<SysInfo>();
                if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.NetStatFlag_On)
                {
                    return null;
                }

                WebClient client = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
                WebRequest request = null;
                request = WebRequest.Create("cl_getSystemAnnouncementByFromUser", "appRequest", RestSharp.Method.POST);  
                request.AddWebParam("userId", userid);
                // The count goes as text; for example, 10 is sent as psize "10".
                request.AddWebParam("psize", viewcount.ToString());
                WebResponse<SysInfoList> response = client.Execute<SysInfoList>(request);
                if (response.AccessSccuessed)
                {
                    // The list is unwrapped from the SysInfoList wrapper's result member before
                    // being returned.
                    reslut = response.Entity.result;
                    return reslut;
                }
            }
            catch (Exception)
            {
                return null; 
            }
            return null;
        }


        /// <summary>
        /// 打开学生中心
        /// </summary>
        public void OpenStudentCenter()
        {
            // Passed to PerformClick with no query string, unlike OpenMyShelf.
            string appurl = "modulenotice";

            if (mainviewService == null)
            {
                throw new Exception(string.Format("{0}接口服务尚未实例化！", "IMainViewService"));
            }
            mainviewService.PerformClick(appurl);
        }

        /// <summary>
        /// 打开我的书架
        /// </summary>
        public void OpenMyShelf(string param)
        {
            string appurl = "moduleShelf";

            if (mainviewService == null)
            {
                throw new Exception(string.Format("{0}接口服务尚未实例化！", "IMainViewService"));
            }
            // The parameter is appended after a question mark; for example, param "a=1" becomes
            // "moduleShelf?a=1".
            mainviewService.PerformClick(string.Format("{0}?{1}", appurl, param));

        }
        

        /// <summary>
        /// 获取机构的通知列表 
        /// </summary>
        /// <returns></returns>
        public List<NoticeInfo> GetNoticeList(string orgid, int viewcount, string usertype)
        {
            // Exceptions are swallowed and fall through to the final return null, the same value
            // used for offline and failed calls.
            try
            {
                if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.NetStatFlag_On)
                {
                    return null;
                }

                WebClient client = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
           
                WebRequest request = null;
                request = WebRequest.Create("an_ListAnnouncementMapByParam", "appRequest", RestSharp.Method.POST);
                request.AddWebParam("orgID", orgid);
                request.AddWebParam("viewNum", viewcount.ToString());
                request.AddWebParam("userType", usertype);
                WebResponse<List<NoticeInfo>> response = client.Execute<List<NoticeInfo>>(request);
                if (response.AccessSccuessed)
                {
                    return response.Entity;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
