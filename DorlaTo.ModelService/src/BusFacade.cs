/*
 * Gives callers one place to reach the module's services. MainBus, TransferHelper and
 * ResourceFileManager are resolved from the Unity container on every read, the last two by
 * registration name. NameService and UserAction go through the inherited Get with their concrete
 * class, and UnRegisterBusInterface hands its value to the inherited Remove.
 */
using DorlaTo.ICore.Bus;
using DorlaTo.Common;
using DorlaTo.Common.Extension;
using DorlaTo.ModelService.Service;
using DorlaTo.ICore.ITransfer;
using DorlaTo.ICore.IUserAtionRec;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.ICore;
using DorlaTo.ModelService.RoleAction;
using DorlaTo.ModelService.ServerDataService;
using Unity;

namespace DorlaTo.ModelService
{
    public class BusFacade : SingleBase, IBusFacade
    {
        #region 接口绑定

        /// <summary>
        /// 主体接口绑定
        /// </summary>
        public IMainViewService MainBus
        {
            get
            {
                // Nothing is cached here; each read asks the container again, so the instance
                // returned depends on how IMainViewService is registered.
                return MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<IMainViewService>();
            }
        }
        #region Dao绑定
        public INameService NameService { get { return Get<NameService>(); } }

        public IUserActionService UserAction
        {
            get { return Get<UserActionService>(); }
        }
        public ITransferHelper TransferHelper
        {
            get
            {
                return MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<DorlaTo.ICore.ITransfer.ITransferHelper>("TransferHelper");
            }
        }
        public IResourceFileManager ResourceFileManager
        {
            get
            {
                // Uses the registration name ResourceTaskManager, which is the same name
                // ResourceHelper resolves for its downloads.
                return MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<DorlaTo.ICore.ITransfer.IResourceFileManager>("ResourceTaskManager");
            }
        }
        #endregion

        public void UnRegisterBusInterface<T>(T Value)
        {
            Remove(Value);
        }
        #endregion
    }
}
