/*
 * Data access contracts for the local database. They cover a generic repository, per-entity DAOs
 * for users, user and system configuration, dictionary entries, download records and table
 * extensions, and a key generator. Filters are expression trees rather than delegates, so an
 * implementation can translate them into queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DorlaTo.Model.Database;

namespace DorlaTo.ICore.Dao {
    /// <summary>
    /// 仓储：领域对象的读取、增加、修改和删除
    /// </summary>
    public interface IRepository<T> where T : class {
        /// <summary>
        /// Fetch returns IQueryable so callers can compose further filters before the query runs,
        /// while GetAll returns a plain sequence.
        /// </summary>
        IQueryable<T> Fetch();
        IEnumerable<T> GetAll();
        IEnumerable<T> Find(Expression<Func<T, bool>> predicate);
        T Single(Expression<Func<T, bool>> predicate);
        T First(Expression<Func<T, bool>> predicate);
        void Add(T entity);
        void Update(T entity);
        void Delete(T entity);
        void Delete(Expression<Func<T, bool>> predicate);
        void Attach(T entity);
        void Detach(T entity);
        void SaveChanges();
    }

    public interface IUserDao {
        /// <summary>
        /// Each Try method reports through its bool result whether a match was found, and returns
        /// the match through the out parameter.
        /// </summary>
        bool TryGetUser(Expression<Func<app_user, bool>> predicate, out app_user user);
        IEnumerable<app_user> GetUsersByCriteria(Expression<Func<app_user, bool>> predicate);
        void AddUser(app_user user);
        void DeleteUser(app_user user);
        void UpdateUser(app_user user);
    }

    public interface IUserConfigDao {
        IEnumerable<AppUserTool> GetAllTools();
        void AddTool(AppUserTool tool);
        void DeleteTool(AppUserTool tool);
        int UpdateToolSort(List<AppUserTool> tools);
        void SaveUserConfig(AppUserConfig configEntity);
        AppUserConfig GetDefaultUserConfig();
        void SaveSystemConfig(AppSystemConfig configEntity);
        AppSystemConfig GetDefaultSystemConfig();
    }

    public interface ISysdicDao {
        void AddSys_dics(IList<sys_dic> models);
    }

    public interface IDownloadrecorderDao {
        void AddDownloadrecorder(downloadrecorder down);
        void DeleteDownloadrecorder(downloadrecorder down);
        void DeleteAllDownloadrecorder();
        void UpdateDownloadrecorder(downloadrecorder down);
        IEnumerable<downloadrecorder> GetDownloadrecorderByCriteria(Expression<Func<downloadrecorder, bool>> predicate);
        bool TryGetDownloadrecorder(Expression<Func<downloadrecorder, bool>> predicate, out downloadrecorder down);
    }

    public interface ITableExtensionDao {
        void AddTableExtension(table_extension ext);
        void DeleteTableExtension(table_extension ext);
        void UpdateTableExtension(table_extension ext);
        IEnumerable<table_extension> GetTableExtensionByCriteria(Expression<Func<table_extension, bool>> predicate);
        bool TryTableExtension(Expression<Func<table_extension, bool>> predicate, out table_extension ext);
        void AddTableExtensions(List<table_extension> tables);
    }

    /// <summary>
    /// 数据库工具：生成表的主键
    /// </summary>
    public interface IDataBaseTools {
        /// <summary>
        /// Takes a table name and returns the generated key as a string.
        /// </summary>
        string GetPid(string tableName);
    }
}
