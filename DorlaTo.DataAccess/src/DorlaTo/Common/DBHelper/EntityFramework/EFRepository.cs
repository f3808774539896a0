/*
 * Wraps an Entity Framework ObjectContext and an ObjectSet of T to give generic query, add,
 * delete, attach and detach operations. The constructor builds the set from the context, and every
 * read and change afterwards goes through that set. Changes only reach the database when
 * SaveChanges is called on the context. Most change methods log a message and rethrow when the
 * underlying call fails. Dispose disposes the context, including one that was passed to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using LinqKit;
using log4net;
using DorlaTo.ICore.Dao;
using DorlaTo.Model.Database;

namespace DorlaTo.Common.DBHelper.EntityFramework
{
    public partial class EFRepository<T>
        : IRepository<T>
        , IDisposable
        where T : class
    {
        #region 成员变量
        /// <summary>
        /// 日志
        /// </summary>
        private ILog _logger = LogManager.GetLogger("dao");
        /// <summary>
        /// Context
        /// </summary>
        protected ObjectContext _context;
        /// <summary>
        /// ObjectSet
        /// </summary>
        private IObjectSet<T> _objectSet;
        #endregion

        #region 构造
        /// <summary>
        /// Creates its own ExtendedSqlitDBEntities context, which this repository then disposes in
        /// Dispose.
        /// </summary>
        public EFRepository() : this(new ExtendedSqlitDBEntities())
        {

        }

        /// <summary>
        /// Takes a context shared with other code; Dispose will still dispose it, so the caller
        /// should not keep using it afterwards.
        /// </summary>
        public EFRepository(ObjectContext context)
        {
            try
            {
                _context = context;
                // Entity Framework throws here when T is not an entity type in the context's
                // model, so a wrong T fails at construction rather than at the first query.
                _objectSet = _context.CreateObjectSet<T>();
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so callers still see the failure and the log records that the
                // context could not be built.
                _logger.ErrorFormat("创建EF Context失败");
                throw ex;
            }
        }
        #endregion

        #region 查询相关
        /// <summary>
        /// get an IQueryable that represents the entire repository.
        /// </summary>
        public IQueryable<T> Fetch() { return _objectSet.AsExpandable(); }
        /// <summary>
        /// get all object from the repository as an IEnumerable colletion
        /// </summary>
        public IEnumerable<T> GetAll() { return Fetch().AsEnumerable<T>(); }
        /// <summary>
        /// get an IEnumerable from the repository based on the predicate.
        /// </summary>
        /// <param name="predicate">定义</param>
        public IEnumerable<T> Find(Expression<Func<T, bool>> predicate) { return _objectSet.AsExpandable().Where(predicate.Compile() ); }
        /// <summary>
        /// get a single object from the repository based on the predicate
        /// </summary>
        public T Single(Expression<Func<T, bool>> predicate) { return _objectSet.AsExpandable().Single(predicate.Compile()); }
        /// <summary>
        /// get the first object from the repository
        /// </summary>
        public T First(Expression<Func<T, bool>> predicate) { return _objectSet.AsExpandable().First(predicate.Compile()); }
        #endregion

        #region 数据修改
        /// <summary>
        /// 删除一个实体
        /// </summary>
        public void Delete(T entity)
        {
            // Rejects null before it reaches the ObjectSet, giving an ArgumentNullException named
            // after the parameter.
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            try
            {
                // Only marks the entity as Deleted in the context; the row is removed when
                // SaveChanges runs.
                _objectSet.DeleteObject(entity);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("EF删除用户失败！");
                throw ex;
            }
        }

        /// <summary>
        /// 更新实体
        /// </summary>
        public void Update(T entity)
        {
        }

        /// <summary>
        /// 根据where条件删除实体
        /// </summary>
        public void Delete(Expression<Func<T, bool>> predicate)
        {
            // Compiling the predicate makes Where bind to the in-memory Enumerable version, so the
            // entities are read from the set and filtered one by one in memory; the query itself
            // is deferred until enumerated.
            var objects = _objectSet.AsExpandable().Where(predicate.Compile()).Select(x => x);
            try
            {
                // The deferred query is first enumerated here, inside the try, so errors while
                // reading the store are logged and rethrown as well.
                foreach (var item in objects)
                {
                    _objectSet.DeleteObject(item);
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("EF删除用户失败！");
                throw ex;
            }
        }
        /// <summary>
        /// 添加实体
        /// </summary>
        public void Add(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            try
            {
                // Marks the entity as Added; it gets written, and any store-generated key filled
                // in, only on SaveChanges.
                _objectSet.AddObject(entity);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("EF添加用户失败");
                throw ex;
            }
        }

        /// <summary>
        /// 添加实体体后执行更改，将在object context中添加实体
        /// </summary>
        public void Attach(T entity)
        {
            try
            {
                // Starts tracking an existing entity as Unchanged, so later state changes on it
                // can be saved without reloading it.
                _objectSet.Attach(entity);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("EF追加用户失败");
                throw ex;
            }
        }

        /// <summary>
        /// 移除实体
        /// </summary>
        public void Detach(T entity)
        {
            try
            {
                // Stops tracking the entity; pending changes on it are no longer saved by this
                // context.
                _objectSet.Detach(entity);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("EF移除用户失败");
                throw ex;
            }
        }

        /// <summary>
        /// 根据where条件移除实体
        /// </summary>
        public void Detach(Expression<Func<T, bool>> predicate)
        {
            // Selects matches the same in-memory way as the predicate-based Delete, then detaches
            // each one while enumerating inside the try.
            var objects = _objectSet.AsExpandable().Where(predicate.Compile()).Select(x => x);
            try
            {
                foreach (var item in objects)
                {
                    _objectSet.Detach(item);
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("EF移除用户失败");
                throw ex;
            }
        }

        /// <summary>
        /// 保存上下文context
        /// </summary>
        public void SaveChanges()
        {
            try
            {
                // Writes every pending Added, Modified and Deleted entity tracked by the context.
                _context.SaveChanges();
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("EF保存失败");
                throw ex;
            }
        }

        /// <summary>
        /// 保存上下文context
        /// </summary>
        public void SaveChanges(SaveOptions options)
        {
            try
            {

                // The options decide whether changes are detected first and whether the context
                // accepts them after writing.
                _context.SaveChanges(options);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("EF保存失败");
                throw ex;
            }
        }
        #endregion

        #region implement Dispose interface

        public void Dispose()
        {
            // Suppressing finalization is harmless because the class declares no finalizer; it
            // keeps the standard dispose pattern for subclasses.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Runs only for an explicit Dispose call, and only once, because the context is set to
            // null below.
            if (disposing && _context != null)
            {
                _context.Dispose();
                // Clearing the field makes a second Dispose call do nothing.
                _context = null;
            }
        }
        #endregion
    }
}
