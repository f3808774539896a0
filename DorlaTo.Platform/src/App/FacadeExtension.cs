/*
 * Gives a Facade a data layer and a business layer through extension methods. Both layers are
 * single static instances shared by every Facade, and the facade argument itself is not read. The
 * data layer creates a new ADO repository on each Create call.
 */
using DorlaTo.DataAccess.AdoDotNet;
using DorlaTo.ICore.Bus;
using DorlaTo.ICore.Dao;
using DorlaTo.Model.Database;
using DorlaTo.ModelService;
using DorlaTo.Platform.Core.App;

namespace DorlaTo.Platform.Core.Service {
    /// <summary>
    /// 数据层：创建各 DAO
    /// </summary>
    public class DaoLayer {
        public IUserDao CreateUserDao() {
            return new UserAdoRespository();
        }

        public IUserConfigDao CreateUserConfigDao() {
            return new UserConfigAdoRespository();
        }

        /// <summary>
        /// 直接执行 SQL 的仓储
        /// </summary>
        public AdoRepository<app_user> CreateSqliteDBDao() {
            // A repository typed to app_user, used for running SQL directly.
            return new AdoRepository<app_user>();
        }
    }

    /// <summary>
    /// Facade 的数据层和业务层
    /// </summary>
    public static class FacadeExtension {
        /// <summary>
        /// Created once, when the type is first used, and returned to every caller.
        /// </summary>
        static readonly DaoLayer _daoLayer = new DaoLayer();
        static readonly BusFacade _busLayer = new BusFacade();

        public static DaoLayer DaoLayer(this Facade facade) {
            return _daoLayer;
        }

        public static IBusFacade BusLayer(this Facade facade) {
            return _busLayer;
        }
    }
}
