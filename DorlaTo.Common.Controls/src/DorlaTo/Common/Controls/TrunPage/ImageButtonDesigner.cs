/*
 * Paints design-time adornments for ImageButton. When the button has no NormalImage, it draws a
 * gray outline over the painted area so that the otherwise blank control stays visible on the
 * designer surface.
 */
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using ImageButton = DorlaTo.Common.Controls.CustomButton.ImageButton;

namespace DorlaTo.Common.Controls.TrunPage
{
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Drawing;

    public class ImageButtonDesigner : ControlDesigner
    {
        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            ImageButton ctrl = this.Control as ImageButton;
            if (ctrl != null)
            {
                if (ctrl.NormalImage == null)
                {
                    Rectangle rc = pe.ClipRectangle;
                    // Shrinks by one pixel because DrawRectangle covers width + 1 by height + 1
                    // pixels, which would push the right and bottom edges outside the clip area.
                    rc.Width -= 1;
                    rc.Height -= 1;
                    pe.Graphics.DrawRectangle(System.Drawing.Pens.Gray, rc);
                }
            }
        }
    }
}
