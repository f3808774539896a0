/*
 * Resolves the value object's file under a user directory the caller supplies.
 */
using System;
using System.IO;

namespace DorlaTo.Model.ResModel.Vo
{
    public class ResourceVoModel : ResourceVo
    {
        /// <summary>
        /// 获取文件的绝对路径
        /// </summary>
        /// <param name="userDir"></param>
        /// <returns></returns>
        public string GetFullPath(string userDir)
        {
            // resFormat resource with path a.png gives userDir\resource//a.png.
            return Path.Combine(userDir, String.Format(@"{0}//{1}", this.resFormat, this.path));
        }
    }
}
