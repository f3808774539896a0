using System;
using System.Windows.Forms;

namespace DorlaTo.CustomControl.Controls.Tip
{
    /// <summary>
    /// 控件上的错误提示：鼠标停在控件上时以气泡显示
    /// </summary>
    public class ErrorTip : IDisposable
    {
        private readonly ToolTip _toolTip;

        public ErrorTip(Control control, string title, string message)
        {
            _toolTip = new ToolTip { IsBalloon = true, ToolTipIcon = ToolTipIcon.Error, ToolTipTitle = title };
            _toolTip.SetToolTip(control, message);
        }

        public void Dispose()
        {
            _toolTip.Dispose();
        }
    }
}
