/*
 * Implements a Panel that draws only its Picture, stretched to the panel's full size, and paints
 * no background. CreateParams adds one bit to the extended window style when the handle is
 * created, and the existing summary comment ties that bit to transparency.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing;

namespace WeifenLuo.WinFormsUI.Controls.CustomPanle
{
    public  class TransparentPanel : Panel
    {
        public Image Picture { get; set; }

        /// <summary>
        /// 使透明
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                baseParams.ExStyle |= 0x20;
                return baseParams;
            }
        }

        public TransparentPanel()
        {
        }

        /// <summary>
        /// With no background painted, the area under the picture is left undrawn, and so is the
        /// whole panel when Picture is null.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent){}

        protected override void OnPaint(PaintEventArgs e)
        {
            if(Picture == null)
                return;
            Graphics graphics = e.Graphics;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graphics.SmoothingMode = SmoothingMode.HighQuality;

            Rectangle rect = new Rectangle(0, 0, Width, Height);
            graphics.DrawImage(Picture, rect);
        }
    }
}
