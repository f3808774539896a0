/*
 * Contracts for the business layer. IBusFacade gathers the main view service, name service, user
 * action log, transfer engine and resource file manager behind one object. IUserActionService
 * records user actions, saves them to a local file and uploads that file.
 */
using System;
using System.Collections;
using DorlaTo.Model;
using DorlaTo.ICore.ITransfer;
using DorlaTo.ICore.IUserAtionRec;
using DorlaTo.Platform.ICore;

namespace DorlaTo.ICore.Bus {
    /// <summary>
    /// 业务层入口
    /// </summary>
    public interface IBusFacade {
        IMainViewService MainBus { get; }
        INameService NameService { get; }
        IUserActionService UserAction { get; }
        ITransferHelper TransferHelper { get; }
        IResourceFileManager ResourceFileManager { get; }
    }

    public interface INameService {
        bool IsNewAssemblyVersion(Version v1);
    }
}

namespace DorlaTo.ICore.IUserAtionRec {
    /// <summary>
    /// 用户操作记录
    /// </summary>
    public interface IUserActionService {
        /// <summary>
        /// The two overloads take the action's values either as ValueKeyPair entries or as a
        /// Hashtable.
        /// </summary>
        void AddUserAction(string key, DateTime actTime, string actId, params ValueKeyPair[] value);
        void AddUserAction(string key, DateTime actTime, string actid, Hashtable value);
        void AddUserActionTime(string key);
        void SaveLocalFile();
        void UploadLocalFile();
    }
}
