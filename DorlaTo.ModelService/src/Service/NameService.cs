using System;
using DorlaTo.ICore.Bus;
using DorlaTo.Common.Extension;

namespace DorlaTo.ModelService.Service
{
    public class NameService : INameService
    {

        #region 接口函数
        /// <summary>
        /// 判断当前程序集版本是否比传进来的版本新
        /// </summary>
        /// <param name="v1"></param>
        /// <returns></returns>
        public bool IsNewAssemblyVersion(Version v1)
        {
            // Reads the version of the assembly holding this code, not the entry program. Equal
            // versions return false.
            Version currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            return (currentVersion > v1);
        }


        #endregion
    }
}
