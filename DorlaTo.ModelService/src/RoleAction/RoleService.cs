/*
 * Keeps one shared instance that fetches an account's roles from the server and switches the
 * active role. Code that must react to a switch registers on AfterSwitchRoleHandler through the
 * register methods, which skip duplicates. SwitchRole raises the event only after the server
 * answers the role change with HTTP 200.
 */
using System;
using System.Linq;
using DorlaTo.Model.Author;
using DorlaTo.Platform.Core.App;
using RestSharp;
using DorlaTo.Platform.ICore;
using Unity;

namespace DorlaTo.ModelService.RoleAction
{
    public class RoleService
    {
        static RoleService instance;
        public static RoleService Instance
        {
            get
            {
                // Created on the first access of Instance and reused afterwards.
                if (instance == null)
                {
                    instance = new RoleService();
                }
                return instance;
            }
        }

        /// <summary>
        /// 切换角色响应方法，平台默认的方法
        /// </summary>
        public event EventHandler<EventArgs> AfterSwitchRoleHandler;
        /// <summary>
        /// 用户模块自定义的响应方法
        /// </summary>
        /// <param name="afterSwitchRoleHandler"></param>
        public void RegisterAfterSwitchRoleHandler(EventHandler<EventArgs> afterSwitchRoleHandler)
        {
            // Contains compares delegates by method and target, so adding the same handler twice
            // leaves one subscription. A null event means no handler is registered yet.
            if (AfterSwitchRoleHandler == null || !AfterSwitchRoleHandler.GetInvocationList().Contains(afterSwitchRoleHandler))
            {
                AfterSwitchRoleHandler += afterSwitchRoleHandler;
            }
        }

        public void UnregisterAfterSwitchRoleHandler(EventHandler<EventArgs> afterSwitchRoleHandler)
        {
            if (AfterSwitchRoleHandler != null && AfterSwitchRoleHandler.GetInvocationList().Contains(afterSwitchRoleHandler))
            {
                AfterSwitchRoleHandler -= afterSwitchRoleHandler;
            }
        }

        public void UnregisterAllAfterSwitchRoleHandler()
        {
            if (AfterSwitchRoleHandler == null)
            {
                return;
            }
            // The current handlers are copied first because each -= replaces the event's delegate;
            // removing every copied handler leaves the event null.
            EventHandler<EventArgs>[] handlers = new EventHandler<EventArgs>[AfterSwitchRoleHandler.GetInvocationList().Count()];
            AfterSwitchRoleHandler.GetInvocationList().CopyTo(handlers, 0);
            foreach (var handle in handlers)
            {
                AfterSwitchRoleHandler -= handle;
            }
        }
        public Role[] GetRoles(string account)
        {
            var client = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<WebClient>();
            var request = WebRequest.Create("auth_getRolesByUserID", "appRequest", Method.POST);
            request.AddWebParam("userid", account);
            var response = client.Execute<Role[]>(request);
            // Returns the roles only when access succeeded and an entity came back; in every other
            // case the caller gets null.
            if (response.AccessSccuessed && response != null && response.Entity != null)
            {
                return response.Entity;
            }
            return null;
        }
        public void SwitchRole(string account, int roleID)
        {
            // The role id goes into the changeRole.do query string on the host URI, and a new
            // client is built for each call instead of being taken from the container.
            var client = new WebClient(MyApp.HostUri.OriginalString + "/auth/changeRole.do?roleid=" + roleID);
            // With no cookies in the client's container, no request is sent and no handler runs.
            if (client.CookieContainer.Count > 0)
            {
                var request = WebRequest.Create("", "", Method.POST);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    if (AfterSwitchRoleHandler != null)
                    {
                        // Handlers get this service as sender and null event args.
                        AfterSwitchRoleHandler(this, null);
                    }
                }
            }
        }
    }
}
