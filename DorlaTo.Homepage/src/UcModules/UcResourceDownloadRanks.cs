/*
 * Download ranking panel built on UcCourseBase. It sets the panel's image, title and empty-data
 * message, refreshes its web content on Load, and points UrlString at operate/getDownloadRecord.do
 * on the platform address.
 */
using System.ComponentModel;
using System.Drawing;
using DorlaTo.Platform.Core.App;

namespace DorlaTo.Homepage.UcModules
{
    /// <summary>
    /// 资源下载排行榜：平台的下载排行页面
    /// </summary>
    public class UcResourceDownloadRanks : UcCourseBase
    {
        public UcResourceDownloadRanks()
        {
            // The image file is loaded only at run time, not in the designer.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                CtrlImage = new Bitmap(Define.Ranks_ResourceDownloadImg);
            }
            this.DoubleBuffered = true;
            LabTitle.Text = "资源下载排行榜";
            ErrorInfo = "您的机构用户还没有下载资源！";
            Load += (s, e) => RefreshWebContent();
        }

        public override string UrlString
        {
            get
            {
                // The path is appended directly, so the base URI must end with a slash. A base
                // ending in "/app/" yields "/app/operate/getDownloadRecord.do".
                return string.Format("{0}operate/getDownloadRecord.do", WebClient.MainboUri.ToString());
            }
        }
    }
}
