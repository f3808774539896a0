/*
 * Combo box built from a text box, a placeholder label and a drop-down picture, with its item list
 * held in a separate popup FrmPop. Items are created by AddItem, placed into the popup panel by
 * BindingItems when the drop-down opens, and the hovered item becomes the selected one and is
 * enlarged to SelectItemHeight. The popup is never hidden: it is shown once at load and then moved
 * to (-1000, -1000) to close it, and a positive X is what marks it as open. Clicking an item
 * copies its Comment into the text box and raises ItemSelectedChanging; its close button removes
 * the selected item and raises ItemRemoved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.CharHelper;
using DorlaTo.Common.Extension;

namespace DorlaTo.Common.Controls.CustomCombox
{
    [System.ComponentModel.DefaultEvent("ItemSelectedChanging")]
    public class StateCombobox : UserControl
    {
        #region 成员变量
        /// <summary>
        /// Null until SetBinding is called; when set, every text change commits the current edit.
        /// </summary>
        BindingManagerBase managerBase;
        /// <summary>
        /// 内容变化事件
        /// </summary>
        public event EventHandler<ComboItemEvnetArgs> ItemSelectedChanging;
        public event EventHandler<ComboItemEvnetArgs> ItemRemoved;
        /// <summary>
        /// 项列表
        /// </summary>
        private List<StateComboboxItem> Items = new List<StateComboboxItem>();
      
        /// <summary>
        /// 项容器
        /// </summary>
        FlowLayoutPanel ItemsPanel { get; set; }
        /// <summary>
        /// 当前选中项
        /// </summary>
        StateComboboxItem _selectItem = null;
        /// <summary>
        /// Created once in the constructor and closed in the Disposed handler.
        /// </summary>
        FrmPop _popForm = null;
        /// <summary>
        /// Base height for the popup; the open popup is this plus the difference between
        /// SelectItemHeight and ItemHeight.
        /// </summary>
        int _dropDownHeight = 300;

        private System.ComponentModel.IContainer components = null;
        private PictureBox picDropDown;
        private Label lblContent;
        private TextBox txtContent;

        #endregion



        #region 初始化内容
        public StateCombobox() {
            InitializeComponent();
            // The popup starts at size 0 by 0; the real size is set each time the drop-down opens.
            _popForm = new FrmPop();
            _popForm.ControlBox = false;
            _popForm.Text = "";
            _popForm.BackColor = this.txtContent.BackColor;
            _popForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            _popForm.BorderColor = Color.FromArgb(68, 153, 194);
            _popForm.BorderWidth = 1;
            _popForm.TopMost = true;
            _popForm.ShowInTaskbar = false;
            _popForm.MinimumSize = new System.Drawing.Size(0, 0);
            _popForm.Size = new Size(0, 0);
            _popForm.AutoSize = false;

            ItemsPanel = new FlowLayoutPanel();
            ItemsPanel.BackColor = System.Drawing.Color.Transparent;
            ItemsPanel.BorderStyle = BorderStyle.None;
            ItemsPanel.AutoScroll = true;
            ItemsPanel.Padding = new Padding(0, 0, 0, 0);
            ItemsPanel.Margin = new Padding(0, 0, 0, 0);
            ItemsPanel.Location = new System.Drawing.Point(1, 1);
            // With the popup at 0 by 0 this gives a negative starting size; the anchors then keep
            // the panel filling the popup when it is resized.
            ItemsPanel.Size = new Size(_popForm.Width - 2, _popForm.Height - 2);
            ItemsPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

            _popForm.Controls.Add(ItemsPanel);

            this.Load += StateCombobox_Load;
            this.BackColorChanged += StateCombobox_BackColorChanged;
            this.Disposed += StateCombobox_Disposed;
            this.LocationChanged += StateCombobox_LocationChanged;
            this.SizeChanged += StateCombobox_SizeChanged;
            lblContent.Click += lblContent_Click;
            txtContent.LostFocus += txtContent_LostFocus;
            txtContent.TextChanged += txtContent_TextChanged;
            this.picDropDown.Click += picDropDown_Click;
            this.picDropDown.MouseHover += picDropDown_MouseHover;
            this.picDropDown.MouseLeave += picDropDown_MouseLeave;
            this.picDropDown.MouseUp += picDropDown_MouseUp;
            // Deactivate, which FrmPop can raise repeatedly, parks the popup, so clicking anywhere
            // outside it closes the list.
            _popForm.Deactivate += _popForm_Deactivate;

            
        }


        /// <summary>
        /// Focusing the user control first and then the inner text box puts the caret in the text
        /// box.
        /// </summary>
        public void SetFocus()
        {
            this.Focus();
            this.txtContent.Focus();
        }


        void StateCombobox_Load(object sender, EventArgs e)
        {

            picDropDown.Image = DropDownNormalImage;
            //防止弹出窗体闪烁
            _popForm.Opacity = 0;
            // The form must be shown once so that later moves onto the screen display it; after
            // this it is only moved, never shown or hidden again.
            _popForm.Show();
            _popForm.Location = new System.Drawing.Point(-1000, -1000);
            _popForm.Opacity = 100;
            // Positions the drop-down picture and text box for the control's current size; this
            // runs only at load, so later resizes do not move them.
            AdjustDropDown();
        }

        //释放资源
        void StateCombobox_Disposed(object sender, EventArgs e)
        {
            if(this.Parent!=null)
            {
                // Removes ItemsPanel from the parent's controls in case it was placed there, then
                // disposes every item, clears the images, closes the popup and releases the panel.
                this.Parent.Controls.Remove(ItemsPanel);
            }
            foreach(var item in Items)
            {
                item.Dispose();
            }
            DisposeImage();
            _popForm.Close();
            ItemsPanel.Controls.Clear();
            ItemsPanel.Dispose();
            ItemsPanel = null;
        }

        #endregion




        #region 自定义属性


       
        /// <summary>
        /// Placeholder text shown in lblContent while the text box is empty.
        /// </summary>
        public string content
        {
            get
            {
                return lblContent.Text;
            }
            set
            {
                this.lblContent.Text = value;
            }
        }


        //显示框高度
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public int DropDownHeight
        {
            get
            {
                return _dropDownHeight;
            }
            set
            {
                _dropDownHeight = value;
                // The panel height only grows here; lowering DropDownHeight leaves it as it is
                // until BindingItems resizes it.
                if (ItemsPanel.Height < _dropDownHeight)
                {
                    ItemsPanel.Height = value;
                }
            }
        }

        //选项内容高度
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int ItemHeight { get; set; } = 30;
        //选项的内边距
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public Padding ItemPadding { get; set; }
        //选中项内容高度
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public int SelectItemHeight { get; set; }

        
        //选项高亮
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Color SelectColor { get; set; } = Color.FromArgb(2, 138, 224);

        //所属父容器
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public Control OwnerControl { get; set; }

        public Image CloseNormalImage { get; set; }

        public Image CloseHosverImage { get; set; }

        public Image DropDownNormalImage { get; set; }

        public Image DropDownHosverImage { get; set; }

        public Image DropDownUpImage { get; set; }

        /// <summary>
        /// Passes each of the five image properties to the SetImage extension with null.
        /// </summary>
        void DisposeImage()
        {
            this.SetImage(t => t.CloseNormalImage, null);
            this.SetImage(t => t.CloseHosverImage, null);
            this.SetImage(t => t.DropDownNormalImage, null);
            this.SetImage(t => t.DropDownHosverImage, null);
            this.SetImage(t => t.DropDownUpImage, null);
        }
        #endregion





        #region 自定义方法
        /// <summary>
        /// 选项添加
        /// </summary>
        public void AddItem(string id,Image img,string comment,object tag=null,Image imgCloseNormal=null,Image imgCloseHover= null)
        {
            // Missing close images fall back to the control-wide CloseNormalImage and
            // CloseHosverImage.
            if(imgCloseNormal==null)
            {
                imgCloseNormal = this.CloseNormalImage;
            }
            if(imgCloseHover==null)
            {
                imgCloseHover = this.CloseHosverImage;
            }
            var item = new StateComboboxItem(id, img, comment, imgCloseNormal, imgCloseHover);
            // Items are stacked by index, so the third item added (Count 2) with ItemHeight 30 is
            // placed at y = 60.
            int index = Items.Count * ItemHeight;
            item.Location = new Point(ItemPadding.Left, index);
            item.Margin = new Padding(0, 0, 0, 0);
            item.Tag = tag;
            // The height left after vertical ItemPadding: with ItemHeight 30 and no padding it is
            // 30. The item is not added to ItemsPanel here; that happens in BindingItems.
            item.Size = new Size(ItemsPanel.Width - ItemPadding.Left - item.Padding.Right, ItemHeight - ItemPadding.Top - ItemPadding.Bottom);
            item.MouseEnter += item_MouseEnter;
            item.MouseClick += item_MouseClick;
            item.CloseClick += item_CloseClick;
            // Handlers are attached once per item here and detached again in RemoveItem.
            Items.Add(item);
        }

        /// <summary>
        /// 移除项 
        /// </summary>
        /// <param name="item"></param>
        public void RemoveItem(StateComboboxItem item)
        {
            // Detaches the handlers that AddItem attached, disposes the item and removes it from
            // both the panel and the list, then clears the selection if this item was selected and
            // re-runs the scroll and size adjustment.
            item.MouseEnter -= item_MouseEnter;
            item.CloseClick -= item_CloseClick;
            item.MouseClick -= item_MouseClick;
            item.Dispose();
            ItemsPanel.Controls.Remove(item);
            Items.Remove(item);
            if (item == _selectItem)
            {
                _selectItem = null;
            }
            AdjustContainer();
        }
        /// <summary>
        /// 文本框设置值
        /// </summary>
        public string TextValue
        {
            // The value typed or picked; item_MouseClick writes the selected item's Comment here.
            get { return this.txtContent.Text; }
            set { this.txtContent.Text = value; }
        }

   
        /// <summary>
        /// 文本框内容变更事件添加
        /// </summary>
        public event EventHandler TextContentChanged
        {
            // Subscribers are attached straight to the inner TextBox, so sender in their handlers
            // is that TextBox, not this control.
            add
            {
                this.txtContent.TextChanged += value;
            }
            remove
            {
                this.txtContent.TextChanged -= value;
            }
        }



        /// <summary>
        /// 设置数据源绑定
        /// </summary>
        /// <param name="datasource"></param>
        public void SetBinding(object datasource)
        {
            // The manager comes from this control's BindingContext for the given source and is
            // kept for EndCurrentEdit in txtContent_TextChanged.
            managerBase = this.BindingContext[datasource];
        }


        /// <summary>
        /// 绑定项
        /// </summary>
        public void BindingItems()
        {
            // Rebuilds the panel from Items each time the drop-down opens, sizing the panel to the
            // popup first.
            ItemsPanel.Controls.Clear();
            ItemsPanel.AutoScroll = true;
            ItemsPanel.Width = _popForm.Width;
            ItemsPanel.Height = _popForm.Height;
            // When the stacked height exceeds the panel, items get 18 pixels narrower. Example: 12
            // items of height 30 give 360, and 360 > 310 selects Width - 18; 5 items give 150 and
            // select Width - ItemPadding.Right.
            int newWidth = Items.Count * ItemHeight > ItemsPanel.Height ? ItemsPanel.Width - 18 : ItemsPanel.Width - ItemPadding.Right;
            for(int index=0;index<Items.Count;index++)
            {
                var item = Items[index];
                item.Width = newWidth;
                ItemsPanel.Controls.Add(item);
            }
            // Re-applies the enlarged size to the selected item, which the loop has just set to
            // the common width.
            AdjustContainer();
        }


        /// <summary>
        /// 点击选项变化项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses _selectItem rather than the sender, relying on item_MouseEnter having already
            // made the clicked item the selected one.
            this.TextValue = _selectItem.Comment;
            // Closes the list by parking the popup before the event is raised.
            _popForm.Location = new System.Drawing.Point(-1000, -1000);
            if (ItemSelectedChanging != null)
            {
                ItemSelectedChanging(sender, new ComboItemEvnetArgs(this._selectItem.ID, this._selectItem.Comment, this._selectItem.Tag));
            }
        }

        /// <summary>
        /// 关闭选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_CloseClick(object sender, EventArgs e)
        {
            // Acts on the selected item, not on the sender; with no selection nothing is raised
            // and nothing is removed.
            if (ItemRemoved != null && this._selectItem != null)
            {
                ItemRemoved(sender, new ComboItemEvnetArgs(this._selectItem.ID, this._selectItem.Comment, this._selectItem.Tag));
            }
            if (this._selectItem != null)
            {
                this.RemoveItem(this._selectItem);
            }
        }


        /// <summary>
        /// 鼠标停留在选项改变选项状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_MouseEnter(object sender, EventArgs e)
        {
            // Does work only when the pointer enters an item other than the current selection: it
            // highlights the new item, restores the old one to normal colours and font, and swaps
            // sizes between them.
            StateComboboxItem item = (StateComboboxItem)sender;
            if(item != this._selectItem)
            {
                item.BackColor = this.SelectColor;
                item.IsSelected = true;
                item.SetBorderWidth(0);
            }
            if (item != this._selectItem)
            {
                if(this._selectItem!=null)
                {
                    // The previous selection goes back to the normal 12-pixel font and the
                    // control's BackColor.
                    this._selectItem.lblMessage.ForeColor = System.Drawing.Color.FromArgb(66, 99, 124);
                    this._selectItem.lblMessage.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                    this._selectItem.BackColor = this.BackColor;
                    this._selectItem.IsSelected = false;
                }
            }
            if (item != this._selectItem)
            {
                if(this._selectItem!=null)
                {
                    // The larger 14-pixel white font is applied only when a previous selection
                    // exists, so the first item ever entered keeps its font.
                    item.lblMessage.ForeColor = System.Drawing.Color.White;
                    item.lblMessage.Font = new System.Drawing.Font("微软雅黑", 14, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                    // Shrinks the previous selection to the hovered item's normal size before the
                    // hovered item becomes the selection and is enlarged.
                    this._selectItem.Height = item.Height;
                    this._selectItem.Width = item.Width;
                    this._selectItem.Zoom();
                    this._selectItem.SetBorderWidth(0);
                }
                _selectItem = item;
                // Enlarges the new selection to SelectItemHeight and sets its width from the
                // scroll state.
                AdjustContainer();
            }
        }

        void StateCombobox_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the text box, label and popup background in step with the control's
            // background.
            this.txtContent.BackColor = this.BackColor;
            this.lblContent.BackColor = this.BackColor;
            _popForm.BackColor = this.BackColor;
        }

        void _popForm_Deactivate(object sender, EventArgs e)
        {
            // Calling HidePopWindow more than once has no extra effect, so repeated Deactivate
            // events are harmless.
            HidePopWindow();
        }

        void picDropDown_MouseUp(object sender, MouseEventArgs e)
        {
            // The picture shows DropDownUpImage after a release and DropDownHosverImage while
            // hovered, and goes back to DropDownNormalImage when the pointer leaves.
            this.picDropDown.Image = DropDownUpImage;
        }

        void picDropDown_MouseLeave(object sender, EventArgs e)
        {
            this.picDropDown.Image = DropDownNormalImage;
        }

        void picDropDown_MouseHover(object sender, EventArgs e)
        {
            this.picDropDown.Image = DropDownHosverImage;
        }

        /// <summary>
        /// Toggles the popup: if it is open it is parked, otherwise it is placed under OwnerControl
        /// and refilled.
        /// </summary>
        void picDropDown_Click(object sender, EventArgs e)
        {
            // The border style is set to None on every open; the custom border comes from
            // FrmPop.OnPaint instead.
            _popForm.FormBorderStyle = FormBorderStyle.None;

            
            System.Drawing.Point location = _popForm.Location;
            // A positive X means the popup is on screen, since a closed popup sits at -1000.
            if (location.X > 0)//新增此项主要是点击文本框产生的弹出问题
            {
                this.HidePopWindow();
                return;
            }
            // Requires OwnerControl and its Parent to be set; the popup opens just below
            // OwnerControl, in screen coordinates.
            _popForm.Location = this.OwnerControl.Parent.PointToScreen(new Point(this.OwnerControl.Location.X, this.OwnerControl.Location.Y + this.OwnerControl.Height));
            // Example: OwnerControl width 200, DropDownHeight 300, SelectItemHeight 40 and
            // ItemHeight 30 give a 200 by 310 popup.
            _popForm.Size = new Size(this.OwnerControl.Width, DropDownHeight + (SelectItemHeight - ItemHeight));
            this.BindingItems();
            _popForm.Focus();

        }

        void txtContent_LostFocus(object sender, EventArgs e)
        {
            // Shows the placeholder again only when focus leaves an empty text box.
            if (this.txtContent.Text.Length == 0)
            {
                lblContent.Visible = true;
            }
        }

        void txtContent_TextChanged(object sender, EventArgs e)
        {
            // Hides the placeholder while there is any text and shows it when the text box is
            // emptied, even if it still has focus.
            if(this.txtContent.Text.Length!=0)
            {
                this.lblContent.Visible = false;
            }
            else
            {
                this.lblContent.Visible = true;
            }

            if (managerBase != null)
            {
                managerBase.EndCurrentEdit();
            }
        }

        void lblContent_Click(object sender, EventArgs e)
        {
            // Clicking the placeholder hides it and moves focus into the text box behind it.
            this.lblContent.Visible = false;
            this.txtContent.Focus();
        }

        void StateCombobox_SizeChanged(object sender, EventArgs e)
        {
        }

        void StateCombobox_LocationChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 调整容器状态（滚动条计算）
        /// </summary>
        public void AdjustContainer() {
            // Shows the scroll bar when the stacked height reaches the popup height; AutoScroll is
            // never turned off here.
            bool hasScroll = false;
            if (Items.Count * ItemHeight >= _popForm.Height)
            {
                hasScroll = true;
            }
            //显示滚动条
            if (hasScroll)
            {
                this.ItemsPanel.AutoScroll = true;
            }
            // With no selection only the scroll setting is updated.
            if (_selectItem == null)
            {
                return;
            }
            _selectItem.Height = this.SelectItemHeight;
            if (hasScroll)
            {
                // The same widths as BindingItems: 18 pixels narrower with scrolling, otherwise
                // narrower by ItemPadding.Right.
                _selectItem.Width = this.ItemsPanel.Width - 18;
            }
            else
            {
                _selectItem.Width = this.ItemsPanel.Width - ItemPadding.Right;
            }
            _selectItem.Zoom();

            // 隐藏滚动条
            if (hasScroll)
            {
                // Calls Win32Helper.ShowScrollBarSafe on the panel handle with 0 and false; this
                // only happens when the items overflow.
                Win32Helper.ShowScrollBarSafe(ItemsPanel.Handle, 0, false);
            }
        }

        /// <summary>
        /// 调整图标状态
        /// </summary>
        void AdjustDropDown() {
            // Example with the designer sizes 157 by 25 and a 19 by 20 picture: the picture goes
            // to (137, 2) and the text box becomes 157 - 3 - 19 = 135 wide.
            int marginRight = 1;
            this.picDropDown.Location = new Point(this.Width-marginRight-this.picDropDown.Width,(this.Height-this.picDropDown.Height)/2);
            this.txtContent.Location = new Point(marginRight, (this.Height - this.txtContent.Height) / 2);
            this.txtContent.Width= this.Width-marginRight*3-this.picDropDown.Width;
        }

        /// <summary>
        /// Closing means moving to (-1000, -1000); the form stays shown, and picDropDown_Click
        /// reads that position to tell open from closed.
        /// </summary>
        void HidePopWindow() {
            // The form is moved only when it is not already there, which avoids extra moves when
            // Deactivate arrives several times.
            if (_popForm.Location != new System.Drawing.Point(-1000, -1000))
            {
                _popForm.Location = new System.Drawing.Point(-1000, -1000);
            }
        }


        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblContent = new Label();
            this.picDropDown = new PictureBox();
            this.txtContent = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picDropDown)).BeginInit();
            this.SuspendLayout();
            // 
            // lblContent
            // 
            this.lblContent.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.lblContent.BackColor = Color.Transparent;
            this.lblContent.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblContent.ForeColor = Color.FromArgb(184, 184, 184);
            this.lblContent.Location = new Point(10, 4);
            this.lblContent.Margin = new Padding(0);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new Size(143, 20);
            this.lblContent.TabIndex = 2;
            this.lblContent.Text = "用户名/手机/邮箱";
            this.lblContent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picDropDown
            // 
            this.picDropDown.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.picDropDown.BackColor = Color.Transparent;
            this.picDropDown.Location = new Point(136, 1);
            this.picDropDown.Margin = new Padding(0);
            this.picDropDown.Name = "picDropDown";
            this.picDropDown.Size = new Size(19, 20);
            this.picDropDown.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picDropDown.TabIndex = 1;
            this.picDropDown.TabStop = false;
            // 
            // txtContent
            // 
            this.txtContent.BackColor = SystemColors.Control;
            this.txtContent.BorderStyle = BorderStyle.None;
            this.txtContent.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtContent.ForeColor = Color.Black;
            this.txtContent.Location = new Point(1, 4);
            this.txtContent.Margin = new Padding(0);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new Size(134, 16);
            this.txtContent.TabIndex = 0;
            this.txtContent.WordWrap = false;
            // 
            // StateCombobox
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.Disable;
            this.BackColor = Color.Transparent;
            this.CausesValidation = false;
            this.Controls.Add(this.picDropDown);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Margin = new Padding(0);
            this.Name = "StateCombobox";
            this.Size = new Size(157, 25);
            ((System.ComponentModel.ISupportInitialize)(this.picDropDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
