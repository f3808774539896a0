/*
 * Extension that appends the product version to a window title after one space, for example "Main"
 * becomes "Main 3.1". With no version, the title is returned unchanged.
 */
using DorlaTo.Common.Global;

namespace DorlaTo.Common.Extension
{
    /// <summary>
    /// 窗体标题：后面加上当前版本号
    /// </summary>
    public static class TitleHelper
    {
        public static string ReviseTitle(this string title)
        {
            string version = GlobalVariant.Instance == null ? null : GlobalVariant.Instance.ProductProject.Version;
            return string.IsNullOrEmpty(version) ? title : title + " " + version;
        }
    }
}
