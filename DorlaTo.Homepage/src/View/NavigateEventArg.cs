using System;

namespace DorlaTo.Homepage.View
{
    /// <summary>
    /// 导航栏的导航事件参数
    /// </summary>
    public class NavigateEventArg:EventArgs
    {
        /// <summary>
        /// 导航的url
        /// </summary>
        public String url = "";

        /// <param name="url"></param>
        public NavigateEventArg(String url)
        {
            // Stored as given, so a null argument replaces the empty default.
            this.url = url;
        }

    }
}
