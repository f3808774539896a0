/*
 * Builds one entry of a state drop-down: a bordered picture on the left, a text label, and a close
 * icon on the right that shows only while the entry is selected. The constructor sends mouse
 * enter, leave and click from the three child controls on as the entry's own events, so a parent
 * listening on the entry sees them wherever the pointer is. Hovering the close icon swaps it
 * between the normal and hover images, and CloseClick exposes the icon's click. When the entry is
 * disposed it also disposes its left picture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomCombox
{
    /// <summary>
    /// 状态下拉选择框Item控件
    /// </summary>
    public class StateComboboxItem : UserControl
    {
        /// <summary>
        /// Backing value for IsSelected; the setter keeps it in step with the close icon's
        /// visibility.
        /// </summary>
        bool _isSelected = false;
        private IContainer components = null;
        private PictureBox picImage;
        private PictureBox picClose;
        private BorderPanel borderPanel1;
        /// <summary>
        /// Public so callers can style the text directly; Comment reads and writes its Text.
        /// </summary>
        public Label lblMessage = null;
        /// <summary>
        /// 状态下拉选择框Item控件构造函数
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="img">显示的图片</param>
        /// <param name="comment">显示的文本</param>
        /// <param name="imgCloseNormal">没有悬停在关闭图标上的图片</param>
        /// <param name="imgCloseHover">悬停在关闭图标上的图片</param>
        public StateComboboxItem(string id, Image img, string comment, Image imgCloseNormal, Image imgCloseHover)
        {
            // The child controls must exist before the handlers below are attached and before the
            // properties that write into them are set.
            InitializeComponent();
            // Each child takes mouse messages over its own area, so each one passes enter, leave
            // and click on to the item; without this the item would get a leave as soon as the
            // pointer moved onto its own label or icon.
            this.picClose.MouseEnter += new EventHandler(picClose_MouseEnter);
            this.picImage.MouseEnter += new EventHandler(lblMessage_MouseEnter);
            this.lblMessage.MouseEnter += new EventHandler(lblMessage_MouseEnter);
            this.picClose.MouseLeave += new EventHandler(picClose_MouseLeave);
            this.picImage.MouseLeave += new EventHandler(lblMessage_MouseLeave);
            this.lblMessage.MouseLeave += new EventHandler(lblMessage_MouseLeave);
            this.lblMessage.MouseClick += new MouseEventHandler(lblMessage_MouseClick);
            this.picClose.MouseClick += new MouseEventHandler(lblMessage_MouseClick);
            this.picImage.MouseClick += new MouseEventHandler(lblMessage_MouseClick);

            // Stays hidden until IsSelected is set to true.
            this.picClose.Visible = false;
            // Null or empty arguments keep the designer defaults, so the label keeps the text
            // label1 and the picture stays empty.
            if (string.IsNullOrEmpty(id) == false)
            {
                this.ID = id;
            }
            if (string.IsNullOrEmpty(comment) == false)
            {
                this.Comment = comment;
            }
            if (img != null)
            {
                this.Image = img;
            }
            // If imgCloseNormal is null, NormalCloseImage stays null, and the first mouse leave
            // over the icon sets the close image to null.
            if (imgCloseNormal != null)
            {
                this.CloseImage = NormalCloseImage = imgCloseNormal;
            }
            // Assigned even when null, in which case hovering the icon shows no image.
            this.HoverCloseImage = imgCloseHover;
            // Centres the close icon vertically: at the default height 26 with a 16 pixel icon, y
            // = (26 - 16) / 2 = 5.
            this.picClose.Location = new Point(this.picClose.Location.X, (this.Height - this.picClose.Height) / 2);
            // The Disposed handler releases the left picture, so from here on the item owns img.
            this.Disposed += new EventHandler(StateComboboxItem_Disposed);
        }

        /// <summary>
        /// Clicks on the label, the picture or the close icon are raised as the item's MouseClick,
        /// so a click on the close icon raises both this and CloseClick.
        /// </summary>
        void lblMessage_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

        /// <summary>
        /// 文本标签悬停结束事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblMessage_MouseLeave(object sender, EventArgs e)
        {
            this.OnMouseLeave(e);
        }

        /// <summary>
        /// 文本标签悬停开始事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblMessage_MouseEnter(object sender, EventArgs e)
        {
            this.OnMouseEnter(e);
        }

        /// <summary>
        /// 悬停在关闭图标上结束事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picClose_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal icon, then reports the leave as the item's own.
            this.CloseImage = this.NormalCloseImage;
            this.lblMessage_MouseLeave(sender, e);
        }

        /// <summary>
        /// 悬停在关闭图标上开始事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picClose_MouseEnter(object sender, EventArgs e)
        {
            this.CloseImage = this.HoverCloseImage;
            this.lblMessage_MouseEnter(sender, e);
        }

        /// <summary>
        /// 放大
        /// </summary>
        public void Zoom()
        {
            // Call after the item's height changes. The border panel becomes a square two pixels
            // smaller than the height, and the picture, anchored on all sides, grows with it. For
            // a height of 40 the panel is 38 by 38 and the picture 36 by 36, so the label moves to
            // x = 38.
            this.borderPanel1.Size = new Size(this.Height - 2, this.Height - 2);
            this.lblMessage.Location = new Point(this.picImage.Height + 2, 0);
            this.picClose.Location = new Point(this.picClose.Location.X, (this.Height - this.picClose.Height) / 2);
        }

        /// <summary>
        /// 设置边框宽度
        /// </summary>
        /// <param name="width"></param>
        public void SetBorderWidth(int width)
        {
            // Passes the value straight to the border panel around the left picture.
            this.borderPanel1.BorderWidth = width;
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Selection and the close icon's visibility change together, so only a selected
                // item shows the close icon.
                this.picClose.Visible = _isSelected = value;
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 左边显示的图片
        /// </summary>
        public Image Image
        {
            get
            {
                return this.picImage.Image;
            }
            set
            {
                this.picImage.Image = value;
            }
        }

        /// <summary>
        /// 关闭图标显示的图片
        /// </summary>
        public Image CloseImage
        {
            // The hover handlers switch this between NormalCloseImage and HoverCloseImage.
            get { return this.picClose.Image; }
            set { this.picClose.Image = value; }
        }
        /// <summary>
        /// 关闭图标未悬停显示的图片
        /// </summary>
        public Image NormalCloseImage
        {
            get;
            set;
        }

        /// <summary>
        /// 关闭图标悬停显示的图片
        /// </summary>
        public Image HoverCloseImage
        {
            get;
            set;
        }

        /// <summary>
        /// 文本
        /// </summary>
        public string Comment
        {
            get { return this.lblMessage.Text; }
            set
            {
                this.lblMessage.Text = value;
            }
        }

        /// <summary>
        /// 点击关闭图标事件
        /// </summary>
        public event EventHandler CloseClick
        {
            // Handlers are attached to the close icon itself, so their sender is that PictureBox
            // and not this item.
            add
            {
                this.picClose.Click += value;
            }
            remove
            {
                this.picClose.Click -= value;
            }

        }

        /// <summary>
        /// 该控件占用资源被释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void StateComboboxItem_Disposed(object sender, EventArgs e)
        {
            // Only the left picture is disposed here; the close images are not.
            if (Image != null)
            {
                Image.Dispose();
                Image = null;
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
        /// Designer layout: the border panel at (1,1) holds the picture inset by one pixel, the
        /// label fills the rest and stretches with the item, and the close icon is anchored to the
        /// right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.picClose = new PictureBox();
            this.borderPanel1 = new BorderPanel();
            this.picImage = new PictureBox();
            ((ISupportInitialize)(this.picClose)).BeginInit();
            this.borderPanel1.SuspendLayout();
            ((ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblMessage.ForeColor = Color.FromArgb(66, 99, 124);
            this.lblMessage.Location = new Point(27, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(127, 26);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "label1";
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picClose
            // 
            this.picClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Location = new Point(135, 4);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(16, 16);
            this.picClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 2;
            this.picClose.TabStop = false;
            // 
            // borderPanel1
            // 
            this.borderPanel1.BackColor = Color.Transparent;
            this.borderPanel1.BorderColor = Color.FromArgb(68, 153, 194);
            this.borderPanel1.BorderWidth = 0;
            this.borderPanel1.Controls.Add(this.picImage);
            this.borderPanel1.Location = new Point(1, 1);
            this.borderPanel1.Name = "borderPanel1";
            this.borderPanel1.Size = new Size(24, 24);
            this.borderPanel1.TabIndex = 3;
            this.borderPanel1.UseCustomDraw = true;
            // 
            // picImage
            // 
            this.picImage.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right;
            this.picImage.BackColor = Color.Transparent;
            this.picImage.Location = new Point(1, 1);
            this.picImage.Name = "picImage";
            this.picImage.Size = new Size(22, 22);
            this.picImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            // 
            // StateComboboxItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(218, 238, 251);
            this.Controls.Add(this.borderPanel1);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.lblMessage);
            this.Name = "StateComboboxItem";
            this.Size = new Size(157, 26);
            ((ISupportInitialize)(this.picClose)).EndInit();
            this.borderPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
