/*
 * A Label that shows a pressed look while the left mouse button is held on it. Mouse down and up
 * set and clear a flag and repaint, and OnPaint draws the normal label, then, only while the flag
 * is set, a one-pixel border in BorderColor and a translucent fill in FillColor. Changing either
 * colour repaints at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.CustomControl.Controls.CustomLabel
{
        /// <summary>
        /// 自定义Label
        /// </summary>
    public class LabelEx : Label
    {
        /// <summary>
        /// True between a left button press and its release; other buttons leave it unchanged.
        /// </summary>
        private bool isselected = false;
        /// <summary>
        /// Starts as Color.Empty, whose channels are all zero, so an unset FillColor paints a
        /// translucent black.
        /// </summary>
        private Color _fillcolor;
        private IContainer components = null;
        private Color _bordercolor = Color.Red;

       /// <summary>
       /// 构造函数
       /// </summary>
        public LabelEx()
        {
            InitializeComponent();
            // Double buffering keeps the repaint on each press and release from flickering.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [Description("边框颜色"), Browsable(true)]
        public Color BorderColor
        {
            get { return _bordercolor; }
            // Invalidate(true) also repaints child controls, and OnPaint then uses the new colour.
            set { _bordercolor = value; this.Invalidate(true); }
        }

        /// <summary>
        /// Label的填充颜色
        /// </summary>
        public Color FillColor
        {
            get { return _fillcolor; }
            set { _fillcolor = value; this.Invalidate(true);}
        }

        /// <summary>
        /// 鼠标按下状态
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                isselected = true;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 鼠标弹起动作状态
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                isselected = false;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 重绘控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
                Graphics g = e.Graphics;
                // The clip rectangle is the area being repainted; after the Invalidate calls in
                // this class it is the whole client area.
                Rectangle rect = e.ClipRectangle;
                Pen p = new Pen(_bordercolor, 1);
                // An alpha of 130 out of 255 makes the fill about half opaque, so the label text
                // drawn by base.OnPaint stays visible under it.
                SolidBrush brush = new SolidBrush(Color.FromArgb(130, _fillcolor));
                if (isselected)
                {
                    // The border is shrunk by one pixel so its right and bottom edges stay inside
                    // the rectangle; the fill drawn next also covers the border's pixels and tints
                    // them.
                    g.DrawRectangle(p, new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1));
                    g.FillRectangle(brush, rect);
                }
            }
            catch (Exception)
            { //无视错误  画俩次就出现错误
            }
        }

        /// <summary>
        /// 资源释放函数
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
