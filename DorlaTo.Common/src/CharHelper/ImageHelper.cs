using System;
using System.Drawing;
using System.IO;

namespace DorlaTo.Common.CharHelper
{
    /// <summary>
    /// Image loading helpers that check the file first.
    /// </summary>
    public static class ImageHelper
    {

        //受支持的图像文件
        // http://msdn.microsoft.com/zh-cn/library/s64dzw09.aspx
        //格  式	BMP	JPG	GIF	TIF	PNG	ICO	EMF	WMF
        //加载	可以	可以	可以	可以	可以	可以	可以	可以
        //保存	可以	可以	可以	可以	可以	可以	可以	可以


        /// <summary>
        /// 通过图片文件路径载入图片
        /// </summary>
        /// <param name="imgFile"></param>
        ///  受支持的图像文件
        // http://msdn.microsoft.com/zh-cn/library/s64dzw09.aspx
        //格  式	BMP	JPG	GIF	TIF	PNG	ICO	EMF	WMF
        //加载	可以	可以	可以	可以	可以	可以	可以	可以
        //保存	可以	可以	可以	可以	可以	可以	可以	可以
        /// <returns></returns>
        public static Bitmap FromFile(string imgFile)
        {
           
            // Checked up front so a missing file gives a message naming the path.
            if (!File.Exists(imgFile))
            {
                throw new Exception(string.Format("图片文件不存在：{0}", imgFile));
            }
            return Res.ImageResource.FromFile(imgFile);
        }

    }
}
