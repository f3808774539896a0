/*
 * Reads and writes data-dictionary rows of the sys_dic table. Single rows go through the generic
 * ADO repository base, and batches use hand-built SQL text. The repository holds one
 * SysdicAdoRepositoryHelper, which turns sys_dic objects into INSERT and DELETE statements that
 * the repository sends through ExecuteNonQuery. A batch add first deletes every id in the list and
 * then inserts each row, so it replaces any rows that already have those ids. AddOrUpdateSys_dic
 * chooses between update and insert by looking the id up through TryGetSysdic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using DorlaTo.Model.Database;
using DorlaTo.ICore.Dao;
using System.Data.Common;
using LightDataAccess;
using System.Transactions;
using EmitMapper;
using DorlaTo.Common.FastReflectionLib;
using LinqKit;

namespace DorlaTo.DataAccess.AdoDotNet
{
    public class SysdicAdoRepository : AdoRepository<sys_dic>, ISysdicDao
    {
         #region ISysdicDao 成员

        /// <summary>
        /// 尝试获取数据字典
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public bool TryGetSysdic(Expression<Func<sys_dic, bool>> predicate, out sys_dic dic)
        {
            var dics = this.GetSysdicsByCriteria(predicate);
            // With a null predicate this covers the whole table, so the first stored row is
            // returned if any exists. Otherwise dic is null and the result is false.
            if (dics.Count() != 0)
            {
                dic = dics.First();
                return true;
            }
            dic = null;
            return false;
        }

        public IEnumerable<sys_dic> GetSysdicsByCriteria(Expression<Func<sys_dic, bool>> predicate)
        {
            if (predicate == null)
            {
                return this.Fetch();
            }

            return Find(predicate);
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="dic"></param>
        public void AddSys_dic(sys_dic dic)
        {
            Add(dic);    
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dic"></param>
        public void DeleteSys_dic(sys_dic dic)
        {
            this.Delete(item => item.id == dic.id);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="dic"></param>
        public void UpdateSys_dic(sys_dic dic)
        {
            Update(dic); 
        }

        #endregion


        #region IDataDictionaryDao 成员
        public void AddOrUpdateSys_dic(sys_dic dic)
        {
            sys_dic sys = null;
            // The lookup matches by id only. When a row is found, all eight non-id columns are
            // copied onto the loaded row, and that row, not the argument, is written back.
            if (TryGetSysdic((item) => item.id == dic.id, out sys))
            {
                sys.cascade_dic_ids = dic.cascade_dic_ids;
                sys.child_count = dic.child_count;
                sys.dic_level = dic.dic_level;
                sys.dic_name = dic.dic_name;
                sys.dic_orderby = dic.dic_orderby;
                sys.dic_status = dic.dic_status;
                sys.@operator = dic.@operator;
                sys.parent_id = dic.parent_id;


                UpdateSys_dic(sys);
            }
            else
            {
                // No row with this id exists, so the argument itself is inserted, keeping its own
                // id.
                AddSys_dic(dic);
            }
        }
        #endregion

        #region ISysdicDao 成员


        public void AddSys_dics(IList<sys_dic> models)
        {
            // The generated text holds one DELETE for all ids followed by one INSERT per model,
            // and it is sent as a single batch.
            string sqlString = Helper.GetAddSql(models);
            ExecuteNonQuery(sqlString);
        }

        #endregion

        #region ISysdicDao 成员


        public void DeletSys_dics(IList<sys_dic> models)
        {
            string sqlString = Helper.DeleteListSql(models);
            ExecuteNonQuery(sqlString);
        }

        #endregion
        /// <summary>
        /// Stateless SQL text builder used by both batch methods, with one instance per repository.
        /// </summary>
        SysdicAdoRepositoryHelper Helper = new SysdicAdoRepositoryHelper();
    }

    public class SysdicAdoRepositoryHelper
    {
        #region ISysdic 成员
        /// <summary>
        /// 增加一个数据字典方法
        /// </summary>
        public string GetAddSql(sys_dic model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strFieldList = new StringBuilder();
            StringBuilder strValueList = new StringBuilder();

            // Only non-null properties become columns. A null property is left out of the INSERT
            // rather than written as NULL.
            if (model.id != null)
            {
                strFieldList.Append("id,");
                // Numeric columns are appended unquoted. The text columns below are wrapped in
                // single quotes with each embedded quote doubled, so O'Neil becomes 'O''Neil'.
                strValueList.Append(model.id+ ",");
            }
            if (model.dic_name != null)
            {
                strFieldList.Append("dic_name,");
                strValueList.Append("'"+model.dic_name.Replace("'", "''") + "',");
            }
            if (model.parent_id != null)
            {
                strFieldList.Append("parent_id,");
                strValueList.Append(model.parent_id + ",");
            }
            if (model.dic_level != null)
            {
                strFieldList.Append("dic_level,");
                strValueList.Append(model.dic_level + ",");
            }
            if (model.dic_orderby != null)
            {
                strFieldList.Append("dic_orderby,");
                strValueList.Append(model.dic_orderby + ",");
            }
            if (model.dic_status != null)
            {
                strFieldList.Append("dic_status,");
                strValueList.Append("'"+model.dic_status.Replace("'", "''") + "',");
            }
            if (model.@operator != null)
            {
                strFieldList.Append("operator,");
                strValueList.Append("'"+model.@operator.Replace("'", "''") + "',");
            }
            if (model.cascade_dic_ids != null)
            {
                strFieldList.Append("cascade_dic_ids,");
                strValueList.Append("'"+model.cascade_dic_ids.Replace("'", "''") + "',");
            }
            if (model.child_count != null)
            {
                strFieldList.Append("child_count,");
                strValueList.Append(model.child_count + ",");
            }
            strSql.Append("insert into sys_dic(");
            // Each list ends with a trailing comma that Remove drops. For id 5 and dic_name A, the
            // result is insert into sys_dic(id,dic_name) values (5,'A');
            strSql.Append(strFieldList.ToString().Remove(strFieldList.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strValueList.ToString().Remove(strValueList.Length - 1));
            strSql.Append(");");
            return strSql.ToString();
        }

        /// <summary>
        /// 批量添加
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public string GetAddSql(IList<sys_dic> models)
        {
            StringBuilder builder = new StringBuilder();

            // The DELETE for all listed ids comes first, so existing rows with those ids are
            // removed before the INSERTs and the batch acts as a replace.
            builder.Append(this.DeleteListSql(models));

            foreach (sys_dic sys in models)
            {
                string sql = GetAddSql(sys);

                builder.Append(sql);
            }

            return builder.ToString();
        }

        #endregion

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public string DeleteListSql(IList<sys_dic> models)
        {
            string idlist = "";

            StringBuilder builder = new StringBuilder();
            foreach (var model in models)
            {
                // Ids are joined with commas. Once the trailing comma is trimmed, ids 3 and 7 give
                // 3,7.
                builder.Append(model.id + ",");
            }

            idlist = builder.ToString();

            // The trailing comma is trimmed only when at least one id was appended.
            if (idlist.Length > 0)
            {
                idlist = idlist.Remove(idlist.Length - 1);
            }

            string sql = DeleteListSql(idlist);

            return sql;
        }

        private string DeleteListSql(string idlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_dic ");
            // The id list goes in without quotes, matching the unquoted numeric id written by the
            // INSERT text.
            strSql.Append(" where id in (" + idlist + ");");
            return strSql.ToString();
        }
    }
}
