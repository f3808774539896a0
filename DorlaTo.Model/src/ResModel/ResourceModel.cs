/*
 * Models a file-backed resource. The entity's id and res_type name the file, the commodity folder
 * plus the RESOURCE segment place it, and UserDir roots it. Clone copies the entity under a new
 * id, derives a fresh name and path, then copies the file on disk.
 */
using System.IO;
using DorlaTo.Common.FileHelper;
using DorlaTo.Model.Database;

namespace DorlaTo.Model.ResModel
{
    /// <summary>
    /// 资源类
    /// </summary>
    public class ResourceModel : ResourceBase
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="res">resource数据库对象</param>
        /// <param name="comiditySignString">商品目录名</param>
        public ResourceModel(resource res, string comiditySignString): base(res, comiditySignString)
        {
        }
        /// <summary>
        /// 根据id、format属性获取文件名，设置filename
        /// </summary>
        public override void SetFileNameFromIdAndFormat()
        {
            // The name comes from res_type, not res_format: id a1 with res_type png gives a1.png.
            this.res.filename = string.Format("{0}.{1}", this.res.id, this.res.res_type);
        }
        /// <summary>
        /// 根据path获取文件名，设置filename
        /// </summary>
        public override void SetFileNameFromPath()
        {
            // Path.GetFileName keeps only the last segment, so S_7\resource\a1.png gives a1.png.
            this.res.filename = Path.GetFileName(this.res.path);
        }
        /// <summary>
        /// 根据filname、format属性 设置path属性
        /// </summary>
        public override void SetPath()
        {
            // This reads filename, so it must run after a SetFileName method. With
            // ComiditySignString S and commidity_platform_id 7, it gives S_7\resource\a1.png.
            this.res.path = Path.Combine(this.ComiditySignString + "_" + this.res.commidity_platform_id, ResourceFormat.RESOURCE, this.res.filename);
        }
        /// <summary>
        /// 获取完整文件名
        /// </summary>
        /// <returns>完整文件名</returns>
        public override string GetFullFileName()
        {
            // RESOURCE is prefixed again, so the example resolves to
            // UserDir\resource\S_7\resource\a1.png.
            return Path.Combine(this.UserDir, ResourceFormat.RESOURCE, this.res.path);
        }
        /// <summary>
        /// 获取资源根路径
        /// </summary>
        /// <returns>资源根路径</returns>
        public override string GetFullPathName()
        {
            return string.Empty;
        }
        /// <summary>
        /// 克隆资源
        /// </summary>
        /// <param name="newId">资源新id</param>
        /// <returns>克隆的新资源</returns>
        public override ResourceBase Clone(string newId)
        {
            resource res = new resource();
            res.Copy(this.res);
            res.id = newId;
            // The s format writes local time as date, T, then hour:minute:second.
            res.last_chage_time = System.DateTime.Now.ToString("s");
            ResourceModel model = new ResourceModel(res, this.ComiditySignString);
            model.SetFileNameFromIdAndFormat();
            model.SetPath();
            
            #region 资源复制
            // The source is computed from this object's unchanged path and the target from the
            // clone's rebuilt path. The copy runs only after both names are known.
            string sourceFullName = this.GetFullFileName();
            string targetFullName = model.GetFullFileName();
            FileHelper.CopyFile(sourceFullName, targetFullName);
            #endregion
            
            return model;
        }
    }
}
