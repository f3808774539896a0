/*
 * Fetches dictionary metadata from the server through the container's WebClient, copies each entry
 * into a local sys_dic row, and hands all rows to the SQLite dictionary store in one call. The
 * caller gets back the server's own list, or null when the request is not accepted.
 */
using DorlaTo.DataAccess;
using DorlaTo.ICore.Dao;
using DorlaTo.Model.Database;
using DorlaTo.Model.ServerModel;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.ICore;
using Unity;
using System;
using System.Collections.Generic;
using log4net;
using RestSharp;
using DorlaTo.Common.Global;

namespace DorlaTo.ModelService.ServerDataService
{
    public class Dic_SvrManager
    {
        ILog _logger = LogManager.GetLogger("Dic_SvrManager");
        /// <summary>
        /// 获得数据
        /// </summary>
        /// <returns></returns>
        public List<Dic_Svr> GetDic_SvrList()
        {
            WebClient client = null;

            client = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
            var request = WebRequest.Create("sync_ClientMetaData", "appRequest", Method.POST);
            var response = client.Execute<Dic_SvrList>(request);
            // When access fails, the method returns null before the SQLite dao is created, so
            // nothing is written.
            if (response.AccessSccuessed)
            {
                Dic_SvrList dics = response.Entity;

                //通用数据层
                ISysdicDao dao = DaoFactory.CreateSysdicDao(RepositoryType.Sqlite);

                // Used only to log how long the local write took.
                DateTime start = DateTime.Now;
                List<sys_dic> sysdics = new List<sys_dic>();
                sys_dic sysdic;
                foreach (var dic in dics.result)
                {

                    // A fresh row per entry keeps each list element distinct; reusing one object
                    // would fill the list with copies of the last entry.
                    sysdic = new sys_dic();
                    sysdic.cascade_dic_ids = dic.cascadeDicIds;
                    sysdic.child_count = dic.childCount;
                    sysdic.dic_level = dic.dicLevel;
                    sysdic.dic_name = dic.dicName;
                    sysdic.dic_orderby = dic.dicOrderBy;
                    sysdic.dic_status = dic.dicStatus;
                    // The server's sysAdmin field is stored as operator, and dicID becomes the
                    // local id.
                    sysdic.@operator = dic.sysAdmin;
                    sysdic.parent_id = dic.parentId;
                    sysdic.id = dic.dicID;
                    sysdics.Add(sysdic);
                }
                // Written once after the loop; an empty server result still makes this call with
                // an empty list.
                dao.AddSys_dics(sysdics);
                _logger.DebugFormat("写入字典时长:{0}",DateTime.Now-start);
                // Returns the server objects, not the converted rows.
                return dics.result;
            }
            return null;
        }
    }
}
