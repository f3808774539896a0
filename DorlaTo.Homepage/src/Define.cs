/*
 * Collects fixed paths and small helpers for the homepage module: image and config file paths
 * under the application's base directory, user-specific XML paths under the global user directory,
 * a pair of 4-bit binary string converters, and creation of uniquely named temp directories. Every
 * path field is static readonly, so each is computed once, in declaration order, when Define is
 * first used.
 */
using System;

namespace DorlaTo.Homepage
{
    /// <summary>
    /// Module静态接口合集 方法提供应用程序内的定义 请慎重使用
    /// </summary>
    public static class Define
    {
        /// <summary>
        /// 获取对应数值的二进制字符串
        /// </summary>
        public static string ToBinary(int group)
        {
            // 2 to the power 4 is 16, the upper limit checked for the four-digit form.
            double db = Math.Pow(Convert.ToDouble(2), Convert.ToDouble(4));

            // Values above 16 return an empty string, while 16 itself passes and yields five
            // digits, "10000".
            if (group > db) return "";

            string value = Convert.ToString(group, 2);
            string returnvalue = "";

            // Left-pads with zeros to four digits: 5 converts to "101", one zero is added, and the
            // result is "0101".
            if (value.Length < 4)
            {
                for (int i = 0; i < 4 - value.Length; i++)
                {
                    returnvalue = returnvalue + "0";
                }

                value = returnvalue + value;
            }

            return value;
        }
        /// <summary>
        /// 将二进制字符串转换为数值
        /// </summary>
        /// <param name="binarystring"></param>
        /// <returns></returns>
        public static int ToInt(string binarystring)
        {
            // Input longer than four characters returns -1 without parsing; otherwise it is read
            // as base 2, so "0101" gives 5, the reverse of ToBinary.
            if (binarystring.Length > 4)
                return -1;
            return Convert.ToInt32(binarystring, 2);
        }

        public static System.Drawing.Bitmap GetBitmap(string filename)
        {
            // Loads the image from the given path; the returned Bitmap is disposable and belongs
            // to the caller.
            return new System.Drawing.Bitmap(filename);
        }

        /// <summary>
        /// Static initializers run in textual order, so _basicpath must stay above _basicimg and
        /// _basicconfig, which are built from it.
        /// </summary>
        private static readonly string _basicpath = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string _basicimg = System.IO.Path.Combine(_basicpath, "img", "homePage");
        private static readonly string _basicconfig = System.IO.Path.Combine(_basicpath, "config", "homePage");
        #region 静态变量

        /// <summary>
        /// 获取当前应用程序的基本路径
        /// </summary>
        public static readonly string AppPath=_basicpath;
        /// <summary>
        /// 用户活跃度img
        /// </summary>
        public static readonly string Ranks_AccountActiveImg = System.IO.Path.Combine(_basicimg, "Ranks_AccountActive.png");
        /// <summary>
        /// 资源上传img
        /// </summary>
        public static readonly string Ranks_ResourceUploadImg = System.IO.Path.Combine(_basicimg, "Ranks_ResourceUpload.png");
        /// <summary>
        /// 资源下载img
        /// </summary>
        public static readonly string Ranks_ResourceDownloadImg = System.IO.Path.Combine(_basicimg, "Ranks_ResourceDownload.png");
        /// <summary>
        /// 资源推荐img
        /// </summary>
        public static readonly string Ranks_ResourceRecommendImg = System.IO.Path.Combine(_basicimg, "Ranks_ResourceRecommend.png");
        /// <summary>
        /// 消息图片
        /// </summary>
        public static readonly string messageImg = System.IO.Path.Combine(_basicimg, "message.png");

        public static readonly string testImg = System.IO.Path.Combine(_basicimg, "1.png");
        /// <summary>
        /// 天气内部img
        /// </summary>
        public static readonly string WeatherImg = System.IO.Path.Combine(_basicpath, "img", "weather");
        /// <summary>
        /// 课程配置
        /// </summary>
        public static readonly string CurriculaConfig = System.IO.Path.Combine(DorlaTo.Common.Global.GlobalVariant.Instance.UserDir,"Curricula.xml");
        ///<summary>
        ///教科书配置
        ///</summary>
        public static readonly string SubjectRefConfig = System.IO.Path.Combine(DorlaTo.Common.Global.GlobalVariant.Instance.UserDir,"SubjectBookRef.xml");
        /// <summary>
        /// Read by AreaCodeService to map a place name to its weather area code.
        /// </summary>
        public static readonly string AreaCodeConfig = System.IO.Path.Combine(_basicconfig, "AreaCode.xml");
        /// <summary>
        /// Holds the last raw weather response; WeatherService and UcWeatherBar both write and read
        /// this same file.
        /// </summary>
        public static readonly string LasterWeatherConfig = System.IO.Path.Combine(_basicconfig, "LaterWeather.xml");
        #endregion

        #region 将需要的需求 使用临时目录

        /// <summary>
        /// 创建一个新的目录 用Guid随机生成
        /// </summary>
        /// <returns></returns>
        public static string CreateDirName()
        {
            // The GUID with its dashes removed gives a 32-character hex folder name inside the
            // system temp directory taken from GlobalVariant.
            var strNewDir = System.IO.Path.Combine(DorlaTo.Common.Global.GlobalVariant.Instance.GetSysTempDir, Guid.NewGuid().ToString().Replace("-", ""));
            // The directory is created before returning, so callers receive a path that already
            // exists.
            System.IO.Directory.CreateDirectory(strNewDir);
            return strNewDir;
        } 

        #endregion
    }
}
