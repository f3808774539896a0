/*
 * Wraps DownloadrecorderAdoRepository with transfer-engine calls. It lists records by transfer
 * type, deletes by id, adds records, and prunes each user's records in one status down to the
 * newest few.
 */
using System.Collections.Generic;
using System.Linq;
using DorlaTo.DataAccess.AdoDotNet;

namespace DorlaTo.Model.Database
{
    /// <summary>
    /// 传输记录：以传输引擎的叫法使用 DownloadrecorderAdoRepository
    /// </summary>
    public class downloadrecorderDBHelper : DownloadrecorderAdoRepository
    {
        /// <summary>
        /// 某种传输方式的全部记录
        /// </summary>
        public List<downloadrecorder> GetAlldownloadrecorder(TransferTyp type)
        {
            // The column holds a long, so the enum is converted once into a local that the filter
            // lambda compares against.
            long downloadtype = (long)type;
            // ToList runs the query immediately, so the caller gets a detached list.
            return GetDownloadrecorderByCriteria(d => d.downloadtype == downloadtype).ToList();
        }

        public void DeleteddownloadrecorderbyId(string id)
        {
            Delete(d => d.id == id);
        }

        public void AddFtp(downloadrecorder record)
        {
            AddDownloadrecorder(record);
        }

        /// <summary>
        /// 用户某一状态的记录只保留最新的 max 条
        /// </summary>
        public void DeletMoreRecord(string userId, int status, int max)
        {
            // Widened to long to match the data_status column, as downloadtype is above.
            long dataStatus = status;
            // Sorts newest endtime first and skips the first max records. With max 10 and 13
            // matches, the 3 oldest are returned for deletion; max 0 deletes every match, and a
            // negative max is treated like 0.
            var older = GetDownloadrecorderByCriteria(d => d.user_id == userId && d.data_status == dataStatus)
                .OrderByDescending(d => d.endtime).Skip(max).ToList();
            // The list was materialized before this loop, so deleting does not change the sequence
            // being enumerated.
            foreach (downloadrecorder record in older)
            {
                DeleteDownloadrecorder(record);
            }
        }
    }
}
