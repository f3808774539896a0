/*
 * Adds to ButtonEx an extra image drawn over the normal button paint inside LefteImageLocation.
 * The location is in client coordinates and defaults to an 18 by 18 square at the top-left corner.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace DorlaTo.Common.Controls.CustomButton
{
    public class ButtonExLefteImage: ButtonEx
    {
        #region 变量定义
        private Image m_LefteImage; 
        private Rectangle m_LefteImageLocation =  new Rectangle(0, 0, 18, 18);
        #endregion

        #region 属性
        [Category("Appearance"), Description("在左侧显示的图片")]
        public Image LefteImage
        {
            get{return m_LefteImage;}
            set
            {
                // Refresh repaints at once, so a new image or rectangle shows without waiting for
                // another paint.
                m_LefteImage = value; this.Refresh();
            }
        }


        [Category("Appearance"), Description("在左侧显示的图片位置")]
        public Rectangle LefteImageLocation
        {
            get { return m_LefteImageLocation; }
            set
            {
                m_LefteImageLocation = value; this.Refresh();
            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if(LefteImage!=null)
                 pe.Graphics.DrawImage(LefteImage, m_LefteImageLocation);
        }
    }
}
