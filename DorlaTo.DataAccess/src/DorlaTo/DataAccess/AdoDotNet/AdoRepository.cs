/*
 * Maps a domain class T to a table of the same name through plain ADO.NET, turning LINQ predicates
 * into SQL text and rows back into objects with LightDataAccess. The constructor reads the
 * "ADOEntities" connection string, resolves the provider factory and collects the member names to
 * leave out of mapping. Every read, insert, update and delete then opens its own connection from
 * that factory and disposes it when the call ends. Writes run inside a TransactionScope that is
 * completed only on the paths the method chooses to commit, and deletes are built as SQL strings
 * and sent through ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using LightDataAccess;
using DorlaTo.ICore.Dao;
using EmitMapper;
using System.Linq.Expressions;
using CoolCode.Data.Linq;
using LinqKit;
using LinqKit.Core;
using log4net;
using DorlaTo.Model.Database;
using DorlaTo.Common.FastReflectionLib;
using System.Transactions;

namespace DorlaTo.DataAccess.AdoDotNet
{
    /// <summary>
    /// Ado实现基类,T为领域对象
    /// </summary>
    public class AdoRepository<T> : IRepository<T>, IDisposable
             where T : class
    {
         #region field

        /// <summary>
        /// Read once in the constructor; CreateConnection formats its ConnectionString on every
        /// call.
        /// </summary>
        ConnectionStringSettings _connectionConfig;
        DbProviderFactory _factory;

        /// <summary>
        /// Left null in this class and handed as-is to ToObjects and UpdateObject; it is protected
        /// so a subclass can assign one.
        /// </summary>
        protected ObjectsChangeTracker _tracker = null;//更新检测

        /// <summary>
        /// Names of properties and fields passed as the exclude list to every read, insert and
        /// update; filled by GenerateIgnoreColumns.
        /// </summary>
        protected IList<string> _ignoreColumns;//忽略属性

        #endregion

        #region log

         /// <summary>
         /// All messages from every repository instance go to the logger named "dao".
         /// </summary>
         private ILog _logger = LogManager.GetLogger("dao");

        #endregion

        #region 构造函数

        public AdoRepository()
        {

            try
            {
                // Any failure in these three steps is only logged, so the object is still built
                // and the fields after the failing step keep their defaults.
                _connectionConfig = ConfigurationManager.ConnectionStrings["ADOEntities"];
                _factory = DbProviderFactories.GetFactory(_connectionConfig.ProviderName);

                GenerateIgnoreColumns();
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("创建AdoFactory失败!-{0}", ex);
            }
        }      

        #endregion

        #region 辅助方法

        /// <summary>
        /// 创建链接
        /// </summary>
        /// <returns></returns>
        private DbConnection CreateConnection()
        {
            DbConnection connection = null;
            try
            {
                connection = _factory.CreateConnection();

                // Placeholder {0} in the configured string becomes the application base directory,
                // so a configured "Data Source={0}app.db" points at a file beside the executable.
                string ConnectionString = string.Format(_connectionConfig.ConnectionString, AppDomain.CurrentDomain.BaseDirectory);
                connection.ConnectionString = ConnectionString;
                connection.Open();
            }
            catch (Exception)
            {   
                // The exception is not rethrown; the caller receives whatever connection object
                // was created, which may be unopened or null.
                _logger.ErrorFormat("Ado打开数据库连接失败");
            }
            return connection;
        }
       
        /// <summary>
        /// Uses reflection over T's public properties and fields, with inherited NotMappedAttribute
        /// counted.
        /// </summary>
        void GenerateIgnoreColumns()
        {
            _ignoreColumns = new List<string>();

            object[] arrAttrs;
            foreach (var p in typeof(T).GetProperties())
            {
                arrAttrs = p.GetCustomAttributes(typeof(NotMappedAttribute), true);
                if (arrAttrs.Count() > 0)
                {
                    _ignoreColumns.Add(p.Name);
                }
            }

            object[] arrAttrs2;
            foreach (var p in typeof(T).GetFields())
            {
                arrAttrs2 = p.GetCustomAttributes(typeof(NotMappedAttribute), true);
                if (arrAttrs2.Count() > 0)
                {
                    _ignoreColumns.Add(p.Name);
                }
            }

            // These two names are always excluded, whether or not T has such members.
            _ignoreColumns.Add("EntityState");
            _ignoreColumns.Add("EntityKey");
        }             

        #endregion

        #region 读取

        public IQueryable<T> Fetch()
        {
            // GetAll has already loaded and materialized every row, so any filter on the returned
            // query runs in memory; AsExpandable lets LinqKit expand predicates composed with
            // Invoke.
            return GetAll().AsQueryable().AsExpandable();
        }

        public IEnumerable<T> GetAll()
        {
            // An empty where string and null args give "select * from T ;", i.e. the whole table.
            return ExceuteSelectSql(DefaultSelectSql("",null));
        } 

        public IEnumerable<T> ExceuteSelectSql(string sql)
        {
            using (DbConnection connection = CreateConnection())
            {
                using (DbCommand cmd = _factory.CreateCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    cmd.Prepare();

                    if (_logger.IsDebugEnabled) _logger.Debug(sql);
 
                    try
                    {
                        using (DbDataReader reader = cmd.ExecuteReader())
                        {
                            // ToArray forces every row to be read while the reader and connection
                            // are still open, before the using blocks dispose them.
                            return reader.ToObjects<T>("select", DefaultExcludeFields(), _tracker).ToArray();
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.ErrorFormat("Ado执行Sql错误!-{0}", sql);
                        // After logging the SQL text the exception goes back to the caller.
                        throw ex;
                    }
                }
            }
        }
        
        /// <summary>
        /// Expects whereString to contain {0}, {1}... placeholders matching args by index; any
        /// other brace in it would break string.Format.
        /// </summary>
        protected virtual string DefaultSelectSql(string whereString, object[] args)
        {
            string result = string.Format("select * from {0} {1};", DefaultTableName(), whereString);

            if (args == null)
            {
                return result;
            }

            //args中若有值为null，索引应该替换为is null
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == null)
                {
                    // Only the exact text " = {i}" with one space before and after the equals sign
                    // is rewritten; e.g. "where name = {0} and age = {1}" with args [null, 5]
                    // becomes "where name is null  and age = {1}", then formatting gives "... age
                    // = 5".
                    result = result.Replace(" = {" + i + "}", " is null ");
                }
            }          

            // After formatting, every occurrence of the three characters '+' is removed from the
            // whole statement, including any inside argument values.
            result = string.Format(result, args).Replace("'+'","");

            return result;
        }

        protected virtual string DefaultTableName()
        {
             // The class name itself is the table name, e.g. T = Order gives "select * from Order
             // ...".
             return typeof(T).Name;
        }

        protected virtual string[] DefaultExcludeFields()
        {
            return _ignoreColumns.ToArray();
        }

        protected virtual string[] DefaultIncludeFields()
        {
            // Null is passed straight to InsertObject and UpdateObject; subclasses can return a
            // list of columns instead.
            return null;
        }

        public IEnumerable<T> Find(Expression<Func<T, bool>> predicate)
        {
            object[] args = null;
            // ConditionBuilder supplies both the placeholder text and the argument values;
            // DefaultSelectSql merges them.
            var sql = GenerateWhereCriteria(predicate, out args);
            return ExceuteSelectSql(DefaultSelectSql(sql,args));
        }

        private string GenerateWhereCriteria(Expression<Func<T, bool>> predicate, out object[] args)
        {
            ConditionBuilder builder = new ConditionBuilder();
            // Only the lambda body is translated; the parameter itself is not used.
            builder.Build(predicate.Body);

            args = builder.Arguments;
            string result = builder.Condition;
            if (!string.IsNullOrEmpty(result))
            {
                // The "where " prefix is added only when a condition was produced, so an empty
                // condition selects or deletes every row.
                result = "where " + result;
            }
            return result;
        }

        public T Single(Expression<Func<T, bool>> predicate)
        {
            // Returns the first match like First and does not check that only one row matched;
            // with no match Enumerable.First throws InvalidOperationException.
            return Find(predicate).First();
        }

        public T First(Expression<Func<T, bool>> predicate)
        {
            return Find(predicate).First();
        }

        #endregion

        #region 增加

        /// <summary>
        /// 添加实例
        /// </summary>
        /// <param name="entity"></param>
        public void Add(T entity)
        {
            // Uses the default scope options; a connection opened inside it can enlist in the
            // ambient transaction.
            using (TransactionScope ts = new TransactionScope())
            {
                using (DbConnection connection = CreateConnection())
                {
                    try
                    {
                        connection.InsertObject(entity, DefaultTableName(), DbSettings.MySQL, DefaultIncludeFields(),DefaultExcludeFields());
                        // Complete is reached only after the insert succeeds; on an exception the
                        // scope is disposed uncompleted and the work is rolled back.
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        _logger.ErrorFormat("Add失败:{0}", ex.Message);
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// 批量添加实例
        /// </summary>
        /// <param name="entities"></param>
        public void AddMulti(T[] entities)
        {
            // All inserts share one connection and one scope, so one failing entity rolls back
            // every insert in the batch.
            using (TransactionScope ts = new TransactionScope())
            {
                using (DbConnection connection = CreateConnection())
                {
                    try
                    {
                        foreach (T entity in entities)
                        {
                            connection.InsertObject(entity, DefaultTableName(), DbSettings.MySQL, DefaultIncludeFields(), DefaultExcludeFields());
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        _logger.ErrorFormat("AddMulti失败:{0}", ex.Message);
                        throw ex;
                    }
                }
            }
        }

        public void AddMultiSafe(T[] entities)
        {
            // TimeSpan(0, 60, 0) is a 60-minute transaction timeout for large batches.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 60, 0)))
            {
                using (DbConnection connection = CreateConnection())
                {
                    foreach (T entity in entities)
                    {
                        try
                        {
                            connection.InsertObject(entity, DefaultTableName(), DbSettings.MySQL, DefaultIncludeFields(), DefaultExcludeFields());
                        }
                        catch (Exception ex)
                        {
                            // A failing entity is logged and skipped; the loop continues with the
                            // next one.
                            _logger.ErrorFormat("AddMultiSafe失败:{0}", ex.Message);
                        }
                    }

                    // Completed even when some inserts failed, so all inserts that succeeded are
                    // committed.
                    ts.Complete();
                }
            }
        }

        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// <param name="entity">修改实例</param>
        /// </summary>
        public void Update(T entity)
        {
            using (TransactionScope ts = new TransactionScope())
            {
                using (DbConnection connection = CreateConnection())
                {
                    try
                    {
                        // Rows are located by the key columns from GetPID, and the tracker and
                        // exclude list are passed to UpdateObject.
                        connection.UpdateObject(entity, DefaultTableName(), GetPID(), DefaultIncludeFields(), DefaultExcludeFields(), _tracker, DbSettings.MySQL);
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        _logger.ErrorFormat("Update失败:{0}", ex.Message);
                        throw ex;
                    }
                }
            }            
        }

        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="entities"></param>
        public void UpdateMulti(T[] entities)
        {
            // All-or-nothing like AddMulti: any failing update leaves the scope uncompleted and
            // rolls back the whole batch.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 60, 0)))
            {
                using (DbConnection connection = CreateConnection())
                {
                    try
                    {
                        foreach (T entity in entities)
                        {
                            connection.UpdateObject(entity, DefaultTableName(), GetPID(), DefaultIncludeFields(), DefaultExcludeFields(), _tracker, DbSettings.MySQL);
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        _logger.ErrorFormat("UpdateMulti失败:{0}", ex.Message);
                        throw ex;
                    }
                }
            }
        }

        public void UpdateMultiSafe(T[] entities)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 60, 0)))
            {
                using (DbConnection connection = CreateConnection())
                {
                    foreach (T entity in entities)
                    {
                        try
                        {
                            // Per-entity failures are logged and skipped, and the scope below is
                            // still completed, so the successful updates are kept.
                            connection.UpdateObject(entity, DefaultTableName(), GetPID(), DefaultIncludeFields(), DefaultExcludeFields(), _tracker, DbSettings.MySQL);
                        }
                        catch (Exception ex)
                        {
                            _logger.ErrorFormat("UpdateMultiSafe失败:{0}", ex.Message);
                        }
                    }

                    ts.Complete();
                }
            }
        }


        /// <summary>
        /// 主键列
        /// </summary>
        public virtual string[] GetPID()
        {
            // Default key column list used by the update methods; subclasses override it for other
            // keys. DefaultPIDCriteria reads property "id" on its own and does not consult this
            // list.
            return new string[] { "id" };
        }

        #endregion

        #region 执行

        /// <summary>
        ///返回受影响行数
        /// </summary>
        /// <param name="sql"></param>
        public int ExecuteNonQuery(string sql)
        {
            int count = -1;
            // Joins any ambient transaction or starts one with a 60-minute timeout; each delete
            // method reaches the database through here.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 60, 0)))
            {
                using (DbConnection connection = CreateConnection())
                {
                    try
                    {
                        using (DbCommand cmd = _factory.CreateCommand())
                        {
                            cmd.Connection = connection;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = sql;
                            cmd.Prepare();

                            count = cmd.ExecuteNonQuery();
                        } 


                        // Commits before the debug logging below, so only successful statements
                        // are debug-logged.
                        ts.Complete();


                        #region  debug
                        string shorSql = "";
                        if (sql.Length > 200)
                        {
                            // Remove(199) keeps the first 199 characters, so a 250-character
                            // statement logs 199 characters while one of exactly 200 is logged
                            // whole.
                            shorSql = sql.Remove(199);
                        }
                        else
                        {
                            shorSql = sql;
                        }

                        if (_logger.IsDebugEnabled) _logger.Debug(shorSql);
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        string shorSql = "";
                        if (sql.Length > 200)
                        {
                            shorSql = sql.Remove(199);
                        }
                        else
                        {
                            shorSql = sql;
                        }
 
                        // The shortened SQL is logged and the exception rethrown, so the scope
                        // stays uncompleted and rolls back.
                        _logger.ErrorFormat("执行Sql错误-{0}", shorSql); throw ex;
                    }
                }
            }

            return count;
        }
  

        #endregion      

        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="entity">删除实例</param>
        public void Delete(T entity)
        {
            try
            {
                // Builds e.g. "DELETE FROM Order where id='42';" from the entity's id value.
                string sql = DefaultDeleteSql(DefaultPIDCriteria(entity),null);
                ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("Delete失败:{0}", ex.Message);
                throw ex;
            }
           
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="entities"></param>
        public void DeleteMulti(T[] entities)
        {
            try
            {
                string sql = string.Empty;
                foreach (T entity in entities)
                {
                    // Each statement ends with ';', so the loop yields one multi-statement batch
                    // such as "DELETE FROM Order where id='1';DELETE FROM Order where id='2';" run
                    // in a single command and transaction.
                    sql += DefaultDeleteSql(DefaultPIDCriteria(entity),null);
                }

                // The affected-row count returned by ExecuteNonQuery is discarded.
                ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("DeleteMulti失败:{0}", ex.Message);
                throw ex;
            }
        }

        public void DeleteMultiSafe(T[] entities)
        {
            try
            {
                string sql = string.Empty;
                foreach (T entity in entities)
                {
                    sql += DefaultDeleteSql(DefaultPIDCriteria(entity),null);
                }

                ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                // Unlike DeleteMulti the exception is only logged and not rethrown, so callers do
                // not see the failure; ExecuteNonQuery has already rolled back the whole batch.
                _logger.ErrorFormat("DeleteMultiSafe失败:{0}", ex.Message);

            }
        }

        /// <summary>
        /// 按条件批量删除
        /// </summary>
        /// <param name="predicate">条件</param>
        public void Delete(Expression<Func<T, bool>> predicate)
        {
            try
            {
                object[] args = null;
                // Uses the same placeholder and null-to "is null" rules as Find, through
                // DefaultDeleteSql.
                var sql = DefaultDeleteSql(GenerateWhereCriteria(predicate, out args), args);
                ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("Delete失败:{0}", ex.Message);
                throw ex;
            }
           

        }

        /// <summary>
        /// Follows DefaultSelectSql's rules for placeholders and null arguments, but does not strip
        /// '+' from the result.
        /// </summary>
        protected virtual string DefaultDeleteSql(string whereString, object[] args)
        {
            string result = string.Format("DELETE FROM {0} {1};", DefaultTableName(), whereString);

            if (args == null)
            {
                return result;
            }

            //args中若有值为null，索引应该替换为is null
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == null)
                {
                    result = result.Replace(" = {" + i + "}", " is null ");
                }
            }

            return string.Format(result, args);
        }

        protected virtual string DefaultPIDCriteria(T entity)
        {
            // The value comes from a public property literally named "id" on T, read through
            // FastGetValue.
            object id = typeof(T).GetProperty("id").FastGetValue(entity);
            // Single quotes inside the id are doubled, so O'Brien becomes where id='O''Brien'.
            return string.Format("where id='{0}'", Convert.ToString(id).Replace("'", "''"));
        }



        #endregion


        #region Attach

        /// <summary>
        /// 附加
        /// </summary>
        /// <param name="entity">附加实例</param>
        public void Attach(T entity)
        {
            // Entities are not tracked by this repository, so attaching has no meaning and always
            // throws.
            throw new NotSupportedException();
        }




        #endregion

        #region Detach

        /// <summary>
        /// 脱离
        /// </summary>
        /// <param name="entity">脱离实例</param>
        public void Detach(T entity)
        {
            // Always throws, for the same reason as Attach.
            throw new NotSupportedException();
        }


        #endregion

        #region IUnitOfWork 成员

        /// <summary>
        /// 保存
        /// </summary>
        public void SaveChanges()
        {
            // Every write is sent and committed immediately, so there are no pending changes and
            // this always throws.
            throw new NotSupportedException();
        }

        #endregion

        #region IDisposable 成员

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Only the factory reference is cleared; connections and commands are disposed inside
            // each method by their using blocks.
            _factory = null;
        }

        #endregion
    }
}
