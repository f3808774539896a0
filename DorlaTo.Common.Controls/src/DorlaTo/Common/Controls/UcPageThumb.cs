/*
 * A thumbnail control that stands for one page and changes role by PageNumber: negative values
 * hide it, zero turns it into an "add" button drawn from image resources, and positive values show
 * the number inside a centered circle. Mouse enter and leave swap the border, circle and text
 * colors between the default and selected sets, and IsSelectStated keeps the selected set by
 * invoking those same handlers. A left click is mapped to an Add, Selected or Remove action and
 * raised through ActionEvent. Each paint first recomputes the layout rectangles from the client
 * area, then draws border, background, image, circle and text in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using DorlaTo.Common.Res;

namespace DorlaTo.Common.Controls
{
    [ToolboxBitmap(typeof(UcPageThumb))]
    public class UcPageThumb : UserControl
    {
        #region 字段
        /// <summary>
        /// Used only by OnPaint to log exceptions raised while drawing.
        /// </summary>
        private ILog _logger = log4net.LogManager.GetLogger("UcPageThumb");
        #region 默认颜色
        /// <summary>
        /// The default set is restored by the mouse-leave handler whenever the thumb is not
        /// selected.
        /// </summary>
        public Color DefaultBorderColor = ColorTranslator.FromHtml("#747474");
        public Color DefaultCircleColor = ColorTranslator.FromHtml("#747474");
        public Color DefaultForeColor = ColorTranslator.FromHtml("#ffffff");
        #endregion
        #region 选中颜色
        /// <summary>
        /// The selected set is applied by the mouse-enter handler, either from real pointer entry
        /// or from setting IsSelectStated to true.
        /// </summary>
        public Color SelectedBorderColor = ColorTranslator.FromHtml("#ffdb00");
        public Color SelectedCircleColor = ColorTranslator.FromHtml("#ffdb00");
        public Color SelectedForeColor = ColorTranslator.FromHtml("#ff2400");
        #endregion
        /// <summary>
        /// DefaultBorderWidth starts at 0, so an unhovered thumb has no border inset and its
        /// content fills the whole client area.
        /// </summary>
        public int SelectedBorderWidth = 3;
        public int DefaultBorderWidth;
        #region 绘制区域
        /// <summary>
        /// These rectangles are rebuilt on every paint by CalacRectangle; between paints they hold
        /// the last layout.
        /// </summary>
        Rectangle borderRect;
        Rectangle contentRect;
        Rectangle _circleRect;
        Rectangle _closeButtonRect;

        /// <summary>
        /// Before the first paint this is an empty rectangle.
        /// </summary>
        public Rectangle ContentBound
        {
            get { return contentRect; }
        }
        #endregion
        #region 属性字段
        /// <summary>
        /// At 255 the draw methods use each color unchanged; any other value replaces the color's
        /// alpha with this one.
        /// </summary>
        private int _opacity = 255;
        private string _circleText;
        private Size _circleSize;
        private Color _circleColor = Color.White;
        private int _borderWidth;
        private Color _borderColor = Color.Black;
        #endregion
        #region 控制是否绘制
        /// <summary>
        /// Starting below zero means IsEmptyStated is true and IsAddStated is false until a page
        /// number is assigned.
        /// </summary>
        private int _pageNumber = int.MinValue;
        /// <summary>
        /// 是否处于选择状态
        /// </summary>
        private bool _isSelectStated;
        #endregion
        private bool _eventDiabled;
        private System.ComponentModel.IContainer components;
        #endregion
        /// <summary>
        /// SetOpacity runs after InitializeComponent, so its Transparent BackColor replaces the one
        /// set there; AddEvent attaches the mouse handlers once here.
        /// </summary>
        public UcPageThumb()
        {
            InitializeComponent();
            SetOpacity();
            AddEvent();
        }

        /// <summary>
        /// Mouse down, hover and up only swap images while in add state; a numbered thumb reacts
        /// through enter and leave instead.
        /// </summary>
        private void UcPageThumb_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsAddStated)
            {
                SetBackgroundImage(ImageResource.teach_pager_add_down);
            }
        }

        private void UcPageThumb_MouseHover(object sender, EventArgs e)
        {
            if (IsAddStated)
            {
                SetBackgroundImage(ImageResource.teach_pager_add_over);
            }
        }

        private void UcPageThumb_MouseUp(object sender, MouseEventArgs e)
        {
            if (IsAddStated)
            {
                SetBackgroundImage(ImageResource.teach_pager_add_up);
            }
        }

        /// <summary>
        /// The early return keeps the selected colors after the pointer leaves a selected thumb.
        /// </summary>
        private void UcPageThumb_MouseLeave(object sender, EventArgs e)
        {
            if (IsSelectStated)
            {
                return;
            }
            //重设激活状态下的字段值
            BorderWidth = DefaultBorderWidth;
            BorderColor = DefaultBorderColor;
            CircleColor = DefaultCircleColor;
            ForeColor = DefaultForeColor;
        }

        /// <summary>
        /// In add state the border, circle and text are not drawn, so no color swap is made; these
        /// assignments only update fields and take effect on the next paint.
        /// </summary>
        private void UcPageThumb_MouseEnter(object sender, EventArgs e)
        {
            if (IsAddStated)
            {
                return;
            }
            BorderWidth = SelectedBorderWidth;
            BorderColor = SelectedBorderColor;
            CircleColor = SelectedCircleColor;
            ForeColor = SelectedForeColor;
        }

        /// <summary>
        /// The action starts as Selected, or Add in add state; a hit on the close rectangle
        /// overrides it with Remove, a hit on the content recomputes the same value, and a click
        /// outside both keeps the starting choice.
        /// </summary>
        private void PageThumb_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            var actionType = DorlaTo.Common.ICore.NodeActionType.Selected;
            if (IsAddStated)
            {
                actionType = DorlaTo.Common.ICore.NodeActionType.Add;
            }
            // The close rectangle is checked before the content rectangle, so a click inside both
            // reports Remove.
            if (_closeButtonRect.Contains(e.Location))
            {
                actionType = DorlaTo.Common.ICore.NodeActionType.Remove;
            }
            else if (contentRect.Contains(e.Location))
            {
                if (IsAddStated)
                {
                    actionType = DorlaTo.Common.ICore.NodeActionType.Add;
                }
                else
                {
                    actionType = DorlaTo.Common.ICore.NodeActionType.Selected;
                }
            }
            // Raised only when a handler is subscribed.
            if (ActionEvent != null)
            {
                ActionEvent(this, actionType);
            }
        }

        
        #region 创建实现透明效果的窗体
        /// <summary>
        /// 设置透明值
        /// </summary>
        private void SetOpacity()
        {
            //标记属性
            SetStyle(ControlStyles.UserPaint, true);
            // With UserPaint and Opaque set, the control does not paint its own background;
            // OnPaintBackground is also empty, so everything visible comes from OnPaint.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true); //支持透明
            SetStyle(ControlStyles.Opaque, true); //重画控件的背景即透明
            BackColor = Color.Transparent; //透明控件
        }
        /// <summary>
        /// 重写绘制方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises the Paint event before the thumb draws its own layers on top.
            base.OnPaint(e);
            try
            {
                // Layout is recomputed on every paint so changes to size, BorderWidth or
                // CircleSize show without extra calls; an exception in any layer is logged and the
                // remaining layers are skipped for that paint.
                CalacRectangle(ClientRectangle);
                DrawBorder(e.Graphics);
                DrawBackground(e.Graphics);
                DrawBackgroundImage(e.Graphics);
                DrawCircle(e.Graphics);
                DrawText(e.Graphics);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("{0}-{1}",ex.Message,ex.StackTrace);
            }
        }

        /// <summary>
        /// Example: a 108x85 client with BorderWidth 3 and CircleSize 30x30 gives borderRect
        /// (1,1,105,82), contentRect (3,3,102,79) and circle (39,27), since (79-30)/2 truncates to
        /// 24.
        /// </summary>
        private void CalacRectangle(Rectangle clipRect)
        {
            borderRect = new Rectangle(clipRect.Location, clipRect.Size);
            // The pen stroke is centered on the rectangle edge, so insetting by half the width
            // keeps the stroke inside the client area; integer division makes a width of 3 inset
            // by 1.
            var halfOfBorderWidth = BorderWidth/2;
            if (BorderWidth != 0)
            {
                borderRect.Offset(halfOfBorderWidth, halfOfBorderWidth);
                borderRect.Width -= BorderWidth;
                borderRect.Height -= BorderWidth;
            }
            contentRect = new Rectangle(clipRect.Location, clipRect.Size);
            //去除边框的区域
            contentRect.X = clipRect.X + BorderWidth;
            contentRect.Y = clipRect.Y + BorderWidth;
            // The content area loses the full border width on every side, so it never overlaps the
            // stroke.
            contentRect.Width = contentRect.Width - 2*BorderWidth;
            contentRect.Height = contentRect.Height - 2*BorderWidth;
            //计算圆区域
            _circleRect = new Rectangle();
            // Centering uses integer division; a circle larger than the content gives a negative
            // offset and extends past the content edges.
            _circleRect.X = contentRect.X + (contentRect.Width - CircleSize.Width)/2;
            _circleRect.Y = contentRect.Y + (contentRect.Height - CircleSize.Height)/2;
            _circleRect.Size = CircleSize;
        }
        #region 绘制边框
        /// <summary>
        /// 绘制边框
        /// <param name="graphics"></param>
        /// </summary>
        private void DrawBorder(Graphics graphics)
        {
            // Add state draws no border, and BorderDiabled suppresses it in every state.
            if (IsAddStated)
            {
                return;
            }
            if(BorderDiabled){return;}
            // Color.FromArgb is evaluated even at 255, so an Opacity outside 0–255 throws here and
            // the paint is only logged.
            Color color = Color.FromArgb(Opacity, BorderColor);
            using (Pen pen = Opacity == 255 ? new Pen(BorderColor, BorderWidth) : new Pen(color, BorderWidth))
            {
                graphics.DrawRectangle(pen, borderRect);
            }
        }
        #endregion
        #region 绘制背景色
        /// <summary>
        /// 绘制背景色
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawBackground(Graphics graphics)
        {
            // After construction BackColor is Transparent, so this fill paints nothing visible
            // unless a caller sets another BackColor.
            Color color = Color.FromArgb(Opacity, BackColor);
            using (SolidBrush brush = Opacity == 255 ? new SolidBrush(BackColor) : new SolidBrush(color))
            {
                graphics.FillRectangle(brush, contentRect);
            }
        }
        /// <summary>
        /// 绘制背景图片
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawBackgroundImage(Graphics graphics)
        {
            if (BackgroundImageDiabled) { return;}
            if (BackgroundImage != null)
            {
                // In add state the image covers borderRect rather than the content, because no
                // border is drawn then.
                Rectangle rectangle = contentRect;
                if (IsAddStated)
                {
                    rectangle = borderRect;
                }
                // The whole source image is scaled into the target rectangle.
                graphics.DrawImage(BackgroundImage, rectangle, new Rectangle(0, 0, BackgroundImage.Width, BackgroundImage.Height),GraphicsUnit.Pixel);
            }
        }
        /// <summary>
        /// 绘制圆
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawCircle(Graphics graphics)
        {
            // The circle is skipped in add state or when CircleDisabled is set, and it is filled
            // at the rectangle computed during layout.
            if (IsAddStated || CircleDisabled) { return; }
            Color color = Color.FromArgb(Opacity, CircleColor);
            using (var brush = Opacity == 255 ? new SolidBrush(CircleColor) : new SolidBrush(color))
            {
                graphics.FillEllipse(brush, _circleRect);
            }
        }
        #endregion
        #region 绘制文本
        /// <summary>
        /// 绘制文本
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawText(Graphics graphics)
        {
            if (IsAddStated || TextDisabled) { return; }
            Color color = Color.FromArgb(Opacity, ForeColor);
            //绘制文本
            SizeF size = graphics.MeasureString(CircleText, Font, CircleSize);
            var drawStartX = _circleRect.X + (_circleRect.Width - size.Width) / 2;
            var drawStartY = _circleRect.Y + (_circleRect.Height - size.Height) / 2;
            using (SolidBrush brush = Opacity == 255 ? new SolidBrush(ForeColor) : new SolidBrush(color))
            {
                graphics.DrawString(CircleText, Font, brush, drawStartX, drawStartY);
            }
        }
        #endregion
        #region 设置整体透明
        /// <summary>
        /// WinForms reads CreateParams when the window handle is created, so an Opacity change
        /// affects this style only for a handle created afterwards; at 255 the base parameters are
        /// returned unchanged, and otherwise one extra bit is set in the extended style.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                ////窗体支持透明
                if (Opacity == 255)
                {
                    return base.CreateParams;
                }
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x20;
                return createParams;
            }
        }

        /// <summary>
        /// Left empty so no background is painted before OnPaint draws the layers.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
        #endregion

        #endregion
        #region 属性区
        /// <summary>
        /// The setter neither validates the value nor repaints.
        /// </summary>
        [System.ComponentModel.Category("PageThumb")]
        [System.ComponentModel.Description("透明度")]
        public int Opacity
        {
            get { return _opacity; }
            set { _opacity = value; }
        }
        [System.ComponentModel.Category("PageThumb")]
        [System.ComponentModel.Description("圆文本")]
        public string CircleText
        {
            get { return _circleText; }
            set { _circleText = value; }
        }
        [System.ComponentModel.Category("PageThumb")]
        [System.ComponentModel.Description("圆大小")]
        public Size CircleSize
        {
            get { return _circleSize; }
            set { _circleSize = value; }
        }
        [System.ComponentModel.Category("PageThumb")]
        [System.ComponentModel.Description("圆颜色")]
        public Color CircleColor
        {
            get { return _circleColor; }
            set { _circleColor = value; }
        }
        [System.ComponentModel.Category("PageThumb")]
        [System.ComponentModel.Description("边框宽度")]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; }
        }
        [System.ComponentModel.Category("PageThumb")]
        [System.ComponentModel.Description("边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        /// <summary>
        /// The current image is disposed before it is replaced, so the control treats any image it
        /// holds as its own.
        /// </summary>
        private void SetBackgroundImage(Image img)
        {
            if (BackgroundImage != null)
            {
                BackgroundImage.Dispose();
            }
            BackgroundImage = img;
        }

        private void RefreshControl()
        {
            if (Parent != null)
            {
                Parent.Refresh();
            }
        }
        /// <summary>
        /// 是否处于添加状态
        /// </summary>
        public bool IsAddStated
        {
            // 0 means add state, a negative value means empty, and a positive value is a normal
            // numbered page.
            get { return PageNumber == 0; }
        }
        /// <summary>
        /// 是否处于空的状态
        /// </summary>
        public bool IsEmptyStated
        {
            get { return PageNumber < 0; }
        }
        /// <summary>
        /// 是否处于选择状态
        /// </summary>
        public bool IsSelectStated
        {
            get { return _isSelectStated; }
            // The color change goes through OnMouseEnter and OnMouseLeave, which raise the
            // MouseEnter and MouseLeave events; it therefore happens only while the handlers are
            // attached, and outside subscribers also receive these events.
            set
            {
                _isSelectStated = value;
                if (_isSelectStated)
                {
                    OnMouseEnter(new EventArgs());
                    return;
                }
                OnMouseLeave(new EventArgs());
            }
        }
        #region 控件事件控制
        private void AddEvent()
        {
            this.MouseClick += PageThumb_MouseClick;
            this.MouseEnter += UcPageThumb_MouseEnter;
            this.MouseLeave += UcPageThumb_MouseLeave;
            this.MouseUp += UcPageThumb_MouseUp;
            this.MouseHover += UcPageThumb_MouseHover;
            this.MouseDown += UcPageThumb_MouseDown;

        }

        private void RemoveEvent()
        {
            this.MouseClick -= PageThumb_MouseClick;
            this.MouseEnter -= UcPageThumb_MouseEnter;
            this.MouseLeave -= UcPageThumb_MouseLeave;
            this.MouseUp -= UcPageThumb_MouseUp;
            this.MouseHover -= UcPageThumb_MouseHover;
            this.MouseDown -= UcPageThumb_MouseDown;
        }

        /// <summary>
        /// Ids 0 to 5 map in order to the click, enter, leave, up, hover and down handlers; any
        /// other id is ignored.
        /// </summary>
        public void EnableEvent(params int[] eventID)
        {
            foreach (int id in eventID)
            {
                switch (id)
                {
                    case 0:
                        this.MouseClick += PageThumb_MouseClick;
                        break;
                    case 1:
                        this.MouseEnter += UcPageThumb_MouseEnter;
                        break;
                    case 2:
                        this.MouseLeave += UcPageThumb_MouseLeave;
                        break;
                    case 3:
                        this.MouseUp += UcPageThumb_MouseUp;
                        break;
                    case 4:
                        this.MouseHover += UcPageThumb_MouseHover;
                        break;
                    case 5:
                        this.MouseDown += UcPageThumb_MouseDown;
                        break;
                }
            }

        }
        #endregion
        /// <summary>
        /// 是否禁用关闭
        /// </summary>
        public bool CloseDisabled { get; set; }

        /// <summary>
        /// 是否禁用文本绘制
        /// </summary>
        public bool TextDisabled { get; set; }
        /// <summary>
        /// 是否禁用圆绘制
        /// </summary>
        public bool CircleDisabled { get; set; }
        /// <summary>
        /// 是否禁用边框绘制
        /// </summary>
        public bool BorderDiabled { get; set; }

        /// <summary>
        /// 是否禁用背景图片绘制
        /// </summary>
        public bool BackgroundImageDiabled { get; set; }
        /// <summary>
        /// 是否禁用矩形绘制
        /// </summary>
        public bool RectangleDisabled { get; set; }
        /// <summary>
        /// 启用停用 事件
        /// </summary>
        public  bool EventDisabled
        {
            get { return _eventDiabled; }
            set
            {
                // Removing first keeps repeated assignments from stacking handlers. Handlers end
                // up attached only when the value is false.
                RemoveEvent();
                if (!value)
                {
                    AddEvent();
                };
                _eventDiabled = value;
            }
        }

        /// <summary>
        /// 控件代表的页码
        /// </summary>
        public int PageNumber
        {
            // Assigning a value sets visibility, the image, CloseDisabled and CircleText together
            // from its sign.
            get{return _pageNumber;}
           set
           {
               _pageNumber = value;
               // A negative page hides the thumb and drops its image.
               if (IsEmptyStated)
               {
                   BackgroundImage = null;
                   Visible = false;
               }
               else
               {
                   Visible = true;
               }
              
               // For zero the add image is loaded and the method returns before CircleText is set,
               // so the previous text stays but is not drawn in add state.
               if (IsAddStated)
               {
                    //禁用关闭图标
                    CloseDisabled = true;
                    //设置背景图
                    SetBackgroundImage(ImageResource.teach_pager_add_up);
                    return;
               }
               #region 常规
               // For a positive page, 7 for example, the image is cleared and the circle shows
               // "7".
               CloseDisabled = false;
               BackgroundImage = null;
               CircleText = _pageNumber.ToString();
               #endregion
           }
        }
        /// <summary>
        /// 触发事件
        /// 参数为节点触发的行为
        /// </summary>
        public event Action<UcPageThumb, DorlaTo.Common.ICore.NodeActionType> ActionEvent;
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base disposal does work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the 108x85 size, a 12-pixel font and the text color; the BackColor set here is
        /// replaced by SetOpacity in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(116, 116, 116);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(15, 255, 255);
            this.Margin = new Padding(0);
            this.Name = "PageThumb";
            this.Size = new Size(108, 85);
            this.ResumeLayout(false);
        }
    }
}
