using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls
{
    /// <summary>
    /// 网页中的脚本操作宿主窗体的对象：作为浏览器的 ObjectForScripting
    /// </summary>
    [ComVisible(true)]
    public class FormObjectForScriptingHelper
    {
        private readonly Form _form;

        public FormObjectForScriptingHelper(Form form, WebBrowser browser)
        {
            _form = form;
            browser.ObjectForScripting = this;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        public void CloseForm()
        {
            _form.Close();
        }

        /// <summary>
        /// 最小化窗体
        /// </summary>
        public void MinForm()
        {
            _form.WindowState = FormWindowState.Minimized;
        }
    }
}
