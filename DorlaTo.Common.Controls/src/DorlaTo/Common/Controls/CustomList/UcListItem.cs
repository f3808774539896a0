/*
 * Displays one list entry as a UserControl: an image, a caption label centered under it, and a
 * small close button, each bound to a data object through member names passed to the constructor.
 * The item is in one of three modes chosen by IsAddItem and IsEdit: normal, edit, or the add
 * placeholder. Every Initial* and Chang* method checks those flags first and does nothing unless
 * its own mode applies. Clicks on the image and the close button are reported through ItemClick
 * with the data object and an operation code, but only after a left-button press has set
 * _isnEnableClicked. The close button is clipped to an outline traced once from its image in the
 * constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Res;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace DorlaTo.Common.Controls.CustomList
{
    /// <summary>
    /// 列表项
    /// </summary>
    public partial class UcListItem : UserControl
    {

        #region 属性
        /// <summary>
        /// Outline of the close image's pixels that differ from its top-left pixel; built once and
        /// reused each time SetCloseImage clips pctClose.
        /// </summary>
        private GraphicsPath _closeImagePath;
        private Image _closeImage;
        /// <summary>
        /// IsAddItem is assigned before IsEdit because the IsEdit setter already runs the Chang*
        /// methods, which branch on IsAddItem. All mode properties are set before the Initial*
        /// calls for the same reason.
        /// </summary>
        public UcListItem(object data, string imageDataMember, string commentDataMember, string canCloseDataMember, string sortNoDataMember, bool isAddItem = false, bool isEdit = false)
        {
            InitializeComponent();
            _closeImage = ImageResource.core_tool_close_up;
            // _closeImage must be assigned first because the path is traced from it; a null image
            // would yield a null path.
            _closeImagePath = NoteGraphicsPath(_closeImage);//取图片全透明区域
            DataItem = data;
            ImageDataMember = imageDataMember;
            CommentDataMember = commentDataMember;
            CanCloseDataMember = canCloseDataMember;
            SortNoDataMember = sortNoDataMember;
            IsAddItem = isAddItem;
            IsEdit = isEdit;
            pctClose.Click += new EventHandler(pctClose_Click);

            pctClose.MouseEnter += new EventHandler(pctImage_MouseEnter);
            pctClose.MouseLeave += new EventHandler(pctImage_MouseLeave);
            pctClose.MouseDown += new MouseEventHandler(pctClose_MouseDown);
            pctClose.MouseUp += new MouseEventHandler(pctClose_MouseUp);

            // pctImage reuses the close button's down and up handlers, so a left press on the
            // image also arms _isnEnableClicked for pctImage_Click.
            pctImage.MouseDown += new MouseEventHandler(pctClose_MouseDown);
            pctImage.MouseUp += new MouseEventHandler(pctClose_MouseUp);
            pctImage.MouseDown += new MouseEventHandler(pctImage_MouseDown);
            pctImage.MouseHover += new EventHandler(pctImage_MouseHover);
            pctImage.MouseUp += new MouseEventHandler(pctImage_MouseUp);
            txtComment.SizeChanged += new EventHandler(txtComment_SizeChanged);
            // At most one of these three methods does any work: common for non-add items outside
            // edit mode, edit for non-add items in edit mode, add for the add placeholder.
            InitialCommonState();
            InitialEditState();
            InitialAddState();
        }

        /// <summary>
        /// 增加了人按钮事件绑定
        /// </summary>
        private void InitialAddState()
        {
            if (!IsAddItem)
            {
                return;
            }


            // Only the add placeholder subscribes pctImage_Click here; regular items receive it
            // from ChangCommonState.
            pctImage.MouseDown += new MouseEventHandler(pctImage_MouseDown);
            pctImage.MouseHover += new EventHandler(pctImage_MouseHover);
            pctImage.MouseUp += new MouseEventHandler(pctImage_MouseUp);
            pctImage.Click += new EventHandler(pctImage_Click);
        }

        /// <summary>
        /// The add placeholder is visible only while in edit mode. When shown, it resets to the
        /// idle add image and caption and re-centers the caption, passing nulls because
        /// txtComment_SizeChanged ignores its arguments.
        /// </summary>
        private void ChangAddState()
        {
            if (!IsAddItem)
            {
                return;
            }
            if (IsEdit)
            {
                this.Visible = true;
                pctImage.Image = ImageResource.core_tool_add_up;
                txtComment.Text = "添加";
                txtComment_SizeChanged(null, null);
            }
            else
            {
                this.Visible = false;
            }
        }
        /// <summary>
        /// Re-applies the close-button and add-placeholder visuals from the current UseClose and
        /// IsEdit values without changing either, so callers can refresh after UseClose changes.
        /// </summary>
        public void ChangState()
        {
            ChangCloseButton();
            ChangAddState();
        }
        #region 顺序
        /// <summary>
        /// 顺序
        /// </summary>
        public int SortNo
        {
            get
            {
                // Tag holds the sort number pushed in by the binding to SortNoDataMember; an item
                // with nothing in Tag, such as the add placeholder, reports 0. The cast assumes
                // Tag holds a boxed int.
                if (txtComment.Tag != null)
                {
                    return (int)txtComment.Tag;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                txtComment.Tag = value;
                // WriteValue copies the new number back to the bound data object immediately; the
                // add placeholder has no Tag binding, so for it only the label's Tag changes.
                if (txtComment.DataBindings["Tag"] != null)
                {
                    txtComment.DataBindings["Tag"].WriteValue();
                }
            }
        }
        #endregion
        /// <summary>
        /// 初始化普通状态
        /// </summary>
        private void InitialCommonState()
        {
            // Binds the image, caption, sort number and UseClose to the data object with
            // formatting enabled. It then prepares the clipped close button but leaves it hidden,
            // because it only appears in edit mode.
            if (IsAddItem)
            {
                return;
            }
            if (IsEdit)
            {
                return;
            }
            pctImage.DataBindings.Add("Image", DataItem, ImageDataMember, true);
            txtComment.DataBindings.Add("Text", DataItem, CommentDataMember, true);
            txtComment.DataBindings.Add("Tag", DataItem, SortNoDataMember, true);
            this.DataBindings.Add("UseClose", DataItem, CanCloseDataMember, true);

            SetCloseImage();
            pctClose.Visible = false;

        }
        #region SetCloseImage
        /// <summary>
        /// SetCloseImage
        /// </summary>
        private void SetCloseImage()
        {
            this.pctClose.Image = this._closeImage;
            this.pctClose.Region = new Region(_closeImagePath);
        }
        #endregion
        #region 图片透明选择区域
        /// <summary>
        /// Builds a path of one-pixel-high rectangles covering each horizontal run of pixels whose
        /// four bytes differ from the top-left pixel. The bitmap is locked as 32bppPArgb, so every
        /// pixel is four bytes and rows are Stride bytes apart. Compiling this method requires
        /// unsafe code to be enabled.
        /// </summary>
        private GraphicsPath NoteGraphicsPath(Image image)
        {
            if (image == null)
            {
                return null;
            }
            GraphicsPath rtPath = new GraphicsPath(FillMode.Alternate);
            // Works on a new Bitmap copied from the image, so the lock and the Dispose below
            // affect only this temporary copy.
            Bitmap formImage = new Bitmap(image);
            int formWidth = formImage.Width;
            int formHeight = formImage.Height;
            BitmapData bmpData = formImage.LockBits(new Rectangle(0, 0, formWidth, formHeight), ImageLockMode.ReadWrite, PixelFormat.Format32bppPArgb);
            unsafe
            {
                byte* ptr = (byte*)(void*)bmpData.Scan0;
                // Padding bytes after the last pixel of a row; adding it after each row moves ptr
                // onto the next row's first pixel.
                int offset = bmpData.Stride - formWidth * 4;
                // The top-left pixel's four bytes are the reference; pixels equal to it fall
                // outside the path.
                int r = *ptr;
                int g = *(ptr + 1);
                int b = *(ptr + 2);
                int a = *(ptr + 3);
                int startX = -1;
                for (int y = 0; y < formHeight; y++)
                {
                    for (int x = 0; x < formWidth; x++)
                    {
                        // startX is -1 while outside a run; otherwise it is the x where the
                        // current run began.
                        if (startX == -1)
                        {
                            if ((*ptr != r) || (*(ptr + 1) != g) || (*(ptr + 2) != b) || (*(ptr + 3) != a))
                            {
                                startX = x;
                            }
                        }

                        if (startX > -1)
                        {
                            if ((*ptr == r) && (*(ptr + 1) == g) && (*(ptr + 2) == b) && (*(ptr + 3) == a))
                            {
                                // A run ends at the first pixel that matches the reference again;
                                // its rectangle is given width x - startX - 1.
                                rtPath.AddRectangle(new Rectangle(startX, y, x - startX - 1, 1));
                                startX = -1;
                            }
                        }

                        // A run still open at the last column is closed to include that column:
                        // startX 5 in a 16-pixel row gives width 15 - 5 + 1 = 11, covering x 5 to
                        // 15.
                        if (x == formWidth - 1 && startX > -1)
                        {
                            rtPath.AddRectangle(new Rectangle(startX, y, x - startX + 1, 1));
                            startX = -1;
                        }
                        ptr += 4;
                    }
                    ptr += offset;
                }
                // The bits are unlocked before the temporary bitmap is disposed.
                formImage.UnlockBits(bmpData);
                formImage.Dispose();
            }
            return rtPath;
        }
        #endregion

        #region  图片居中

        /// <summary>
        /// Centers the auto-sized caption horizontally: with the item 93 wide and the label 41
        /// wide, x = (93 - 41) / 2 = 26. A label wider than the item is pinned to x = 0 instead of
        /// going negative.
        /// </summary>
        private void txtComment_SizeChanged(object sender, EventArgs e)
        {
            int x = (this.Width - txtComment.Width) / 2;
            if (x < 0)
            {
                x = 0;
            }
            txtComment.Location = new Point(x, txtComment.Location.Y);
        }
        #endregion
        #endregion

        #region  Item_ItemClick
        /// <summary>
        /// Reports opt 0 for a click in normal mode and opt 1 for the add placeholder in edit mode;
        /// a regular item in edit mode reports nothing.
        /// </summary>
        private void pctImage_Click(object sender, EventArgs e)
        {
            //这样写避免点击（X）双击弹出窗体
            if (_isnEnableClicked == true)
            {
                if (IsEdit)
                {
                    if (IsAddItem)
                    {
                        OnItemClick(1);
                    }
                }
                else
                {
                    OnItemClick(0);
                }
            }
        }

        /// <summary>
        /// Reports opt -1, meaning the close button, under the same _isnEnableClicked guard.
        /// </summary>
        private void pctClose_Click(object sender, EventArgs e)
        {
            //这样写避免点击（X）双击弹出窗体             
            if (_isnEnableClicked == true)
            {
                OnItemClick(-1);
            }
        }

        /// <summary>
        /// Subscribers receive the bound data object and an opt code: 0 for an image click, 1 for
        /// an add-placeholder click, -1 for the close button.
        /// </summary>
        public event Action<object, int> ItemClick;

        private void OnItemClick(int opt)
        {
            if (ItemClick != null)
            {
                ItemClick(this.DataItem, opt);
            }
        }
        #endregion
        #region 编辑状态

        private bool _isAddItem = false;
        /// <summary>
        /// 是否是增加按钮
        /// </summary>
        public bool IsAddItem
        {
            get { return _isAddItem; }
            set { _isAddItem = value; }
        }




        private bool _isEditState = false;
        /// <summary>
        /// 图片描述文本进入编辑状态
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return _isEditState;
            }
            set
            {
                // Each of the three Chang* methods is a no-op unless its mode matches, so setting
                // IsEdit updates only the visuals for the item's current mode.
                _isEditState = value;
                ChangCommonState();
                ChangEditState();
                ChangAddState();
            }
        }
        #region 普通状态
        /// <summary>
        /// Restores normal mode: hides the close button, clears the hover background, and
        /// re-attaches the hover-cursor and click handlers.
        /// </summary>
        private void ChangCommonState()
        {
            if (IsAddItem)
            {
                return;
            }
            if (IsEdit)
            {
                return;
            }
            pctClose.Visible = false;
            //去掉鼠标移上时的技能底图
            pctImage.BackgroundImage = null;

            //鼠标移上事件检测
            pctImage.MouseEnter -= new EventHandler(pctImage_MouseEnter);
            // Each handler is removed before it is added, so calling this every time IsEdit
            // becomes false leaves one subscription instead of stacking duplicates.
            pctImage.MouseLeave -= new EventHandler(pctImage_MouseLeave);
            pctImage.Click -= new EventHandler(pctImage_Click);
            pctImage.MouseEnter += new EventHandler(pctImage_MouseEnter);
            pctImage.MouseLeave += new EventHandler(pctImage_MouseLeave);

            pctImage.Click += new EventHandler(pctImage_Click);
        }



        #region 外部赋值和绑定部分数据成员


        /// <summary>
        /// Passed to ItemClick, and used as the data source for every binding.
        /// </summary>
        public object DataItem { get; set; }

        public string ImageDataMember
        {
            get;
            set;
        }


        public string CommentDataMember
        {
            get;
            set;
        }


        public string CanCloseDataMember { get; set; }
        public string SortNoDataMember { get; set; }

        /// <summary>
        /// Filled by the binding to CanCloseDataMember; ChangCloseButton reads it to decide whether
        /// the close button shows.
        /// </summary>
        public bool UseClose { get; set; }

        /// <summary>
        /// True between a left-button MouseDown and the next MouseUp on pctClose or pctImage; the
        /// Click handlers act only while it is set. WinForms raises Click before MouseUp, so a left
        /// click passes the check and the MouseUp then clears the flag.
        /// </summary>
        bool _isnEnableClicked = false;

        private void pctClose_MouseUp(object sender, MouseEventArgs e)
        {
            _isnEnableClicked = false;
        }

        private void pctClose_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isnEnableClicked = true;
            }
        }

        /// <summary>
        /// The add placeholder switches among its up, over and down images here and in the hover
        /// and down handlers. A regular item in edit mode instead forwards the event to the
        /// UserControl's own OnMouseUp, with coordinates still relative to pctImage.
        /// </summary>
        private void pctImage_MouseUp(object sender, MouseEventArgs e)
        {
            if (IsAddItem)
            {
                pctImage.Image = ImageResource.core_tool_add_up;
            }
            else
            {
                if (IsEdit)
                {
                    this.OnMouseUp(e);//鼠标弹起   
                }
            }
        }

        /// <summary>
        /// Same split as the mouse-up handler: the hover image for the add placeholder, or
        /// forwarding to OnMouseHover for a regular item in edit mode.
        /// </summary>
        private void pctImage_MouseHover(object sender, EventArgs e)
        {
            if (IsAddItem)
            {
                pctImage.Image = ImageResource.core_tool_add_over;
            }
            else
            {
                if (IsEdit)
                {
                    this.OnMouseHover(e);//悬浮
                }
            }
        }


        /// <summary>
        /// Same split as the mouse-up handler: the pressed image for the add placeholder, or
        /// forwarding to OnMouseDown for a regular item in edit mode.
        /// </summary>
        private void pctImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsAddItem)
            {
                pctImage.Image = ImageResource.core_tool_add_down;
            }
            else
            {
                if (IsEdit)
                {
                    this.OnMouseDown(e);//鼠标单击事件
                }
            }
        }

        private void pctImage_MouseLeave(object sender, EventArgs e)
        {
            //鼠标移出此处时恢复鼠标的光标指向
            this.Cursor = Cursors.Arrow;
        }

        private void pctImage_MouseEnter(object sender, EventArgs e)
        {
            //鼠标移入此处时改变鼠标的光标指向
            this.Cursor = Cursors.Hand;
        }


        #endregion


        #region 编辑部分
        /// <summary>
        /// Applies the same four bindings as InitialCommonState. The two methods cover opposite
        /// IsEdit values, so a regular item is bound only once.
        /// </summary>
        private void InitialEditState()
        {
            if (IsAddItem)
            {
                return;
            }
            if (!IsEdit)
            {
                return;
            }

            pctImage.DataBindings.Add("Image", DataItem, ImageDataMember, true);
            txtComment.DataBindings.Add("Text", DataItem, CommentDataMember, true);
            txtComment.DataBindings.Add("Tag", DataItem, SortNoDataMember, true);
            this.DataBindings.Add("UseClose", DataItem, CanCloseDataMember, true);
        }

        /// <summary>
        /// Enters edit mode: updates the close button and detaches the hover-cursor and click
        /// handlers, so clicking a regular item's image no longer raises ItemClick.
        /// </summary>
        private void ChangEditState()
        {
            if (IsAddItem)
            {
                return;
            }
            if (!IsEdit)
            {
                return;
            }

            ChangCloseButton();

            pctImage.MouseEnter -= new EventHandler(pctImage_MouseEnter);
            pctImage.MouseLeave -= new EventHandler(pctImage_MouseLeave);
            pctImage.Click -= new EventHandler(pctImage_Click);
        }

        /// <summary>
        /// Only regular items in edit mode are affected. When UseClose is false, the clipped close
        /// button and the hover background are shown; when it is true, both are hidden and the
        /// close image is removed.
        /// </summary>
        private void ChangCloseButton()
        {

            if (IsAddItem)
            {
                return;
            }
            if (!IsEdit)
            {
                return;
            }
            if (!UseClose)
            {
                pctClose.Visible = true;
                SetCloseImage();
                pctImage.BackgroundImage = ImageResource.core_tool_over_bg;
            }
            else
            {
                pctClose.Visible = false;
                pctClose.Image = null;
                pctImage.BackgroundImage = null;
            }
        }


        #endregion
        #endregion

        #endregion
        #region 自动生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pctImage = new System.Windows.Forms.PictureBox();
            this.pctClose = new System.Windows.Forms.PictureBox();
            this.txtComment = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pctImage
            // 
            this.pctImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pctImage.BackColor = System.Drawing.Color.Transparent;
            this.pctImage.Location = new System.Drawing.Point(14, 5);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new System.Drawing.Size(65, 65);
            this.pctImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctImage.TabIndex = 0;
            this.pctImage.TabStop = false;
            // 
            // pctClose
            // 
            this.pctClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctClose.BackColor = System.Drawing.Color.Transparent;

            this.pctClose.Location = new System.Drawing.Point(68, 2);
            this.pctClose.Name = "pctClose";
            this.pctClose.Size = new System.Drawing.Size(16, 16);
            this.pctClose.TabIndex = 1;
            this.pctClose.TabStop = false;
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.AutoSize = true;
            this.txtComment.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.txtComment.Location = new System.Drawing.Point(18, 73);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(0, 14);
            this.txtComment.TabIndex = 2;
            // 
            // UcListItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pctClose);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.pctImage);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcListItem";
            this.Size = new System.Drawing.Size(93, 93);
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        private System.Windows.Forms.PictureBox pctImage;
        private System.Windows.Forms.PictureBox pctClose;
        private System.Windows.Forms.Label txtComment;
        private System.ComponentModel.IContainer components;
        #endregion


    } // end class
} // end namespace
