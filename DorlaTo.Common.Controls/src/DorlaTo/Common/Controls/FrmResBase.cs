/*
 * Provides a borderless window base with a hand-drawn frame, its own close and maximize buttons,
 * and drag-to-move. InitializeComponent builds the three child controls. OnLoad then sets the
 * paint styles, loads the button images, adds the class drop shadow and wires the two button
 * clicks. Each OnPaint rebuilds the stepped-corner window Region from CreatePath and draws three
 * nested outlines plus the form Text. OnMouseDown, OnMouseMove and OnMouseUp share the isMouseDown
 * flag, so the first move after a left press hands the drag to the system; SetShowAsControl hides
 * both buttons and turns that dragging off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DorlaTo.Common.Res;


namespace DorlaTo.Common.Controls
{
    public class FrmResBase : Form
    {
        #region 窗体阴影需要重写
        /// <summary>
        /// OnLoad ORs this class style flag into the value read at index GCL_STYLE, so the system
        /// draws a drop shadow around the borderless form; because it is a class style, it applies
        /// to every window of that class.
        /// </summary>
        private const int CS_DropSHADOW = 0x20000;
        private const int GCL_STYLE = (-26);
        #endregion

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private extern static int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);

        /// <summary>
        /// 获取指定窗口类的信息
        /// </summary>
        /// <param name="hwnd"></param>获取信息的窗口句柄
        /// <param name="nIndex"></param>要取回信息的一些偏移量
        /// <returns></returns>如果函数执行成功，返回所请求的类信息值,如果执行失败，返回0
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto)]
        private extern static int GetClassLong(IntPtr hwnd, int nIndex);

        /// <summary>
        /// 释放所有鼠标输入捕获并终止捕获操作
        /// </summary>
        /// <returns>返回情况</returns>
        [DllImportAttribute("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern Boolean ReleaseCapture();

        private const int WM_SYSCOMMAND = 0x112;  //定义系统消息0x112代表标题栏消息  
        private const int SC_MOVE = 0xF010;  //拖动消息  
        private const Int32 HTCAPTION = 0x0002; //0x0002代表在标题栏单击鼠标  

        /// <summary>
        /// 向指定窗口发送消息
        /// </summary>
        /// <param name="hwnd"></param>其窗口过程将接收消息的窗口的句柄
        /// <param name="wMsg"></param>要发送的消息
        /// <param name="wParam"></param>其值取决于发送的消息
        /// <param name="lParam"></param>其值取决于发送的消息
        /// <returns></returns>返回消息处理的结果，它取决于发送的消息
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        private System.ComponentModel.IContainer components = null;
        private DorlaTo.Common.Controls.CustomButton.ButtonEx btnClose;
        /// <summary>
        /// Public so derived forms can reach it; ShowMaxMin swaps its images to match WindowState.
        /// </summary>
        public DorlaTo.Common.Controls.CustomButton.ButtonEx btnMaxMin;
        /// <summary>
        /// Created hidden in InitializeComponent; the visible title is drawn from Text in OnPaint
        /// instead.
        /// </summary>
        public System.Windows.Forms.Label lblTitle;

        #region IResBase 成员
        /// <summary>
        /// Set by a left press in OnMouseDown and cleared by the first OnMouseMove or by a left
        /// release, so one press starts at most one system move.
        /// </summary>
        private bool isMouseDown;
        /// <summary>
        /// The three colours paint the outer, middle and inner outlines in OnPaint; setting one
        /// does not repaint, so the new colour shows on the next paint.
        /// </summary>
        private Color _borderColor1 = Color.FromArgb(87, 87, 87);
        private Color _borderColor2 = Color.FromArgb(180, 178, 179);
        private Color _borderColor3 = Color.FromArgb(207, 230, 246);
        /// <summary>
        /// Set only by SetShowAsControl; while true, OnMouseDown ignores presses, so the form
        /// cannot be dragged.
        /// </summary>
        private bool ShowAsControl = false;
        public Color BorderColor1
        {
            get { return _borderColor1; }
            set { _borderColor1 = value; }
        }
        public Color BorderColor2
        {
            get { return _borderColor2; }
            set { _borderColor2 = value; }
        }
        public Color BorderColor3
        {
            get { return _borderColor3; }
            set { _borderColor3 = value; }
        }
        #endregion
        public FrmResBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                 ControlStyles.FixedHeight | ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.OptimizedDoubleBuffer, true);
            //透明处理
            this.SetStyle(ControlStyles.Opaque, false);
            // UpdateStyles applies the SetStyle changes above to the already created window.
            this.UpdateStyles();
            this.DoubleBuffered = true;

            //优化窗口
            if (!this.DesignMode)
            {
                // Skipped in design mode; at run time it blanks the button texts and assigns the
                // close and max/min images.
                InitailImag();
            }
            //窗口阴影
            SetClassLong(this.Handle, GCL_STYLE, GetClassLong(this.Handle, GCL_STYLE) | CS_DropSHADOW);
            // Handlers are attached here rather than in InitializeComponent, so the buttons do
            // nothing before the form has loaded.
            btnClose.Click += new EventHandler(btnClose_Click);
            btnMaxMin.Click += new EventHandler(btnMaxMin_Click);
        }

        /// <summary>
        /// 最大化或最小化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnMaxMin_Click(object sender,EventArgs e)
        {
            // Only Normal and Maximized toggle; a Minimized form keeps its state, and ShowMaxMin
            // just reapplies the images.
            if (WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            ShowMaxMin();
        }

        private void btnClose_Click(object sender,EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 绘制窗体
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            // The Region is rebuilt from the current size on every paint, so the clipped outline
            // follows resizes; for a 580x570 form the corners are cut in 5-pixel staircases.
            var path = CreatePath(Width, Height);
            this.Region = new Region(path); //异形窗体处理

            // The outer outline is built at Width-1 by Height-2 and the middle one at Width-3 by
            // Height-4, both with 2-pixel pens, so they nest inside the Region.
            var pth = CreatePath(Width - 1, Height - 2);
            //绘制外轮廓
            using (Pen p = new Pen(new SolidBrush(BorderColor1), 2))
            {
                e.Graphics.DrawPath(p, pth);
            }
            pth = CreatePath(Width - 3, Height - 4);
            using (Pen p = new Pen(new SolidBrush(BorderColor2), 2))
            {
                e.Graphics.DrawPath(p, pth);
                // For a 580x570 form this rect is (2,2,575,563), giving Right=577 and Bottom=565
                // for the rounded inner outline.
                Rectangle rect = new Rectangle(2, 2, Width - 5, Height - 7);
                pth = GetRoundedRectPath(rect, 11);
                using (Pen p1 = new Pen(new SolidBrush(BorderColor3), 1))
                {
                    e.Graphics.DrawPath(p1, pth);
                }
                // Draws with the middle-border pen from (0,1) to (6,1), across the top-left
                // staircase corner.
                e.Graphics.DrawLine(p, 0, 1, 6, 1);//画标题栏上左边的边线
            }

            // The title is painted here at (10,7) in 14-pixel bold white; lblTitle stays hidden.
            using (Font fn = new Font(new FontFamily("宋体"), 14, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                e.Graphics.DrawString(Text, fn, Brushes.White, new PointF(10, 7));
            }
        }
        /// <summary>
        /// 鼠标移动时的动作
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (isMouseDown)  //鼠标按下标志位
            {
                // The capture is released first, so the system move loop started below can take
                // over the mouse.
                ReleaseCapture();

                // SC_MOVE + HTCAPTION (0xF012) asks the system to move the window as if its
                // caption were dragged; the flag is then cleared, so later moves do nothing until
                // the next left press.
                SendMessage((IntPtr)this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
                isMouseDown = false;
            }

        }
        /// <summary>
        /// 移动鼠标前按下的动作
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Presses start no drag while maximized or when the form is hosted as a control.
            if (this.WindowState == FormWindowState.Maximized)
            {
                return;
            }
            if (ShowAsControl)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                
                isMouseDown = true;
            } 
        }
        /// <summary>
        /// 鼠标松开事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Only a left release clears the flag, matching the left-only set in OnMouseDown.
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        /// <summary>
        /// 坐标移动
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        private static System.Drawing.Drawing2D.GraphicsPath CreatePath(int width, int height)
        {
            // Traces clockwise a polygon whose four corners are cut as 5-pixel staircases, e.g.
            // top-left (0,5),(1,5),(1,3),(2,3),(2,2),(3,2),(3,1),(5,1),(5,0). The other corners
            // mirror these points from width and height, so for width 580 the top edge runs from
            // x=5 to x=575.
            List<Point> pointList = new List<Point>();
            pointList.Add(new Point(0, 5));
            pointList.Add(new Point(1, 5));
            pointList.Add(new Point(1, 3));
            pointList.Add(new Point(2, 3));
            pointList.Add(new Point(2, 2));
            pointList.Add(new Point(3, 2));
            pointList.Add(new Point(3, 1));
            pointList.Add(new Point(5, 1));
            pointList.Add(new Point(5, 0));
            pointList.Add(new Point(width - 5, 0));
            pointList.Add(new Point(width - 5, 1));
            pointList.Add(new Point(width - 3, 1));
            pointList.Add(new Point(width - 3, 2));
            pointList.Add(new Point(width - 2, 2));
            pointList.Add(new Point(width - 2, 3));
            pointList.Add(new Point(width - 1, 3));
            pointList.Add(new Point(width - 1, 5));
            pointList.Add(new Point(width, 5));
            pointList.Add(new Point(width, height - 5));
            pointList.Add(new Point(width - 1, height - 5));
            pointList.Add(new Point(width - 1, height - 3));
            pointList.Add(new Point(width - 2, height - 3));
            pointList.Add(new Point(width - 2, height - 2));
            pointList.Add(new Point(width - 3, height - 2));
            pointList.Add(new Point(width - 3, height - 1));
            pointList.Add(new Point(width - 5, height - 1));
            pointList.Add(new Point(width - 5, height));
            pointList.Add(new Point(5, height));
            pointList.Add(new Point(5, height - 1));
            pointList.Add(new Point(3, height - 1));
            pointList.Add(new Point(3, height - 2));
            pointList.Add(new Point(2, height - 2));
            pointList.Add(new Point(2, height - 3));
            pointList.Add(new Point(1, height - 3));
            pointList.Add(new Point(1, height - 5));
            pointList.Add(new Point(0, height - 5));
            Point[] p = pointList.ToArray();
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddPolygon(p);
            return path;
        }
        /// <summary>
        /// 解决图形锯齿
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The top and left edges sit one pixel outside the rect (Top-1, Left-1), and the right
            // and bottom edges lie on Right and Bottom. The radius is passed as the arc
            // bounding-box size, so with 11 each corner is a quarter of an 11-pixel circle, drawn
            // clockwise from the top-right corner.
            path.AddLine(rect.Left, rect.Top - 1, rect.Right -radius, rect.Top - 1);
            path.AddArc(rect.Right -radius, rect.Top - 1, radius, radius, 270, 90);
            path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            path.AddLine(rect.Right - radius, rect.Bottom , rect.Left + radius, rect.Bottom);
            path.AddArc(rect.Left - 1, rect.Bottom - radius, radius, radius, 90, 90);
            path.AddLine(rect.Left - 1, rect.Top + radius, rect.Left - 1, rect.Bottom - radius);
            path.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180, 90);
            return path;
        }
        /// <summary>
        /// 按钮初始化样式
        /// </summary>
        private void InitailImag()
        {
            // The texts are blanked so only the images show.
            this.btnMaxMin.Text = "";
            this.btnClose.Text = "";
            // The close images are fixed; the max/min images depend on WindowState and are set by
            // ShowMaxMin.
            btnClose.NormalImage = ImageResource.resshowdlg_close_up;
            btnClose.HoverImage = ImageResource.resshowdlg_close_over;
            btnClose.DownImage = ImageResource.resshowdlg_close_down;

            ShowMaxMin();
        }


        /// <summary>
        /// 显示窗体标题栏
        /// </summary>
        private void ShowMaxMin()
        {
            // Normal shows the maximize images and Maximized shows the mini images; any other
            // state keeps the current images, and Selected is cleared in every case.
            if (WindowState == FormWindowState.Normal)
            {
                btnMaxMin.NormalImage = ImageResource.resshowdlg_max_up;
                btnMaxMin.HoverImage = ImageResource.resshowdlg_max_over;
                btnMaxMin.DownImage = ImageResource.resshowdlg_max_down;
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                btnMaxMin.NormalImage = ImageResource.resshowdlg_mini_up;
                btnMaxMin.HoverImage = ImageResource.resshowdlg_mini_over;
                btnMaxMin.DownImage = ImageResource.resshowdlg_mini_down;
            }
            btnMaxMin.Selected = false;
        }
        /// <summary>
        /// 设置btnMaxMin是否显示
        /// </summary>
        /// <param name="value"></param>
        public void SetbtnMaxMinVisible(bool value)
        {
            btnMaxMin.Visible = value;
        }
        /// <summary>
        /// 设计窗体是用于控件在form容器显示，处理关闭等按钮
        /// </summary>
        public void SetShowAsControl()
        {
            // No member here sets ShowAsControl back to false.
            btnClose.Visible = false;
            btnMaxMin.Visible = false;
            ShowAsControl = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases components only when disposing explicitly and when it is not null, before
            // the base Form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 580x570 borderless form with BackColor (70,159,219), two 15x15 buttons
        /// anchored top-right at x 526 and 549, and the hidden title label.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnMaxMin = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnClose = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(283, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(70, 14);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "但是dsd酸";
            this.lblTitle.Visible = false;
            // 
            // btnMaxMin
            // 
            this.btnMaxMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaxMin.DownFontColor = System.Drawing.Color.Black;
            this.btnMaxMin.DownImage = null;
            this.btnMaxMin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnMaxMin.FlatAppearance.BorderSize = 0;
            this.btnMaxMin.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnMaxMin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnMaxMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnMaxMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaxMin.ForeColor = System.Drawing.Color.Black;
            this.btnMaxMin.HandleEvent = true;
            this.btnMaxMin.HoverFontColor = System.Drawing.Color.Black;
            this.btnMaxMin.HoverImage = null;
            this.btnMaxMin.IsDefault1 = false;
            this.btnMaxMin.Location = new System.Drawing.Point(526, 10);
            this.btnMaxMin.Mode = false;
            this.btnMaxMin.Name = "btnMaxMin";
            this.btnMaxMin.NormalFontColor = System.Drawing.Color.Black;
            this.btnMaxMin.NormalImage = null;
            this.btnMaxMin.Selected = false;
            this.btnMaxMin.SelectedFontColor = System.Drawing.Color.Black;
            this.btnMaxMin.SelectedImage = null;
            this.btnMaxMin.Size = new System.Drawing.Size(15, 15);
            this.btnMaxMin.TabIndex = 1;
            this.btnMaxMin.Text = "buttonEx1";
            this.btnMaxMin.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DownFontColor = System.Drawing.Color.Black;
            this.btnClose.DownImage = null;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.HandleEvent = true;
            this.btnClose.HoverFontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = null;
            this.btnClose.IsDefault1 = false;
            this.btnClose.Location = new System.Drawing.Point(549, 10);
            this.btnClose.Mode = false;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalFontColor = System.Drawing.Color.Black;
            this.btnClose.NormalImage = null;
            this.btnClose.Selected = false;
            this.btnClose.SelectedFontColor = System.Drawing.Color.Black;
            this.btnClose.SelectedImage = null;
            this.btnClose.Size = new System.Drawing.Size(15, 15);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FrmResBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.ClientSize = new System.Drawing.Size(580, 570);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnMaxMin);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmResBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmResBase";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
