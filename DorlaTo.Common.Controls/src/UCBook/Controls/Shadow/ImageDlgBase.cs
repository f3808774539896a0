using System;
using System.Drawing;
using System.Windows.Forms;

namespace UCBook.Controls.Shadow
{
    /// <summary>
    /// 以背景图为外观的无边框对话框
    /// </summary>
    public class ImageDlgBase : Form
    {
        private Image _dlgBgImg;

        public ImageDlgBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// 对话框的背景图，窗体取图片的大小
        /// </summary>
        public Image DlgBgImg
        {
            get { return _dlgBgImg; }
            set
            {
                _dlgBgImg = value;
                BackgroundImage = value;
                if (value != null && value.Width > 1 && value.Height > 1) ClientSize = value.Size;
            }
        }

        /// <summary>
        /// 还原并显示对话框
        /// </summary>
        public void ShowFrm()
        {
            if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
            Visible = true;
            Activate();
        }
    }
}
