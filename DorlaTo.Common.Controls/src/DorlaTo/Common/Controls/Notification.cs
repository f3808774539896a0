using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls
{
    /// <summary>
    /// 屏幕右下角的提示条，几秒后自动关闭；单击时调用 MsgCliceCallBacHandler
    /// </summary>
    public class Notification : Form
    {
        private readonly Timer _timer = new Timer { Interval = 5000 };

        public Notification(string message)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = Color.FromArgb(255, 251, 230);
            Size = new Size(280, 60);
            Label label = new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            label.Click += (s, e) => OnMessageClick();
            Controls.Add(label);
            _timer.Tick += (s, e) => Close();
        }

        /// <summary>
        /// 单击提示时的回调
        /// </summary>
        public Action MsgCliceCallBacHandler { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 4, area.Bottom - Height - 4);
            _timer.Start();
            base.OnLoad(e);
        }

        private void OnMessageClick()
        {
            if (MsgCliceCallBacHandler != null) MsgCliceCallBacHandler();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
