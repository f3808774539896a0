/*
 * Paints tool strips with a white background and a one-pixel blue outline, and fills a selected
 * menu item's content area in the same blue. Unselected items are left to the system renderer.
 */
using System.Windows.Forms;
using System.Drawing;
namespace DorlaTo.Core.View
{
    class MyRenderer : ToolStripSystemRenderer
    {

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Rectangle bounds = e.AffectedBounds;
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 255, 255)), bounds);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            Rectangle bounds = e.AffectedBounds;
            // DrawRectangle at width W puts the right edge at x=W, just outside the strip. The
            // shifted rectangles below put their left and top edges on the last column and row
            // instead; for a width of 200, that is column 199.
            bounds.Location = new Point(0, 0);
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(56, 94, 141)), bounds);
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(56, 94, 141)), bounds);
            bounds = e.AffectedBounds;
            bounds.Location = new Point(bounds.Width - 1, 0);
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(56, 94, 141)), bounds);
            bounds.Location = new Point(0, e.AffectedBounds.Height - 1);
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(56, 94, 141)), bounds);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected)
            {
                Rectangle rect = e.Item.ContentRectangle;
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(56, 94, 141)), rect);
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }
    }
}
