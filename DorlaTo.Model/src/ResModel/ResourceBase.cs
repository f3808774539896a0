using System.IO;
using DorlaTo.Common.FileHelper;
using DorlaTo.Model.Database;
using System;

namespace DorlaTo.Model.ResModel
{
    /// <summary>
    /// 资源基类
    /// </summary>
    public abstract class ResourceBase
    {
        /// <summary>
        /// resource数据库对象
        /// </summary>
        public resource res = null;
        /// <summary>
        /// 商品目录
        /// </summary>
        public string ComiditySignString { get; set; }
        /// <summary>
        /// 用户目录
        /// </summary>
        public string UserDir
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"user\" + this.res.user_platform_id + @"\");           
            }
        }
        /// <summary>
        /// 根据id、format属性获取文件名，设置filename
        /// </summary>
        public abstract void SetFileNameFromIdAndFormat();
        /// <summary>
        /// 根据path获取文件名，设置filename
        /// </summary>
        public abstract void SetFileNameFromPath();
        /// <summary>
        /// 根据filname、format属性 设置path属性
        /// </summary>
        public abstract void SetPath();
        /// <summary>
        /// 获取完整文件名
        /// </summary>
        /// <returns>完整文件名</returns>
        public abstract string GetFullFileName();
        /// <summary>
        /// 获取资源根路径
        /// </summary>
        /// <returns>资源根路径</returns>
        public abstract string GetFullPathName();
        /// <summary>
        /// 刷新文件大小
        /// </summary>
        /// <returns>文件大小</returns>
        public virtual long RefreshSize()
        {
            // Writes the size back into the entity, so calling this also marks res.size as
            // changed.
            this.res.size = FileHelper.GetFileSize(this.GetFullFileName());
            // The cast throws if GetFileSize left size null.
            return (long) this.res.size;
        }

        /// <summary>
        /// 判断资源是否有宽、高
        /// </summary>
        /// <returns>有则true</returns>
        public virtual bool HasWidthHeightInfo()
        {
            // Returns false when width or height is null; values are truncated to int, so 0.5
            // counts as zero.
            return res.width.HasValue && res.height.HasValue && (int)res.width.Value > 0 && (int)res.height.Value > 0;
        }
        /// <summary>
        /// 克隆资源
        /// </summary>
        /// <param name="newId">资源新id</param>
        /// <returns>克隆的新资源</returns>
        public abstract ResourceBase Clone(string newId);

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="res">resource数据库对象</param>
        /// <param name="comiditySignString">商品目录名</param>
        public ResourceBase(resource res, string comiditySignString)
        {
            // Stores the entity by reference, so model setters change the same res the caller
            // holds.
            this.res = res;
            this.ComiditySignString = comiditySignString;
        }
    }
}
