/*
 * Implements a WinForms Panel that paints itself as a gradient-filled shape with optional rounded
 * corners. Each appearance setter stores its value and requests a repaint, and OnPaint reads the
 * fields to choose one of three drawings. The first is a bordered shape from CreatePath with a
 * vertical gradient. The second is a borderless shape from CreateRound that also becomes the
 * control's window Region. The third, used when linear drawing is off, is only a thin line along
 * the bottom edge. ApplyRegion keeps an unchanged shape from replacing the Region, and resizing
 * forces an immediate repaint so the shape follows the new size.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace DorlaTo.Common.Controls.CustomPanle
{
    /// <summary>
    ///        线性渐变背景的Panle控件 PanleLinear
    /// 
    /// 功能：1.可以自定义渐变背景的颜色，上下渐变方向
    ///       2.可以显示或者隐藏周边的边框
    /// 
    /// 需要皮肤布局的可以直接使用此控件，省时省事
    /// 
    /// </summary>   
    public class PanleLinear : Panel
    {
        /// <summary>
        /// Container created by InitializeComponent and disposed in Dispose(bool) when disposing is
        /// true; nothing is added to it in this class.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //属性 渐变开始颜色
        System.Drawing.Color _Color1 = System.Drawing.Color.Gainsboro;

        //属性 渐变结束颜色
        System.Drawing.Color _Color2 = System.Drawing.Color.White;

        //属性 是否显示边界
        bool _ShowBorder = true;

        //圆角样式
        RoundStyle _RoundStyle = RoundStyle.Top;

        //属性 是否使用线性渐变
        bool _UseLinear = true;

        /// <summary>
        /// Chooses which corners CreatePath rounds. Only the bordered drawing in OnPaint uses it;
        /// the borderless drawing rounds all four corners through CreateRound. The field defaults
        /// to Top.
        /// </summary>
        public enum RoundStyle
        {
            /// <summary>
            /// 直角
            /// </summary>
            None = 0,
            /// <summary>
            /// 全圆角
            /// </summary>
            All = 1,
            /// <summary>
            /// 左圆角
            /// </summary>
            Left = 2,
            /// <summary>
            /// 右圆角
            /// </summary>
            Right = 3,
            /// <summary>
            /// 上圆角
            /// </summary>
            Top = 4,
            /// <summary>
            /// 下圆角
            /// </summary>
            Bottom = 5
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PanleLinear()
        {
            // The container must exist first, so InitializeComponent runs before SetStyles turns
            // on ResizeRedraw, which repaints the whole control on size changes.
            InitializeComponent();

            SetStyles();
        }
        /// <summary>
        /// 渐变开始颜色
        /// </summary>
        public System.Drawing.Color Color1
        {
            get { return _Color1; }
            set
            {
                _Color1 = value;
                // Invalidate() queues a repaint of this control only; the colour is read back from
                // the field on the next OnPaint.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 渐变结束颜色
        /// </summary>
        public System.Drawing.Color Color2
        {
            get { return _Color2; }
            set
            {
                _Color2 = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 是否显示边界
        /// </summary>
        public bool ShowBorder
        {
            get { return _ShowBorder; }
            set
            {
                _ShowBorder = value;
                // Invalidate(true) also invalidates child controls, so children repaint over the
                // changed shape.
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 圆角样式
        /// </summary>
        public RoundStyle CRoundStyle
        {
            get { return _RoundStyle; }
            set
            {
                _RoundStyle = value;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// 是否使用线性渐变
        /// </summary>
        public bool UseLinear
        {
            get { return _UseLinear; }
            set
            {
                _UseLinear = value;
                this.Invalidate(true);
            }
        }

        #region 设置虚线边框

        /// <summary>
        /// Sets the gradient direction for the borderless drawing only, because the bordered
        /// drawing passes a fixed vertical mode. Left unset, it holds the enum's zero value,
        /// LinearGradientMode.Horizontal.
        /// </summary>
        private System.Drawing.Drawing2D.LinearGradientMode gradientmode;

        public System.Drawing.Drawing2D.LinearGradientMode GradientMode
        {
            get { return gradientmode; }
            set { gradientmode = value; Invalidate(); }
        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        private void SetStyles()
        {
            //激发 Paint 事件，而不是在控件显示的功能区域调整大小时客户区域无效
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        #endregion

        /// <summary>
        /// 重绘Panel控件背景
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Only delegates to the base class, so the normal background is painted first and
            // OnPaint draws the shape over it. Corners outside the shape keep that background
            // unless the Region clips them away.
            base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// 重绘Panel控件
        /// </summary>
        /// <param name="e"></param>
        #region 重绘Panel控件周边样式

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // When UseLinear is false, no shape or gradient is drawn, only the bottom line in the
            // else branch, and ShowBorder has no effect.
            if (_UseLinear)
            {
                if (_ShowBorder)
                {
                    // The rectangle is inset one pixel from the top and left so the outline stays
                    // inside the client area. For a 100x50 panel it is (1,1,97,48), giving Right
                    // 98 and Bottom 49. Radius 10 is each arc's box size, and correction false
                    // keeps cor at 0.
                    GraphicsPath myPath = CreatePath(
                        new Rectangle(1, 1, this.Width - 3, this.Height - 2), 10, this.CRoundStyle, false);
                    Graphics G = e.Graphics;
                    G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    Pen myPen = new Pen(mBack);
                    // The outline is stroked before the fill, so the gradient covers the part of
                    // the one-pixel stroke that lies inside the path.
                    G.DrawPath(myPen, myPath);
                    LinearGradientBrush myBrush = new LinearGradientBrush
                        (myPath.GetBounds(), _Color1, _Color2, LinearGradientMode.Vertical);
                    G.FillPath(myBrush, myPath);
                    myBrush.Dispose();
                }
                else
                {
                    // The borderless shape is inset by the control's Margin. A 100x50 panel with a
                    // Margin of 3 on every side gives the rectangle (3,3,94,44).
                    int w = this.Width - this.Margin.Left - this.Margin.Right;
                    int h = this.Height - this.Margin.Top - this.Margin.Bottom;

                    Rectangle myRect
                        = new Rectangle(this.Margin.Left, this.Margin.Top, w, h);

                    GraphicsPath _GraphicsPath = this.CreateRound(myRect, mMatrixRound);

                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // Clipping the window to the rounded path lets pixels outside it show whatever
                    // lies behind the control. The back colour then fills the whole region before
                    // the gradient is laid over the same path.
                    this.ApplyRegion(_GraphicsPath, e.Graphics);
                    e.Graphics.FillRegion(new SolidBrush(mBack), this.Region);
                    LinearGradientBrush myBrush = new LinearGradientBrush
                        (_GraphicsPath.GetBounds(), _Color1, _Color2, gradientmode);
                    e.Graphics.FillPath(myBrush, _GraphicsPath);

                    this.ApplyRegion(_GraphicsPath, e.Graphics);
                    myBrush.Dispose();
                }
            }
            else
            {
                Rectangle myRect = this.ClientRectangle;

                // Draws a line one pixel above the bottom edge, inset three pixels at each end, in
                // the fixed HTML colour.
                e.Graphics.DrawLine(new Pen(new SolidBrush(ColorTranslator.FromHtml("#CCCCCC")), 1),
       new Point(myRect.X + 3, myRect.Height - 1),
       new Point(myRect.X + myRect.Width - 3, myRect.Height - 1));
            }
        }

        /// <summary>
        /// 重绘Panel控件边界线事件
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Refresh invalidates and then repaints synchronously, so the shape and any Region are
            // rebuilt for the new size before the resize handler returns.
            base.Refresh();
        }

        /// <summary>
        /// Makes the path the control's window Region unless the current Region already has the
        /// same shape under g. In that case the new Region is disposed and the existing one kept,
        /// so repeated paints at an unchanged size leave Region alone.
        /// </summary>
        private void ApplyRegion(GraphicsPath path, Graphics g)
        {
            Region region = new Region(path);
            if (this.Region != null && this.Region.Equals(region, g))
            {
                region.Dispose();
                return;
            }
            this.Region = region;
        }

        /// <summary>
        /// 生成 GraphicsPath
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="radius"></param>
        /// <param name="style"></param>
        /// <param name="correction"></param>
        /// <returns></returns>
        private GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style, bool correction)
        {
            // Builds one closed figure from arcs for the corners the style rounds and straight
            // lines for the rest, and GraphicsPath joins consecutive segments with straight lines.
            // The radius is the width and height of each arc's box, so 10 gives corners of radius
            // 5. When correction is true, cor pulls the right and bottom coordinates in by one
            // pixel.
            GraphicsPath path = new GraphicsPath();
            int cor = correction ? 1 : 0;
            switch (style)
            {
                case RoundStyle.None:
                    path.AddRectangle(rect);
                    break;

                case RoundStyle.All:
                    path.AddArc(rect.X, rect.Y, radius, radius, 180F, 90F);
                    path.AddArc(rect.Right - radius - cor, rect.Y, radius, radius, 270F, 90F);
                    path.AddArc(rect.Right - radius - cor, rect.Bottom - radius - cor, radius, radius, 0F, 90F);
                    path.AddArc(rect.X, rect.Bottom - radius - cor, radius, radius, 90F, 90F);
                    break;

                case RoundStyle.Left:
                    path.AddArc(rect.X, rect.Y, radius, radius, 180F, 90F);
                    path.AddLine(rect.Right - cor, rect.Y, rect.Right - cor, rect.Bottom - cor);
                    path.AddArc(rect.X, rect.Bottom - radius - cor, radius, radius, 90F, 90F);
                    break;

                case RoundStyle.Right:
                    path.AddArc(rect.Right - radius - cor, rect.Y, radius, radius, 270F, 90F);
                    path.AddArc(rect.Right - radius - cor, rect.Bottom - radius - cor, radius, radius, 0F, 90F);
                    path.AddLine(rect.X, rect.Bottom - cor, rect.X, rect.Y);
                    break;

                case RoundStyle.Top:
                    path.AddArc(rect.X, rect.Y, radius, radius, 180F, 90F);
                    path.AddArc(rect.Right - radius - cor, rect.Y, radius, radius, 270F, 90F);
                    // For rect (1,1,97,48) and radius 10, the top arcs sit in the boxes
                    // (1,1,10,10) and (88,1,10,10). The path drops down the right side to this
                    // line, which runs along y=49 from x=98 back to x=1.
                    path.AddLine(rect.Right - cor, rect.Bottom - cor, rect.X, rect.Bottom - cor);
                    break;

                case RoundStyle.Bottom:
                    path.AddArc(rect.Right - radius - cor, rect.Bottom - radius - cor, radius, radius, 0F, 90F);
                    path.AddArc(rect.X, rect.Bottom - radius - cor, radius, radius, 90F, 90F);
                    path.AddLine(rect.X, rect.Y, rect.Right - cor, rect.Y);
                    break;
            }

            // CloseFigure joins the last point back to the first segment's start, supplying the
            // side that a case does not add itself.
            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// Holds the colour for the outline and the region back-fill. Until Back is set it is
        /// Color.Empty, whose alpha is zero.
        /// </summary>
        private Color mBack;

        public Color Back
        {
            get { return mBack; }
            // Refresh repaints at once, while the other setters only queue a repaint.
            set { mBack = value; base.Refresh(); }
        }

        /// <summary>
        /// Sets the arc box size for CreateRound in the borderless drawing; the default 8 gives
        /// corners of radius 4.
        /// </summary>
        private int mMatrixRound = 8;

        public int MatrixRound
        {
            get { return mMatrixRound; }
            set { mMatrixRound = value; base.Refresh(); }
        }

        /// <summary>
        /// 圆角Region
        /// </summary>
        private GraphicsPath CreateRound(Rectangle rect, int radius)
        {
            // Traces the outline clockwise from the top edge, following each straight side with
            // the next corner's arc; the top and left sides sit one pixel outside rect. For rect
            // (3,3,94,44) and radius 8, Right is 97 and Bottom is 47, so the top line runs at y=2
            // from x=10 to x=89. The figure is never closed explicitly, but filling and Region
            // creation treat it as closed.
            GraphicsPath _GraphicsPath = new GraphicsPath();

            _GraphicsPath.AddLine(rect.Left + radius - 1, rect.Top - 1, rect.Right - radius, rect.Top - 1);
            _GraphicsPath.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270F, 90F);

            _GraphicsPath.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            _GraphicsPath.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0F, 90F);

            _GraphicsPath.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);
            _GraphicsPath.AddArc(rect.Left - 1, rect.Bottom - radius, radius, radius, 90F, 90F);

            _GraphicsPath.AddLine(rect.Left - 1, rect.Top + radius, rect.Left - 1, rect.Bottom - radius);
            _GraphicsPath.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180F, 90F);

            return _GraphicsPath;
        }
        #endregion

        //清楚控件占资源
        #region 内存释放
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose, not on the finalizer path; the
            // base class gets the call in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
