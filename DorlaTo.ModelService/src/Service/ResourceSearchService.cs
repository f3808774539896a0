/*
 * Wraps the app's resource endpoints (search, download lookup, deletion, upload-target lookup and
 * upload/download reports) as static calls that each build one POST request and map its reply.
 * Every method runs the same steps in the same order: it checks that MyApp.NetworkContext is
 * Connected, resolves a WebClient from the Unity container through MyApp.ServiceLocator, creates a
 * WebRequest naming the action and "appRequest", adds the parameters, then calls Execute typed to
 * the expected reply. A disconnected network or a response without AccessSccuessed yields null, or
 * false for the bool methods. The four Get*Resource methods share SearchResource and differ only
 * in the numeric resource type they send, while UploadResource picks an upload target and
 * ResPublicUploadSuccessed or ResPrivateUploadSuccessed report the finished file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using DorlaTo.Model.Database;
using DorlaTo.Platform.Core.App;
using RestSharp;
using Unity;

namespace DorlaTo.ModelService.Service
{
    /// <summary>
    /// Apart from the shared logger the class holds no state, so no method depends on an earlier
    /// call to another.
    /// </summary>
    public class ResourceSearchService
    {
        /// <summary>
        /// The logger is named after the declaring type, found through reflection, so its entries
        /// are filed under this class; only DownloadResource and DownloadResourceList write to it.
        /// </summary>
        private static ILog _logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 搜索公用资源
        /// </summary>
        /// <param name="index"></param>
        /// <param name="pageCount"></param>
        /// <param name="knowledgeId"></param>
        /// <param name="keyWord"></param>
        /// <param name="chapterId"></param>
        /// <param name="publisherId"></param>
        /// <param name="gradeId"></param>
        /// <param name="subjectId"></param>
        /// <param name="typeContentId"></param>
        /// <param name="mediaTypeId"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static ResourceSearchResult GetPublicResource(int index, int pageCount, string knowledgeId,
            string keyWord, string chapterId, string publisherId, string gradeId, string subjectId, 
            string typeContentId, string mediaTypeId, string title)
        {
            // Public resources use type code 20, the code listed for public resources on
            // SearchShareResource; all other arguments pass through unchanged.
            return SearchResource(20, index, pageCount, knowledgeId, keyWord, chapterId, publisherId, gradeId, subjectId, typeContentId, mediaTypeId, title);
        }

        /// <summary>
        /// 搜索个人私有资源
        /// </summary>
        /// <param name="index"></param>
        /// <param name="pageCount"></param>
        /// <param name="knowledgeId"></param>
        /// <param name="keyWord"></param>
        /// <param name="chapterId"></param>
        /// <param name="publisherId"></param>
        /// <param name="gradeId"></param>
        /// <param name="subjectId"></param>
        /// <param name="typeContentId"></param>
        /// <param name="mediaTypeId"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static ResourceSearchResult GetPrivateResource(int index, int pageCount, string knowledgeId,
            string keyWord, string chapterId, string publisherId, string gradeId, string subjectId, 
            string typeContentId, string mediaTypeId, string title)
        {
            // Private resources use code 30, which SearchShareResource's list names as shared
            // resources and which it also uses as its own default.
            return SearchResource(30, index, pageCount, knowledgeId, keyWord, chapterId, publisherId, gradeId, subjectId, typeContentId, mediaTypeId, title);
        }
        /// <summary>
        /// 搜索老师共享资源
        /// </summary>
        /// <param name="index"></param>
        /// <param name="pageCount"></param>
        /// <param name="knowledgeId"></param>
        /// <param name="keyWord"></param>
        /// <param name="chapterId"></param>
        /// <param name="publisherId"></param>
        /// <param name="gradeId"></param>
        /// <param name="subjectId"></param>
        /// <param name="typeContentId"></param>
        /// <param name="mediaTypeId"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static ResourceSearchResult GetTeacherOtherResource(int index, int pageCount, string knowledgeId,
            string keyWord, string chapterId, string publisherId, string gradeId, string subjectId,
            string typeContentId, string mediaTypeId, string title)
        {
            // Teacher-shared resources use code 10.
            return SearchResource(10, index, pageCount, knowledgeId, keyWord, chapterId, publisherId, gradeId, subjectId, typeContentId, mediaTypeId, title);
        }
        /// <summary>
        /// 搜索学生共享资源
        /// </summary>
        /// <param name="index"></param>
        /// <param name="pageCount"></param>
        /// <param name="knowledgeId"></param>
        /// <param name="keyWord"></param>
        /// <param name="chapterId"></param>
        /// <param name="publisherId"></param>
        /// <param name="gradeId"></param>
        /// <param name="subjectId"></param>
        /// <param name="typeContentId"></param>
        /// <param name="mediaTypeId"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static ResourceSearchResult GetStudentOtherResource(int index, int pageCount, string knowledgeId,
            string keyWord, string chapterId, string publisherId, string gradeId, string subjectId,
            string typeContentId, string mediaTypeId, string title)
        {
            // Student-shared resources use code 11, so a call with index 2 and pageCount 15 posts
            // res_type=11, _APP_P_NO=2 and _APP_P_ROW_SIZE=15.
            return SearchResource(11, index, pageCount, knowledgeId, keyWord, chapterId, publisherId, gradeId, subjectId, typeContentId, mediaTypeId, title);
        }

        /// <summary>
        /// 搜索资源
        /// </summary>
        /// <param name="resType"></param>
        /// <param name="index"></param>
        /// <param name="pageCount"></param>
        /// <param name="knowledgeId"></param>
        /// <param name="keyWord"></param>
        /// <param name="chapterId"></param>
        /// <param name="publisherId"></param>
        /// <param name="gradeId"></param>
        /// <param name="subjectId"></param>
        /// <param name="typeContentId"></param>
        /// <param name="mediaTypeId"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        private static ResourceSearchResult SearchResource(int resType, int index, int pageCount, string knowledgeId,
            string keyWord, string chapterId, string publisherId, string gradeId, string subjectId, 
            string typeContentId, string mediaTypeId, string title)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                // When offline, no request is built and the caller gets null, the same value a
                // failed request gives, so null alone does not tell which of the two happened.
                return null;
            }

            // A WebClient is resolved from the container on every call instead of being kept in a
            // field.
            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;

            // The request targets the res_Search action, and each filter below goes to AddWebParam
            // with no null or empty check here.
            wr = WebRequest.Create("res_Search", "appRequest", Method.POST);
            wr.AddWebParam("res_type", resType.ToString());
            // index becomes the page number and pageCount the rows per page (sent as
            // _APP_P_ROW_SIZE); neither is range-checked here.
            wr.AddWebParam("_APP_P_NO", index.ToString());
            wr.AddWebParam("knowledge_id", knowledgeId);
            wr.AddWebParam("_APP_P_ROW_SIZE", pageCount.ToString());
            wr.AddWebParam("s_keyword", keyWord);
            wr.AddWebParam("chapter_id", chapterId);
            wr.AddWebParam("publicsher_id", publisherId);
            wr.AddWebParam("grade_level_id", gradeId);
            wr.AddWebParam("subject_id", subjectId);
            wr.AddWebParam("type_content_id", typeContentId);
            wr.AddWebParam("mediatype", mediaTypeId);
            wr.AddWebParam("title", title);

            // 发送请求
            var webResponse = webClient.Execute<ResourceSearchResult>(wr);
            // Only the success flag is checked; the entity is returned as deserialized, and its
            // result code is not looked at.
            if (webResponse.AccessSccuessed)
            {
                return webResponse.Entity;
            }
            return null;
        }

        /// <summary>
        /// 获取可下载的某资源信息
        /// </summary>
        /// <param name="resId">资源ID</param>
        /// <param name="resType">资源类型</param>
        /// <param name="userId">用户ID</param>
        /// <param name="orgId">班级ID</param>
        public static ResDownVo DownloadResource(string resId, string resType, string userId, string orgId)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                return null;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;
            // DownloadResourceList builds the same res_Down request; the two methods differ only
            // in how they filter the reply.
            wr = WebRequest.Create("res_Down", "appRequest", Method.POST);
            wr.AddWebParam("resID", resId);
            wr.AddWebParam("resType", resType);
            wr.AddWebParam("userID", userId);
            wr.AddWebParam("orgID", orgId);
            // 发送请求
            var webResponse = webClient.Execute<ResDownResult>(wr);
            // The request must succeed and the result list must be non-empty before any item is
            // inspected; Count() here is LINQ over the result collection.
            if (webResponse.AccessSccuessed
                && webResponse.Entity.result.Count() > 0)
            {
                // Items are tried in server order and the first one whose IsFtpDevice() is true
                // wins; for example, with results [non-FTP, FTP A, FTP B], FTP A is returned.
                foreach (ResDownVo item in webResponse.Entity.result)
                {
                    //判断是否是FTP的设备
                    if (item.IsFtpDevice())
                    {
                        return item;
                    }
                }
                // This is reached only when the list was non-empty but held no FTP device; the
                // method then falls through to null.
                _logger.Info("未查找到ftp类型的设备");
            }
            return null;
        }

        /// <summary>
        /// 获取可下载的某资源信息
        /// </summary>
        /// <param name="resId">资源ID</param>
        /// <param name="resType">资源类型</param>
        /// <param name="userId">用户ID</param>
        /// <param name="orgId">班级ID</param>
        public static List<ResDownVo> DownloadResourceList(string resId, string resType, string userId, string orgId)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                // Being offline is the only case where this method returns null; every other path
                // returns a list, which may be empty.
                return null;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;
            wr = WebRequest.Create("res_Down", "appRequest", Method.POST);
            wr.AddWebParam("resID", resId);
            wr.AddWebParam("resType", resType);
            wr.AddWebParam("userID", userId);
            wr.AddWebParam("orgID", orgId);
            // 发送请求
            var webResponse = webClient.Execute<ResDownResult>(wr);
            // The list is created before the success check, so a failure or an empty reply still
            // yields an empty list instead of null.
            List<ResDownVo> downlist = new List<ResDownVo>();

            if (webResponse.AccessSccuessed
                && webResponse.Entity.result.Count() > 0)
            {
                // Every entry is copied with no IsFtpDevice filter, so callers must pick a device
                // themselves.
                foreach (ResDownVo item in webResponse.Entity.result)
                {
                    downlist.Add(item);
                }
                _logger.Info("未查找到ftp类型的设备");
            }
            return downlist;
        }
        /// <summary>
        /// 删除资源实例服务
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="userName">用户名</param>
        /// <param name="resId">资源ID</param>
        /// <param name="orgId">机构ID</param>
        /// <returns></returns>
        public static ResDeleteResule ResourceDeleteInfoService(string userId, string userName, string resId, string orgId)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                return null;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;
            // Posts to res_DeleteShare with the user, resource and organisation, and hands back
            // the reply entity unexamined when the request succeeded.
            wr = WebRequest.Create("res_DeleteShare", "appRequest", Method.POST);
            wr.AddWebParam("userId", userId);
            wr.AddWebParam("userName", userName);
            wr.AddWebParam("resId", resId);
            wr.AddWebParam("orgId", orgId);
            // 发送请求
            var webResponse = webClient.Execute<ResDeleteResule>(wr);
            if (webResponse.AccessSccuessed)
            {
                return webResponse.Entity;
            }
            return null;

        }

        /// <summary>
        /// Reports a download's outcome to res_DownBack; it returns nothing, so callers learn
        /// neither of an offline skip nor of a server failure.
        /// </summary>
        public static void DownloadResourceSucessed(string acount, string resId, string userId, string orgId, string orgName, int resLibId, int downStatus)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                return;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;
            wr = WebRequest.Create("res_DownBack", "appRequest", Method.POST);
            wr.AddWebParam("resId", resId);
            wr.AddWebParam("userId", userId);
            wr.AddWebParam("orgId", orgId);
            wr.AddWebParam("orgName", orgName);
            wr.AddWebParam("resLibId", resLibId);
            wr.AddWebParam("downStatus", downStatus);
            // The acount argument is what the server receives as userName.
            wr.AddWebParam("userName", acount);
            // 发送请求
            var webResponse = webClient.Execute<ResDownCallBackResult>(wr);
            return;
        }
        /// <summary>
        /// 获取可上传的资源资源仓库信息
        /// </summary>
        /// <param name="resType">上传文件类型（视频=1、音频=2、图片=3、文档和文本文件=4、应用工具=5）</param>
        /// <param name="userId">用户id</param>
        /// <param name="orgId">班级id</param>
        /// <param name="gradeId">年级id</param>
        /// <param name="subjectId">学科id</param>
        /// <param name="phaseId">学段id</param>
        /// <returns></returns>
        public static ResUploadVo UploadResource(int resType, string userId, string orgId, string gradeId, string subjectId, string phaseId)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                return null;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;
            // Asks res_getUpInfo for an upload target matching the file type, user, class, grade,
            // subject and phase.
            wr = WebRequest.Create("res_getUpInfo", "appRequest", Method.POST);
            wr.AddWebParam("res_type", resType.ToString());
            wr.AddWebParam("userId", userId);
            wr.AddWebParam("orgId", orgId);
            wr.AddWebParam("grade_level_id", gradeId);
            wr.AddWebParam("subject_id", subjectId);
            wr.AddWebParam("phase_id", phaseId);
            // 发送请求
            var webResponse = webClient.Execute<ResUploadResult>(wr);
            // Three conditions must all hold: the request succeeded, the opt code is 110, and
            // _APP_RESULT_LIST has at least one entry; only the first entry is returned and any
            // others are ignored.
            if (webResponse.AccessSccuessed && webResponse.Entity._APP_RESULT_OPT_CODE == 110 && webResponse.Entity._APP_RESULT_LIST.Count() > 0)
            {
                return webResponse.Entity._APP_RESULT_LIST[0];
            }
            return null;
        }
        /// <summary>
        /// 公共资源上传成功后回调
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public static bool ResPublicUploadSuccessed(Model.ResModel.ResUploadCallBackArg arg)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                return false;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;
            // Public uploads report to res_UploadPublicBack, while ResPrivateUploadSuccessed sends
            // the same fields to res_UploadShareBack plus deviceId.
            wr = WebRequest.Create("res_UploadPublicBack", "appRequest", Method.POST);
            wr.AddWebParam("resourceId", arg.resourceId);
            wr.AddWebParam("title", arg.title);
            wr.AddWebParam("filename", arg.filename);
            wr.AddWebParam("relativePath", arg.relativePath);
            wr.AddWebParam("formatName", arg.formatName);
            wr.AddWebParam("format", arg.format);
            wr.AddWebParam("mediatype", arg.mediatype);
            wr.AddWebParam("mediatypeName", arg.mediatypeName);
            wr.AddWebParam("sCreator", arg.sCreator);
            // sCreatorName is the only optional field: it is left out of the request when null or
            // empty, and every other field is sent as is.
            if (!string.IsNullOrEmpty(arg.sCreatorName)) { wr.AddWebParam("sCreatorName", arg.sCreatorName); }
            wr.AddWebParam("creatorOrgId", arg.creatorOrgId);
            wr.AddWebParam("creatorOrgName", arg.creatorOrgName);
            wr.AddWebParam("chapterIds", arg.chapterIds);
            wr.AddWebParam("chapterNames", arg.chapterNames);
            wr.AddWebParam("adaptiveType", arg.adaptiveType);
            wr.AddWebParam("md5", arg.md5);
            wr.AddWebParam("bookId", arg.bookId);
            wr.AddWebParam("bookName", arg.bookName);
            wr.AddWebParam("publicsherId", arg.publicsherId);
            wr.AddWebParam("publicsher", arg.publicsher);
            wr.AddWebParam("gradeLevelId", arg.gradeLevelId);
            wr.AddWebParam("gradeLevel", arg.gradeLevel);
            wr.AddWebParam("subjectId", arg.subjectId);
            wr.AddWebParam("subject", arg.subject);
            wr.AddWebParam("phaseId", arg.phaseId);
            wr.AddWebParam("phase", arg.phase);
            wr.AddWebParam("fasciculeId", arg.fasciculeId);
            wr.AddWebParam("fascicule", arg.fascicule);
            wr.AddWebParam("typeContent", arg.typeContent);
            wr.AddWebParam("typeContentId", arg.typeContentId);
            wr.AddWebParam("size", arg.size);
            wr.AddWebParam("year", arg.year);
            // 发送请求
            var webResponse = webClient.Execute<ResDownCallBackResult>(wr);
            // The result is true only when the request succeeds and the opt code is 110; any other
            // code, a failure or being offline all give false, so callers cannot tell these apart.
            if (webResponse.AccessSccuessed)
            {
                if (webResponse.Entity._APP_RESULT_OPT_CODE == 110)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// 个人资源上传成功后回调
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public static bool ResPrivateUploadSuccessed(Model.ResModel.ResUploadCallBackArg arg)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                return false;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;
            // Private uploads report to res_UploadShareBack with the same field set as the public
            // callback.
            wr = WebRequest.Create("res_UploadShareBack", "appRequest", Method.POST);
            wr.AddWebParam("resourceId", arg.resourceId);
            wr.AddWebParam("title", arg.title);
            wr.AddWebParam("filename", arg.filename);
            wr.AddWebParam("relativePath", arg.relativePath);
            wr.AddWebParam("formatName", arg.formatName);
            wr.AddWebParam("format", arg.format);
            wr.AddWebParam("mediatype", arg.mediatype);
            wr.AddWebParam("mediatypeName", arg.mediatypeName);
            wr.AddWebParam("sCreator", arg.sCreator);
            if (!string.IsNullOrEmpty(arg.sCreatorName)) { wr.AddWebParam("sCreatorName", arg.sCreatorName); }
            wr.AddWebParam("creatorOrgId", arg.creatorOrgId);
            wr.AddWebParam("creatorOrgName", arg.creatorOrgName);
            wr.AddWebParam("chapterIds", arg.chapterIds);
            wr.AddWebParam("chapterNames", arg.chapterNames);
            wr.AddWebParam("adaptiveType", arg.adaptiveType);
            wr.AddWebParam("md5", arg.md5);
            wr.AddWebParam("bookId", arg.bookId);
            wr.AddWebParam("bookName", arg.bookName);
            wr.AddWebParam("publicsherId", arg.publicsherId);
            wr.AddWebParam("publicsher", arg.publicsher);
            wr.AddWebParam("gradeLevelId", arg.gradeLevelId);
            wr.AddWebParam("gradeLevel", arg.gradeLevel);
            wr.AddWebParam("subjectId", arg.subjectId);
            wr.AddWebParam("subject", arg.subject);
            wr.AddWebParam("phaseId", arg.phaseId);
            wr.AddWebParam("phase", arg.phase);
            wr.AddWebParam("fasciculeId", arg.fasciculeId);
            wr.AddWebParam("fascicule", arg.fascicule);
            wr.AddWebParam("typeContent", arg.typeContent);
            wr.AddWebParam("typeContentId", arg.typeContentId);
            wr.AddWebParam("size", arg.size);
            wr.AddWebParam("year", arg.year);
            // deviceId is the one field that the private callback adds.
            wr.AddWebParam("deviceId", arg.deviceId);
            // 发送请求
            var webResponse = webClient.Execute<ResDownCallBackResult>(wr);
            if (webResponse.AccessSccuessed)
            {
                if (webResponse.Entity._APP_RESULT_OPT_CODE == 110)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// 搜索共享资源
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageCount"></param>
        /// <param name="keyword"></param>
        /// <param name="knowledgeId"></param>
        /// <param name="chapterId"></param>
        /// <param name="publicsherId"></param>
        /// <param name="gradeId"></param>
        /// <param name="subjectId"></param>
        /// <param name="typeContentId"></param>
        /// <param name="mediaType"></param>
        /// <param name="orgId"></param>
        /// <param name="resType">资源类型角色 20-公共资源 | 30-共享资源 | 10老师共享资源 | 11 学生共享资源</param>
        /// <returns></returns>
        public static ResourceSearchResult SearchShareResource(int pageIndex, int pageCount, string keyword,
            string knowledgeId, string chapterId, string publicsherId, string gradeId, string subjectId,
            string typeContentId, string mediaType, string orgId, int resType = 30)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                return null;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;

            // Uses res_SearchShare instead of res_Search; compared with SearchResource it adds
            // orgId, drops title, and lets the caller choose resType, which defaults to 30.
            wr = WebRequest.Create("res_SearchShare", "appRequest", Method.POST);
            wr.AddWebParam("res_type", resType.ToString());
            wr.AddWebParam("orgId", orgId);
            wr.AddWebParam("_APP_P_NO", pageIndex.ToString());
            wr.AddWebParam("_APP_P_ROW_SIZE", pageCount.ToString());
            wr.AddWebParam("s_keyword", keyword);
            wr.AddWebParam("knowledge_id", knowledgeId);
            wr.AddWebParam("chapter_id", chapterId);
            wr.AddWebParam("publicsher_id", publicsherId);
            wr.AddWebParam("grade_level_id", gradeId);
            wr.AddWebParam("subject_id", subjectId);
            wr.AddWebParam("type_content_id", typeContentId);
            wr.AddWebParam("mediatype", mediaType);

            // 发送请求
            var webResponse = webClient.Execute<ResourceSearchResult>(wr);
            // As in SearchResource, only the success flag decides between returning the entity and
            // returning null.
            if (webResponse.AccessSccuessed)
            {
                return webResponse.Entity;
            }
            return null;
        }

        /// <summary>
        /// 检测资源状态
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="resIds"></param>
        /// <param name="shipperIds"></param>
        /// <returns></returns>
        public static CheckResStatusResult CheckResrouceStatus(string userId, string resIds, string shipperIds)
        {
            //判断网络状态
            if (MyApp.NetworkContext.CurrentNetworkState != NetworkStatFlag.Connected)
            {
                return null;
            }

            var webClient = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<WebClient>();

            WebRequest wr = null;
            // resIds and shipperIds are passed through as single strings, with no splitting or
            // validation here.
            wr = WebRequest.Create("res_Check", "appRequest", Method.POST);
            wr.AddWebParam("userID", userId);
            wr.AddWebParam("resIds", resIds);
            wr.AddWebParam("shipperIds", shipperIds);
            // 发送请求
            var webResponse = webClient.Execute<CheckResStatusResult>(wr);
            if (webResponse.AccessSccuessed)
            {
                return webResponse.Entity;
            }
            return null;
        }

    }
}
