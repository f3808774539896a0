/*
 * A panel that fills its whole client area with a vertical linear gradient on every paint, running
 * from StartColor at the top to EndColor at the bottom.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace WeifenLuo.WinFormsUI.Controls.CustomPanle
{
    public class LinearGradientPanel : Panel
    {
        //开始颜色  
        private Color startColor = Color.White;
        [Browsable(true)]
        public Color StartColor
        {
            get { return startColor; }
            // The setter does not invalidate the panel, so the new color shows on the next paint.
            set { this.startColor = value; }
        }
        //结束颜色  
        private Color endColor = Color.Black;
        [Browsable(true)]
        public Color EndColor
        {
            get { return endColor; }
            set { this.endColor = value; }
        }

        public LinearGradientPanel()
        {
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //绘制渐变色(线性渐变)  
            Rectangle rdr = new Rectangle(0, 0, this.Width, this.Height);
            //如果Width或者Height设置为0，函数执行会出错  
            if (this.Width == 0 || this.Height == 0)
                return;
            // In Vertical mode the start color sits on the top edge and the end color on the
            // bottom edge, and the brush is disposed as soon as the fill is done.
            using (LinearGradientBrush drawBackgroundBrush = new LinearGradientBrush(rdr, this.startColor, this.endColor, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(drawBackgroundBrush, rdr);
            }
        }
    }
}
