/*
 * Stores table_extension rows, each made of an id, a table name, a value and twenty extra columns,
 * ext0 to ext19. Single-row add, update and delete, and the predicate reads, go through the
 * generic ADO repository base. The batch method instead fills two SQL templates per entity through
 * GetUpdateSQL: a delete by id, then an insert of all 23 columns. It sends the whole text in one
 * ExecuteNonQuery call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using DorlaTo.Model.Database;
using DorlaTo.ICore.Dao;

namespace DorlaTo.DataAccess.AdoDotNet
{
    public class TableExtensionAdoRespository : AdoRepository<table_extension>, ITableExtensionDao
    {
         /// <summary>
         /// Uses only placeholder {0}. string.Format ignores the other 22 arguments that
         /// GetUpdateSQL passes.
         /// </summary>
         private const string DELETESQL = "delete from table_extension where [id]='{0}';";
        /// <summary>
        /// Placeholders {0} to {22} follow the order of the values array in GetUpdateSQL, and every
        /// value is written inside single quotes.
        /// </summary>
        private const string INSERINTOSQL = "INSERT INTO table_extension(`id`,`tableName`,`tableValue`,`ext0`,`ext1`,`ext2`,`ext3`,`ext4`,`ext5`,`ext6`,`ext7`,'ext8','ext9',`ext10`,`ext11`,`ext12`,`ext13`,`ext14`,`ext15`,`ext16`,`ext17`,'ext18','ext19') VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}');";

        #region ITableExtensionDao 成员

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="ext"></param>
        public void AddTableExtension(table_extension ext)
        {
            Add(ext);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ext"></param>
        public void DeleteTableExtension(table_extension ext)
        {
            this.Delete(extensionItem => extensionItem.id == ext.id);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="ext"></param>
        public void UpdateTableExtension(table_extension ext)
        {
            Update(ext);
        }

        public IEnumerable<table_extension> GetTableExtensionByCriteria(System.Linq.Expressions.Expression<Func<table_extension, bool>> predicate)
        {
            if (predicate == null)
            {
                return this.Fetch();
            }

            return this.Find(predicate);

        }

        /// <summary>
        /// 获取一个实例
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="ext"></param>
        /// <returns></returns>
        public bool TryTableExtension(System.Linq.Expressions.Expression<Func<table_extension, bool>> predicate, out table_extension ext)
        {
            // A null predicate reads the whole table, so the first stored row is returned when any
            // exists. Otherwise ext is null and the result is false.
            var extModels = GetTableExtensionByCriteria(predicate);
            if (extModels.Count() != 0)
            {
                ext = extModels.First();

                return true;
            }

            ext = null;

            return false;
        }


        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="tables"></param>
        /// <returns></returns>
        public void AddTableExtensions(List<table_extension> tables)
        {
            DBTools db = new DBTools();

            StringBuilder builder = new StringBuilder();
            foreach (var entity in tables)
            {
                // Each entity's old row is deleted before its new row is inserted. An existing id
                // is therefore replaced, and a new id is simply added.
                builder.AppendLine(GetUpdateSQL(DELETESQL, entity));
                builder.AppendLine(GetUpdateSQL(INSERINTOSQL, entity));
            }

            // All statements, one per line, go to the database in a single call.
            ExecuteNonQuery(builder.ToString());
        }

        private string GetUpdateSQL(string sql, table_extension extension)
        {
            // Array order must match the template placeholders: index 0 is id, 1 is tableName, 2
            // is tableValue, and ext0 to ext19 fill indexes 3 to 22.
            object[] values = new object[] { extension.id, extension.tableName, extension.tableValue, extension.ext0, extension.ext1,
              extension.ext2, extension.ext3, extension.ext4, extension.ext5, extension.ext6, extension.ext7, extension.ext8,
              extension.ext9, extension.ext10, extension.ext11, extension.ext12, extension.ext13, extension.ext14, extension.ext15,
              extension.ext16, extension.ext17, extension.ext18, extension.ext19 };

            for (int i = 0; i < values.Length; i++)
            {
                // Only string values have their quotes doubled. Other types are left for
                // string.Format to turn into text, and a null value formats as an empty string,
                // giving ''.
                string text = values[i] as string;
                if (text != null)
                {
                    values[i] = text.Replace("'", "''");
                }
            }

            return string.Format(sql, values);
        }

        #endregion
    }
}
