/*
 * Static helpers that shape WinForms controls with GraphicsPath regions. CreateControlRegion sizes
 * a control to a bitmap, uses the bitmap as its background, and clips the control to the bitmap's
 * non-background pixels, traced by CalculateControlGraphicsPath against the top-left pixel color.
 * The other methods build rounded outlines. The first DrawRoundGraphics overload fills its shape
 * and sets it as the control's Region; the second sets a Region that adds a downward pointer on
 * the bottom edge.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace DorlaTo.Common.Controls
{
    public static class DrawIrregularService
    {
        /// <summary>
        /// Does nothing if either argument is null. Only UserControl, Button and Form are clipped;
        /// any other control is just resized. The Button branch also clears the button's text and
        /// sets a hand cursor.
        /// </summary>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            if (control == null || bitmap == null)
            {
                return;
            }
            control.Width = bitmap.Width;
            control.Height = bitmap.Height;
            if (control is UserControl)
            {
                UserControl temp = (UserControl)control;
                temp.Width = control.Width;
                temp.Height = control.Height;
                temp.BackgroundImage = bitmap;
                GraphicsPath path = CalculateControlGraphicsPath(bitmap);
                temp.Region = new Region(path);
            }
            else if (control is Button)
            {
                Button temp = (Button)control;
                temp.Text = "";
                temp.Cursor = Cursors.Hand;
                temp.BackgroundImage = bitmap;
                GraphicsPath path = CalculateControlGraphicsPath(bitmap);
                temp.Region = new Region(path);
            }
            else if (control is Form)
            {
                Form temp = (Form)control;
                temp.Width = control.Width;
                temp.Height = control.Height;
                temp.BackgroundImage = bitmap;
                GraphicsPath path = CalculateControlGraphicsPath(bitmap);
                temp.Region = new Region(path);
            }
        }

        /// <summary>
        /// Treats the top-left pixel's color as background and adds a one-pixel-high rectangle for
        /// each horizontal run of other colors. In a row whose pixels 2 to 4 differ, the inner loop
        /// stops at i = 5 and adds (2, y, 3, 1); the outer loop then resumes at x = 6, since pixel
        /// 5 is already known to be background. A run that reaches the row end gets width Width -
        /// start.
        /// </summary>
        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            GraphicsPath path = new GraphicsPath();
            Color colorTransparent = bitmap.GetPixel(0, 0);
            int colorTop = 0;

            for (int y = 0; y < bitmap.Height; y++)
            {
                colorTop = 0;
                for (int x = 0; x < bitmap.Width; x++)
                {
                    if (bitmap.GetPixel(x, y) != colorTransparent)
                    {
                        colorTop = x;
                        int i = x;
                        for (i = colorTop; i < bitmap.Width; i++)
                        {
                            if (bitmap.GetPixel(i, y) == colorTransparent)
                            {
                                break;
                            }
                        }

                        path.AddRectangle(new Rectangle(colorTop, y, i - colorTop, 1));
                        x = i;
                    }
                }
            }

            return path;
        }


        /// <summary>
        /// 绘画圆形边框
        /// </summary>
        /// <param name="radius">圆角的大小</param>
        /// <returns></returns>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // radius is used as the arc's box size, so each corner is a quarter circle of radius
            // radius / 2. For rect (0, 0, 100, 40) and radius 10, the arcs sit in 10x10 boxes at
            // (0, 0), (90, 0), (90, 30) and (0, 30). GraphicsPath joins consecutive arcs with
            // straight edges, and CloseFigure joins the last arc to the first.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            //左上角
            path.AddArc(arcRect, 180, 90);
            //右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            //右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            //左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// 绘制下一步按钮样式
        /// </summary>
        /// <param name="g"></param>
        /// <param name="sender"></param>
        /// <param name="mBack"></param>
        public static void DrawRoundGraphics(Graphics g, Control sender, Color mBack)
        {
            // Fills a rounded shape with mBack on g and clips sender to the same path. It uses a
            // fixed corner box of 45 on a rect starting at (-1, 1) that is 1 narrower and 4
            // shorter than the control.
            Control c = (Control)sender;
            Rectangle rect = new Rectangle(-1, 1, c.Width - 1, c.Height - 4);
            int r = 45;
            GraphicsPath path = CreateRound(rect, r);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillPath(new SolidBrush(mBack), path);
            c.Region = new Region(path);
        }

        /// <summary>
        /// Traces edges and arcs clockwise from the top edge. The top and left sides sit one pixel
        /// outside rect at Top - 1 and Left - 1, while the right and bottom sides use rect.Right
        /// and rect.Bottom.
        /// </summary>
        private static GraphicsPath CreateRound(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddLine(rect.Left + radius - 1, rect.Top - 1, rect.Right - radius, rect.Top - 1);
            path.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270, 90);
            path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            path.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);
            path.AddArc(rect.Left - 1, rect.Bottom - radius, radius, radius, 90, 90);
            path.AddLine(rect.Left - 1, rect.Top + radius, rect.Left - 1, rect.Bottom - radius);
            path.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180, 90);
            return path;
        }
        /// <summary>
        /// 绘制自定义窗口
        /// </summary>
        /// <param name="g"></param>
        /// <param name="sender"></param>
        /// <param name="mBack"></param>
        /// <param name="radius"></param>
        /// <param name="width3"></param>
        /// <param name="height3"></param>
        /// <param name="lwidth"></param>
        public static void DrawRoundGraphics(Graphics g, Control sender, Color mBack, int radius, int width3, int height3, int lwidth = 77)
        {
            // The shape is inset by sender's Margin. The rounded body's bottom is raised by
            // height3 to leave room for a downward triangle whose base is width3 wide and starts
            // radius + lwidth from the left.
            int scaleW = sender.Width - sender.Margin.Left - sender.Margin.Right;
            int scaleH = sender.Height - sender.Margin.Top - sender.Margin.Bottom;

            Rectangle rect = new Rectangle(sender.Margin.Left, sender.Margin.Top, scaleW, scaleH);
            GraphicsPath path = new GraphicsPath();
            path.AddLine(rect.Left + radius - 1, rect.Top - 1, rect.Right - radius, rect.Top - 1);
            path.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270, 90);
            path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius - height3);
            path.AddArc(rect.Right - radius, rect.Bottom - height3 - radius, radius, radius, 0, 90);
            // With zero margin, a 200x100 control, radius 10, width3 20, height3 8 and lwidth 77,
            // the body bottom is at y 92. The outline runs left to x 107, down to the tip at (97,
            // 100), back up to x 87, then on to the lower-left arc.
            path.AddLine(rect.Right - radius, rect.Bottom - height3, rect.Left + radius + width3 + lwidth, rect.Bottom - height3);
            //添加倒三角
            path.AddLine(rect.Left + radius + width3 + lwidth, rect.Bottom - height3, rect.Left + radius + lwidth + width3 / 2, rect.Bottom);

            path.AddLine(rect.Left + radius + width3 / 2 + lwidth, rect.Bottom, rect.Left + radius + lwidth, rect.Bottom - height3);
            path.AddLine(rect.Left + radius + lwidth, rect.Bottom - height3, rect.Left + radius, rect.Bottom - height3);
            path.AddArc(rect.Left - 1, rect.Bottom - radius - height3, radius, radius, 90, 90);
            path.AddLine(rect.Left - 1, rect.Top + radius, rect.Left - 1, rect.Bottom - radius - height3);
            path.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180, 90);

            sender.Region = new Region(path);
        }
    }
}
