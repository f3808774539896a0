/*
 * A UserControl that paints itself only from bitmaps, choosing them by the private state _eopr:
 * Normal, Over, Down or Select. Mouse enter, leave and press set _eopr and then repaint. With
 * Model true these events leave a Select state alone, so a selected control keeps its selected
 * look under the pointer. Selected sets Select or Normal directly, and OnPaint draws nothing until
 * NormalImage is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomButton
{
    [Serializable]
    public class ButtonPEx : UserControl
    {
        #region 构造方法
        public ButtonPEx()
        {
            InitializeComponent();
            SetDoubleBuffer();
        }
        /// <summary>
        /// Turns on user painting with all painting done in WM_PAINT, double buffering, repainting
        /// on every resize (the images are stretched to the client area) and support for a
        /// transparent BackColor. UpdateStyles applies these settings.
        /// </summary>
        private void SetDoubleBuffer()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }
        #endregion
        #region 成员变量
        /// <summary>
        /// 操作
        /// </summary>
        private EnumOpr _eopr;
        /// <summary>
        /// 鼠标点击状态
        /// </summary>
        private bool _ismclick;
        private Bitmap _NormalImage;
        private Bitmap _DownImage;
        private Bitmap _HoverImage;
        private Bitmap _SelectImage;
        private bool _isselected = false;
        private bool _model = false;
        private System.ComponentModel.IContainer components;
        #endregion
        #region  属性
        /// <summary>
        /// 鼠标点击状态
        /// </summary>
        public bool Ismclick
        {
            get { return _ismclick; }
            set { _ismclick = value; }
        }
        /// <summary>
        /// 常态下的背景图片
        /// </summary>
        public Bitmap NormalImage
        {
            get { return _NormalImage; }
            // Only a non-null image triggers a repaint, so setting null leaves the old drawing
            // until something else invalidates.
            set { _NormalImage = value;
            if (value != null)
            { Invalidate(); }
            }
        }
        /// <summary>
        /// 按下时的背景图片
        /// </summary>
        public Bitmap DownImage
        {
            get { return _DownImage; }
            set { _DownImage = value;
            if (value != null)
            { Invalidate(); }
            }
        }
        /// <summary>
        /// 鼠标在上方的图片
        /// </summary>
        public Bitmap HoverImage
        {
            get { return _HoverImage; }
            set { _HoverImage = value;
            if (value != null)
            { Invalidate(); }
            }
        }
        /// <summary>
        /// 选中图片
        /// </summary>
        public Bitmap SelectImage
        {
            get { return _SelectImage; }
            set { _SelectImage = value;
            if (value != null)
            { Invalidate(); }
            }
        }
        /// <summary>
        /// 是否选中这个控件
        /// </summary>
        public bool Selected
        {
            get { return _isselected; }
            // Sets the paint state directly, whatever Model is. With Model false the next mouse
            // enter, leave or press overwrites Select.
            set { _isselected = value;
            if (_isselected)
            {
                _eopr = EnumOpr.Select;
            }
            else
            {
                _eopr = EnumOpr.Normal;
            }
                Invalidate();
            }
        }
        /// <summary>
        /// 是否为平常模式，false是平常，true是接口模式
        /// </summary>
        public bool Model
        {
            // True makes Select survive mouse enter, leave and press. False lets those events
            // replace it.
            get { return _model; }
            set { _model = value; }
        }
        #endregion
        #region  事件处理
        protected override void OnClick(EventArgs e)
        {
            // _ismclick is set and a repaint requested even for a right click. Only the Click
            // event is withheld in that case.
            _ismclick = true;
            Invalidate();
            if ((((object)e as System.Windows.Forms.MouseEventArgs).Button == System.Windows.Forms.MouseButtons.Right))
            {
                return;
            }
            base.OnClick(e);
        }
        /// <summary>
        /// 鼠标放置
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            // Example: with Model true and _eopr at Select, entering keeps Select. With Model
            // false it becomes Over.
            if (_model)
            {
                if (_eopr != EnumOpr.Select)
                {
                    _eopr = EnumOpr.Over;
                }
            }
            else
            {
                _eopr = EnumOpr.Over;
            }
            Invalidate();
        }
        /// <summary>
        /// 鼠标离开
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_model)
            {
                if (_eopr != EnumOpr.Select)
                {
                    _eopr = EnumOpr.Normal;
                }
            }
            else
            {
                _eopr = EnumOpr.Normal;
            }
            Invalidate();
        }
        /// <summary>
        /// 鼠标按下
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // The Down state stays until a mouse leave or a Selected change resets _eopr.
            base.OnMouseDown(mevent);
            if (_model)
            {
                if (_eopr != EnumOpr.Select)
                {
                    _eopr = EnumOpr.Down;
                }
            }
            else
            {
                _eopr = EnumOpr.Down;
            }
            Invalidate();
        }
        #endregion
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Without NormalImage the paint stops after the base paint, so no state image is drawn
            // either.
            if (_NormalImage == null)
                return;
            Graphics g = e.Graphics;
            Rectangle rect = this.ClientRectangle;
            // Every image is stretched into the client area less one pixel of width.
            rect.Width -= 1;
            switch (_eopr)
            {
                case EnumOpr.Normal:
                    g.DrawImage(_NormalImage,rect);
                    break;
                case EnumOpr.Down:
                    // For Down, Select and Over the state image is drawn first and NormalImage is
                    // drawn over it in the same rectangle. The state image therefore shows only
                    // where NormalImage is transparent.
                    if (_DownImage != null) g.DrawImage(_DownImage,rect);
                    g.DrawImage(_NormalImage, rect);
                    break;
                case EnumOpr.Select:
                    if (_SelectImage != null) g.DrawImage(_SelectImage, rect);
                    g.DrawImage(_NormalImage, rect);
                    break;
                case EnumOpr.Over:
                    if (_HoverImage != null) g.DrawImage(_HoverImage, rect);
                    g.DrawImage(_NormalImage, rect);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives the control a default size of 129 by 40.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "ButtonEx";
            this.Size = new System.Drawing.Size(129, 40);
            this.ResumeLayout(false);
        }
    }
}
