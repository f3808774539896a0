/*
 * Keeps four kinds of data as rows of one app_user_config table: tools, book references, per-user
 * settings and client-wide settings. The group column tells them apart, with "tool", "bookref" or
 * an empty group. Tools and book references are mapped field by field onto name, value, tag1 and
 * tag2, and go through the base Add, Update, Delete and Find calls. Settings objects are flattened
 * by reflection into one row per public property and saved as one batch of INSERT/UPDATE text.
 * User-scoped paths read GlobalVariant.Instance.User.id, so a user must be set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorlaTo.Common.Extension;
using DorlaTo.Common.Global;
using DorlaTo.ICore.Dao;
using DorlaTo.Model.Database;
using System.Linq.Expressions;
using System.Reflection;
using LinqKit;

namespace DorlaTo.DataAccess.AdoDotNet
{
    /// <summary>
    /// 用户与系统设置 文件库实现类
    /// </summary>
    public class UserConfigAdoRespository : AdoRepository<app_user_config>, IUserConfigDao
    {
        /// <summary>
        /// 更新用户设置
        /// </summary>
        private const string UPDATESQL = "UPDATE app_user_config SET [name]='{0}',[value]='{1}',[group]='{2}',user_id='{3}',[tag1]='{4}',[tag2]='{5}',[tag3]='{6}' WHERE [id]='{7}';";
        /// <summary>
        /// 插入用户配置
        /// </summary>
        private const string INSERINTOSQL = "INSERT INTO app_user_config(`id`,`name`,`value`,`group`,`user_id`,`tag1`,`tag2`,`tag3`) VALUES ('{7}','{0}','{1}','{2}','{3}','{4}','{5}','{6}');";


        #region 外部工具


        public void AddConfig(app_user_config tool)
        {
            this.Add(tool);
        }


        public void DeleteConfig(app_user_config config)
        {
            // Matches on id alone, so the caller's config only needs its id set; DeleteTool and
            // DeleteBookRef rely on this.
            this.Delete(configItem => configItem.id == config.id);
        }

        public void UpdateConfig(app_user_config config)
        {
            this.Update(config);
        }

        public IEnumerable<app_user_config> GetConfigsByCriteria(Expression<Func<app_user_config, bool>> predicate)
        {
            // A null predicate returns every row through Fetch instead of filtering.
            if (predicate == null)
            {
                return Fetch();
            }
            return this.Find(predicate);
        }
        public bool TryGetConfig(Expression<Func<app_user_config, bool>> predicate, out app_user_config config)
        {
            var configs = GetConfigsByCriteria(predicate);
            // On a match, config is the first matching row and the result is true; otherwise
            // config is null and the result is false.
            if (configs.Count() > 0)
            {
                config = configs.First();
                return true;
            }
            config = null;
            return false;
        }

        

        #region 外部工具
        public void AddTool(AppUserTool tool)
        {
            AddConfig(ToolMaptoConfig(tool));
        }

        public void UpdateTool(AppUserTool tool)
        {
            UpdateConfig(ToolMaptoConfig(tool));
        }
        public int UpdateToolSort(List<AppUserTool> tools)
        {
            StringBuilder strb = new StringBuilder();
            // Builds one UPDATE per tool and runs them all in a single ExecuteNonQuery, returning
            // that call's result.
            for (int i = 0; i < tools.Count; i++)
            {
                strb.AppendLine(GetUpdateToolSortNoSql(tools[i]));
            }
            return ExecuteNonQuery(strb.ToString());           
        }

         string GetUpdateToolSortNoSql(AppUserTool tool)
        {
            // Only tag2, the sort number, changes. For example, SortNo 3 and ID "a" give: UPDATE
            // app_user_config SET [tag2]='3' where [id]='a' ;
            return  string.Format("UPDATE app_user_config SET [tag2]='{0}' where [id]='{1}' ;",tool.SortNo,EscapeSql(tool.ID));
        }

        public void DeleteTool(AppUserTool tool)
        {
            DeleteConfig(ToolMaptoConfig(tool));
        }

        public IEnumerable<AppUserTool> GetAllTools()
        {
            // Filters on group "tool" only. The Select is deferred, so rows are mapped when the
            // caller enumerates them.
            var expression = LinqKit.PredicateBuilder.True<app_user_config>();
            expression =expression.And(p=>p.group=="tool");
            // ToolMaptoConfig stores IsRelativePath as "True" or "False", so tag1 is lower-cased
            // before comparing. An empty tag2 reads as sort number 0.
            return GetConfigsByCriteria(expression).Select(config => new AppUserTool()
                {
                    ID = config.id,
                    Comment = config.name,
                    Path = config.value,
                    IsRelativePath = config.tag1.ToLower() == "true" ? true : false,
                    SortNo = string.IsNullOrEmpty(config.tag2)? 0 : Convert.ToInt32(config.tag2),
                });
        }

        private app_user_config ToolMaptoConfig(AppUserTool tool)
        {
            // Group "tool" is what GetAllTools filters on. The row is stamped with the current
            // user's id, so a user must be set.
            return new app_user_config()
            {
                id = tool.ID,
                name = tool.Comment,
                value = tool.Path,
                tag1 = tool.IsRelativePath.ToString(),
                tag2 = tool.SortNo.ToString(),
                user_id = GlobalVariant.Instance.User.id,
                group = "tool"
            };
        }
         
        #endregion

        #region 快速参考 书籍首页
         

        public void AddBookRef(AppUserBookRef bookref)
        {
            AddConfig(ToolMaptoBookRef(bookref));
        }

        /// <summary>
        /// An overload of UpdateTool for book references; it writes the row through the
        /// book-reference mapping.
        /// </summary>
        public void UpdateTool(AppUserBookRef bookref)
        {
            UpdateConfig(ToolMaptoBookRef(bookref));
        }
       public  int UpdateBookrefSort(List<AppUserBookRef> tools)
        {
            StringBuilder strb = new StringBuilder();
            for (int i = 0; i < tools.Count; i++)
            {
                strb.AppendLine(GetUpdateBookSortNoSql(tools[i]));
            }
            return ExecuteNonQuery(strb.ToString());           
        }

        string GetUpdateBookSortNoSql(AppUserBookRef book)
        {
            return "";
        }

        public void DeleteAppBook(string subject)
        {
            //按学科删除
            StringBuilder strb = new StringBuilder();
            // A null or empty subject removes every "bookref" row of the current user. Otherwise
            // only rows whose name equals the subject are removed. The row count returned by
            // ExecuteNonQuery is discarded.
            if (string.IsNullOrEmpty(subject))
            {
                strb.AppendFormat("delete from app_user_config where user_id='{0}' and [group]='{1}' ", EscapeSql(GlobalVariant.Instance.User.id), "bookref");
            }
            else
            {
                strb.AppendFormat("delete from app_user_config where user_id='{0}' and name='{1}' and [group]='bookref' ", EscapeSql(GlobalVariant.Instance.User.id), EscapeSql(subject));
            }
           this.ExecuteNonQuery(strb.ToString());
        }
        public void DeleteBookRef(AppUserBookRef book)
        {
            DeleteConfig(ToolMaptoBookRef(book));
        }

        public IEnumerable<AppUserBookRef> GetAllBooks(string subject = "")
        {

            var expression = LinqKit.PredicateBuilder.True<app_user_config>();

            expression = expression.And(p => p.group == "bookref");
            // The subject is stored in the name column, so filtering by subject is a name match
            // within the "bookref" group.
            if (!string.IsNullOrEmpty(subject))
            {
                expression = expression.And(p => p.name == subject);
            }
            return GetConfigsByCriteria(expression).Select(config => new AppUserBookRef()
            {
                ID = config.id,
                Subject = config.name,
                BookID = config.value,
                BookTitle = config.tag1,
                Type = config.tag2
            });
        }

        private app_user_config ToolMaptoBookRef(AppUserBookRef book)
        {
            // Mapping: Subject goes to name, BookID to value, BookTitle to tag1 and Type to tag2.
            // GetAllBooks reads them back the same way.
            return new app_user_config()
            {
                id = book.ID,
                name = book.Subject,
                value = book.BookID,
                tag1 = book.BookTitle,
                tag2 = book.Type,
                user_id = GlobalVariant.Instance.User.id,
                group = "bookref"
            };
        }
        #endregion
        #endregion

        #region 用户和系统设置


        /// <summary>
        /// 保存用户设置
        /// </summary>
        /// <param name="configEntity"></param>
        public void SaveUserConfig(AppUserConfig configEntity)
        {
            // With no current user, nothing is saved and no error is raised.
            if (GlobalVariant.Instance.User == null)
            {
                return;
            }

            var uuid = new DBTools();
            StringBuilder strbSQL = new StringBuilder();
            // Loads rows once, then matches each property against them in memory, avoiding a query
            // per property.
            var configs = this.Fetch(); 
            
            foreach (var item in configEntity.GetType().GetProperties())
            {
                var userconfig = configs.FirstOrDefault(GetUserConfigpredicate(item.Name).Compile());
                // A property with no stored row gets a fresh entity whose id is empty, which sends
                // it down the INSERT branch below.
                if (configs == null || configs.Count()==0 || userconfig==null)
                {
                    userconfig = new app_user_config();
                }
                 
                userconfig.name = item.Name;
                userconfig.value = item.GetValueToString(configEntity);
                userconfig.user_id = GlobalVariant.Instance.User.id;
                // An empty group separates settings rows from the "tool" and "bookref" rows.
                userconfig.group = "";

                // Example: properties A and B, with only A stored, yield one UPDATE keyed by A's
                // id and one INSERT with a new id from DBTools.GetPid.
                if (string.IsNullOrEmpty(userconfig.id))
                {
                    userconfig.id = uuid.GetPid(typeof(app_user_config).Name);
                            strbSQL.AppendLine(GetUpdateSQL(INSERINTOSQL, userconfig));
                }
                else
                {
                            strbSQL.AppendLine(GetUpdateSQL(UPDATESQL, userconfig));
                }
            }
            // All statements go to the database as one batch of newline-separated text.
            this.ExecuteNonQuery(strbSQL.ToString());
        }

        /// <summary>
        /// 加载用户设置
        /// </summary>
        public AppUserConfig GetDefaultUserConfig()
        {
            // Returns null with no current user, but returns a default object when the user exists
            // and no rows are stored.
            if (GlobalVariant.Instance.User == null)
            {
                return null;
            }
            var configEntity = new AppUserConfig();
            var configs = this.Fetch();
            if (configs == null || configs.Count() == 0)
            {
                return configEntity;
            }
            foreach (var item in configEntity.GetType().GetProperties())
            {
                var userConfig = configs.FirstOrDefault(GetUserConfigpredicate(item.Name).Compile())
            ;
                // A property with no stored row keeps its default.
                if (userConfig == null)
                {
                    continue;
                }
                // SetValueFromString converts the stored text back to the property's type; this is
                // the reverse of GetValueToString in SaveUserConfig.
                item.SetValueFromString(configEntity, userConfig.value);
            }
            return configEntity;
        }

        /// <summary>
        /// 获取用户设置查询条件
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private Expression<Func<app_user_config, bool>> GetUserConfigpredicate(string name)
        {
            var predicate = LinqKit.PredicateBuilder.True<app_user_config>();
            // The lambda reads GlobalVariant.Instance.User.id when the compiled predicate runs,
            // not when it is built.
            predicate = predicate.And(userConfig => userConfig.user_id == GlobalVariant.Instance.User.id);
            predicate = predicate.And(userConfig => userConfig.name == name);
            predicate = predicate.And(userConfig => userConfig.group == "");
            return predicate; 
        }


        #endregion

        #region 客户端设置
        /// <summary>
        /// 保存系统设置
        /// </summary>
        /// <param name="configEntity"></param>
        public void SaveSystemConfig(AppSystemConfig configEntity)
        {
            var uuid = new DBTools();
            StringBuilder strbSQL = new StringBuilder();

            var configs = this.Fetch();

            foreach (var item in configEntity.GetType().GetProperties())
            {
                var sysConfig = configs.FirstOrDefault(GetSystemConfigpredicate(item.Name).Compile());

                // Same insert-or-update choice as SaveUserConfig, but the rows get an empty
                // user_id.
                if (configs == null || configs.Count() == 0 || sysConfig == null)
                {
                    sysConfig = new app_user_config();
                }

                sysConfig.name = item.Name;
                sysConfig.value = item.GetValueToString(configEntity);
                sysConfig.user_id ="";
                sysConfig.group = "";

                if (string.IsNullOrEmpty(sysConfig.id))
                {
                    sysConfig.id = uuid.GetPid(typeof(app_user_config).Name);
                    strbSQL.AppendLine(GetUpdateSQL(INSERINTOSQL, sysConfig));
                }
                else
                {
                    strbSQL.AppendLine(GetUpdateSQL(UPDATESQL, sysConfig));
                }
            }
            this.ExecuteNonQuery(strbSQL.ToString());
        }


        /// <summary>
        /// 加载系统设置
        /// </summary>
        public AppSystemConfig GetDefaultSystemConfig()
        {
            var configEntity = new AppSystemConfig();
            var configs = this.Fetch();
            // With no rows stored, every property keeps the value set by the AppSystemConfig
            // constructor.
            if (configs == null || configs.Count() == 0)
            {
                return configEntity;
            }
            foreach (var item in configEntity.GetType().GetProperties())
            {
                var sysConfig = configs.FirstOrDefault(GetSystemConfigpredicate(item.Name).Compile());
                if (sysConfig == null)
                {
                    continue;
                }
                item.SetValueFromString(configEntity, sysConfig.value);

            }
            return configEntity;
        }
        private Expression<Func<app_user_config, bool>> GetSystemConfigpredicate(string name)
        {
            var predicate = LinqKit.PredicateBuilder.True<app_user_config>();
            // Matches by name and empty group only; user_id is not part of the match.
            predicate = predicate.And(sysConfig => sysConfig.name == name);

            predicate = predicate.And(sysConfig => sysConfig.group =="");
            return predicate;
        }
        /// <summary>
        /// 按设置项生成SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private string GetUpdateSQL(string sql, app_user_config config)
        {
            // Every value is escaped before formatting. A null value yields null, which
            // string.Format renders as empty, so it is written as ''.
            return string.Format(sql, EscapeSql(config.name), EscapeSql(config.value), EscapeSql(config.group), EscapeSql(config.user_id), EscapeSql(config.tag1), EscapeSql(config.tag2), EscapeSql(config.tag3), EscapeSql(config.id));
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal; for
            // example, it's becomes it''s.
            return value == null ? null : value.Replace("'", "''");
        }


        #endregion


    }
}
