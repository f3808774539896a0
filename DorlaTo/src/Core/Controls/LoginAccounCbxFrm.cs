using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Core.Controls
{
    /// <summary>
    /// 账号下拉框的弹出窗体：显示在 _ctrl 的下方，与它同宽
    /// </summary>
    public class LoginAccounCbxFrm : Form
    {
        /// <summary>
        /// 下拉所依附的控件
        /// </summary>
        public Control _ctrl;

        public LoginAccounCbxFrm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = Color.White;
        }

        /// <summary>
        /// Placement happens on load, so _ctrl must be set before showing. Without it the form
        /// keeps its own position and width.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (_ctrl != null)
            {
                // (0, Height) is the control's bottom-left corner, converted to screen coordinates
                // because this form is top-level.
                Location = _ctrl.PointToScreen(new Point(0, _ctrl.Height));
                Width = _ctrl.Width;
            }
            base.OnLoad(e);
        }
    }
}
