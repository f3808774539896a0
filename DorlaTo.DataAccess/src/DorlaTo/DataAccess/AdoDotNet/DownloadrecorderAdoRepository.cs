/*
 * Stores and reads download records through the generic ADO repository base for the
 * downloadrecorder table. Single-row writes go to the base Add, Update and Delete. Reads pass an
 * optional predicate to Find, or call Fetch when there is none. TryGetDownloadrecorder builds on
 * that read to return the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DorlaTo.Model.Database;
using DorlaTo.ICore.Dao;
using System.Data.Common;

namespace DorlaTo.DataAccess.AdoDotNet
{
    public class DownloadrecorderAdoRepository : AdoRepository<downloadrecorder>, IDownloadrecorderDao
    {
        #region IDownloadrecorderDao 成员

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="down"></param>
        public void AddDownloadrecorder(downloadrecorder down)
        {
            Add(down);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="down"></param>
        public void DeleteDownloadrecorder(downloadrecorder down)
        {
            // Matches by id only, so the other field values on the passed record play no part in
            // which rows are deleted.
            this.Delete(item => item.id == down.id);
        }


        /// <summary>
        /// 删除所有数据
        /// </summary>
        public void DeleteAllDownloadrecorder()
        {
            string sql = "DELETE FROM downloadrecorder";

            // Raw statement with no WHERE clause, so every row in downloadrecorder is removed in
            // one call.
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="down"></param>
        public void UpdateDownloadrecorder(downloadrecorder down)
        {
            Update(down);
        }

        public IEnumerable<downloadrecorder> GetDownloadrecorderByCriteria(Expression<Func<downloadrecorder, bool>> predicate)
        {
            // A null predicate means no filter, and every record comes back from Fetch.
            if (predicate == null)
            {
                return this.Fetch();
            }

            return this.Find(predicate);

        }

        /// <summary>
        /// 尝试获取
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="down"></param>
        /// <returns></returns>
        public bool TryGetDownloadrecorder(Expression<Func<downloadrecorder, bool>> predicate, out downloadrecorder down)
        {
            var downs = GetDownloadrecorderByCriteria(predicate);
            // A null predicate reaches here as all records, so the first stored record is returned
            // when the table is not empty. With no match, down is set to null and false is
            // returned.
            if (downs.Count() != 0)
            {
                down = downs.First();
                return true;
            }
            down = null;
            return false;
        }

        #endregion
    }
}
