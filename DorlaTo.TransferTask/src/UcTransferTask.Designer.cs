namespace DorlaTo.TransferTask
{
    partial class UcTransferTask
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSpliter = new System.Windows.Forms.Panel();
            this.pnlTranferingContent = new System.Windows.Forms.Panel();
            this.btnTranferingDelete = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.cbxTranfering = new System.Windows.Forms.CheckBox();
            this.pnlTransferingDetail = new System.Windows.Forms.Panel();
            this.ucFileTransferingItemHead = new DorlaTo.TransferTask.UcFileTransferingItem();
            this.lblShowMsg = new System.Windows.Forms.Label();
            this.pnlTranferCompeletedContent = new System.Windows.Forms.Panel();
            this.pnlTransferCompeletedDetail = new System.Windows.Forms.Panel();
            this.btnTranferCompeleted = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.cbxTranferCompeleted = new System.Windows.Forms.CheckBox();
            this.ucFileTransferCompletedItemHead = new DorlaTo.TransferTask.UcFileTransferCompletedItem();
            this.pnlTranferDeletedContent = new System.Windows.Forms.Panel();
            this.btnTranferDeleted = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.cbxTranferDeleted = new System.Windows.Forms.CheckBox();
            this.pnlTransferDeletedDetail = new System.Windows.Forms.Panel();
            this.ucFileTransferDeletedItemHead = new DorlaTo.TransferTask.UcFileTransferDeletedItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnTransferDeleted = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnTransfering = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnTransferCompleted = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.pnlUploadContent = new System.Windows.Forms.Panel();
            this.btnUploadDelete = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.cbxUpload = new System.Windows.Forms.CheckBox();
            this.pnlUploadDetail = new System.Windows.Forms.Panel();
            this.ucFileTransferingItem1 = new DorlaTo.TransferTask.UcFileTransferingItem();
            this.pnlUploadCompeletContent = new System.Windows.Forms.Panel();
            this.btnUploadCompeletDelete = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.cbxUploadCompelet = new System.Windows.Forms.CheckBox();
            this.pnlUploadCompeleteDetail = new System.Windows.Forms.Panel();
            this.ucFileTransferCompletedItem1 = new DorlaTo.TransferTask.UcFileTransferCompletedItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonEx1 = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnUploading = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnUploadCompeleted = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnUploadInf = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnTranferInf = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.pnlTranferingContent.SuspendLayout();
            this.pnlTranferCompeletedContent.SuspendLayout();
            this.pnlTranferDeletedContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlUploadContent.SuspendLayout();
            this.pnlUploadCompeletContent.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSpliter
            // 
            this.pnlSpliter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSpliter.Location = new System.Drawing.Point(185, 5);
            this.pnlSpliter.Name = "pnlSpliter";
            this.pnlSpliter.Size = new System.Drawing.Size(2, 583);
            this.pnlSpliter.TabIndex = 5;
            // 
            // pnlTranferingContent
            // 
            this.pnlTranferingContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTranferingContent.BackColor = System.Drawing.Color.White;
            this.pnlTranferingContent.Controls.Add(this.btnTranferingDelete);
            this.pnlTranferingContent.Controls.Add(this.cbxTranfering);
            this.pnlTranferingContent.Controls.Add(this.pnlTransferingDetail);
            this.pnlTranferingContent.Controls.Add(this.ucFileTransferingItemHead);
            this.pnlTranferingContent.Location = new System.Drawing.Point(243, 58);
            this.pnlTranferingContent.Name = "pnlTranferingContent";
            this.pnlTranferingContent.Size = new System.Drawing.Size(773, 509);
            this.pnlTranferingContent.TabIndex = 6;
            this.pnlTranferingContent.SizeChanged += new System.EventHandler(this.pnlContent_SizeChanged);
            // 
            // btnTranferingDelete
            // 
            this.btnTranferingDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTranferingDelete.BackColor = System.Drawing.Color.White;
            this.btnTranferingDelete.DownFontColor = System.Drawing.Color.Black;
            this.btnTranferingDelete.DownImage = null;
            this.btnTranferingDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTranferingDelete.FlatAppearance.BorderSize = 0;
            this.btnTranferingDelete.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnTranferingDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnTranferingDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTranferingDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTranferingDelete.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTranferingDelete.ForeColor = System.Drawing.Color.Black;
            this.btnTranferingDelete.HandleEvent = true;
            this.btnTranferingDelete.HoverFontColor = System.Drawing.Color.Black;
            this.btnTranferingDelete.HoverImage = null;
            this.btnTranferingDelete.IsDefault1 = false;
            this.btnTranferingDelete.Location = new System.Drawing.Point(118, 473);
            this.btnTranferingDelete.Mode = true;
            this.btnTranferingDelete.Name = "btnTranferingDelete";
            this.btnTranferingDelete.NormalFontColor = System.Drawing.Color.Black;
            this.btnTranferingDelete.NormalImage = null;
            this.btnTranferingDelete.Selected = false;
            this.btnTranferingDelete.SelectedFontColor = System.Drawing.Color.Black;
            this.btnTranferingDelete.SelectedImage = null;
            this.btnTranferingDelete.Size = new System.Drawing.Size(76, 30);
            this.btnTranferingDelete.TabIndex = 5;
            this.btnTranferingDelete.Text = "删除";
            this.btnTranferingDelete.UseVisualStyleBackColor = false;
            this.btnTranferingDelete.Click += new System.EventHandler(this.btnTranferDeleted_Click);
            // 
            // cbxTranfering
            // 
            this.cbxTranfering.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxTranfering.AutoSize = true;
            this.cbxTranfering.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxTranfering.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.cbxTranfering.Location = new System.Drawing.Point(18, 481);
            this.cbxTranfering.Name = "cbxTranfering";
            this.cbxTranfering.Size = new System.Drawing.Size(90, 16);
            this.cbxTranfering.TabIndex = 4;
            this.cbxTranfering.Text = "全选/全不选";
            this.cbxTranfering.UseVisualStyleBackColor = true;
            this.cbxTranfering.Click += new System.EventHandler(this.cbxTranferDeleted_Click);
            // 
            // pnlTransferingDetail
            // 
            this.pnlTransferingDetail.AutoScroll = true;
            this.pnlTransferingDetail.BackColor = System.Drawing.Color.White;
            this.pnlTransferingDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransferingDetail.Location = new System.Drawing.Point(0, 26);
            this.pnlTransferingDetail.Name = "pnlTransferingDetail";
            this.pnlTransferingDetail.Size = new System.Drawing.Size(773, 441);
            this.pnlTransferingDetail.TabIndex = 3;
            this.pnlTransferingDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetail_Paint);
            // 
            // ucFileTransferingItemHead
            // 
            this.ucFileTransferingItemHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFileTransferingItemHead.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucFileTransferingItemHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.ucFileTransferingItemHead.Location = new System.Drawing.Point(0, 0);
            this.ucFileTransferingItemHead.Name = "ucFileTransferingItemHead";
            this.ucFileTransferingItemHead.Selected = false;
            this.ucFileTransferingItemHead.ShowAsTableHead = true;
            this.ucFileTransferingItemHead.Size = new System.Drawing.Size(773, 26);
            this.ucFileTransferingItemHead.TabIndex = 0;
            // 
            // lblShowMsg
            // 
            this.lblShowMsg.AutoSize = true;
            this.lblShowMsg.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblShowMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.lblShowMsg.Location = new System.Drawing.Point(241, 36);
            this.lblShowMsg.Name = "lblShowMsg";
            this.lblShowMsg.Size = new System.Drawing.Size(77, 14);
            this.lblShowMsg.TabIndex = 7;
            this.lblShowMsg.Text = "显示的信息";
            // 
            // pnlTranferCompeletedContent
            // 
            this.pnlTranferCompeletedContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTranferCompeletedContent.BackColor = System.Drawing.Color.White;
            this.pnlTranferCompeletedContent.Controls.Add(this.pnlTransferCompeletedDetail);
            this.pnlTranferCompeletedContent.Controls.Add(this.btnTranferCompeleted);
            this.pnlTranferCompeletedContent.Controls.Add(this.cbxTranferCompeleted);
            this.pnlTranferCompeletedContent.Controls.Add(this.ucFileTransferCompletedItemHead);
            this.pnlTranferCompeletedContent.Location = new System.Drawing.Point(164, 55);
            this.pnlTranferCompeletedContent.Name = "pnlTranferCompeletedContent";
            this.pnlTranferCompeletedContent.Size = new System.Drawing.Size(773, 509);
            this.pnlTranferCompeletedContent.TabIndex = 8;
            // 
            // pnlTransferCompeletedDetail
            // 
            this.pnlTransferCompeletedDetail.AutoScroll = true;
            this.pnlTransferCompeletedDetail.BackColor = System.Drawing.Color.White;
            this.pnlTransferCompeletedDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransferCompeletedDetail.Location = new System.Drawing.Point(0, 26);
            this.pnlTransferCompeletedDetail.Name = "pnlTransferCompeletedDetail";
            this.pnlTransferCompeletedDetail.Size = new System.Drawing.Size(773, 438);
            this.pnlTransferCompeletedDetail.TabIndex = 3;
            this.pnlTransferCompeletedDetail.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlTransferCompeletedDetail_Scroll);
            this.pnlTransferCompeletedDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetail_Paint);
            // 
            // btnTranferCompeleted
            // 
            this.btnTranferCompeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTranferCompeleted.BackColor = System.Drawing.Color.White;
            this.btnTranferCompeleted.DownFontColor = System.Drawing.Color.Black;
            this.btnTranferCompeleted.DownImage = null;
            this.btnTranferCompeleted.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTranferCompeleted.FlatAppearance.BorderSize = 0;
            this.btnTranferCompeleted.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnTranferCompeleted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnTranferCompeleted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTranferCompeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTranferCompeleted.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTranferCompeleted.ForeColor = System.Drawing.Color.Black;
            this.btnTranferCompeleted.HandleEvent = true;
            this.btnTranferCompeleted.HoverFontColor = System.Drawing.Color.Black;
            this.btnTranferCompeleted.HoverImage = null;
            this.btnTranferCompeleted.IsDefault1 = false;
            this.btnTranferCompeleted.Location = new System.Drawing.Point(118, 473);
            this.btnTranferCompeleted.Mode = true;
            this.btnTranferCompeleted.Name = "btnTranferCompeleted";
            this.btnTranferCompeleted.NormalFontColor = System.Drawing.Color.Black;
            this.btnTranferCompeleted.NormalImage = null;
            this.btnTranferCompeleted.Selected = false;
            this.btnTranferCompeleted.SelectedFontColor = System.Drawing.Color.Black;
            this.btnTranferCompeleted.SelectedImage = null;
            this.btnTranferCompeleted.Size = new System.Drawing.Size(76, 30);
            this.btnTranferCompeleted.TabIndex = 7;
            this.btnTranferCompeleted.Text = "删除";
            this.btnTranferCompeleted.UseVisualStyleBackColor = false;
            this.btnTranferCompeleted.Click += new System.EventHandler(this.btnTranferDeleted_Click);
            // 
            // cbxTranferCompeleted
            // 
            this.cbxTranferCompeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxTranferCompeleted.AutoSize = true;
            this.cbxTranferCompeleted.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxTranferCompeleted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.cbxTranferCompeleted.Location = new System.Drawing.Point(18, 481);
            this.cbxTranferCompeleted.Name = "cbxTranferCompeleted";
            this.cbxTranferCompeleted.Size = new System.Drawing.Size(90, 16);
            this.cbxTranferCompeleted.TabIndex = 6;
            this.cbxTranferCompeleted.Text = "全选/全不选";
            this.cbxTranferCompeleted.UseVisualStyleBackColor = true;
            this.cbxTranferCompeleted.Click += new System.EventHandler(this.cbxTranferDeleted_Click);
            // 
            // ucFileTransferCompletedItemHead
            // 
            this.ucFileTransferCompletedItemHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFileTransferCompletedItemHead.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucFileTransferCompletedItemHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.ucFileTransferCompletedItemHead.Location = new System.Drawing.Point(0, 0);
            this.ucFileTransferCompletedItemHead.Name = "ucFileTransferCompletedItemHead";
            this.ucFileTransferCompletedItemHead.Selected = false;
            this.ucFileTransferCompletedItemHead.ShowAsTableHead = true;
            this.ucFileTransferCompletedItemHead.Size = new System.Drawing.Size(773, 26);
            this.ucFileTransferCompletedItemHead.TabIndex = 4;
            // 
            // pnlTranferDeletedContent
            // 
            this.pnlTranferDeletedContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTranferDeletedContent.BackColor = System.Drawing.Color.White;
            this.pnlTranferDeletedContent.Controls.Add(this.btnTranferDeleted);
            this.pnlTranferDeletedContent.Controls.Add(this.cbxTranferDeleted);
            this.pnlTranferDeletedContent.Controls.Add(this.pnlTransferDeletedDetail);
            this.pnlTranferDeletedContent.Controls.Add(this.ucFileTransferDeletedItemHead);
            this.pnlTranferDeletedContent.Location = new System.Drawing.Point(15, 285);
            this.pnlTranferDeletedContent.Name = "pnlTranferDeletedContent";
            this.pnlTranferDeletedContent.Size = new System.Drawing.Size(773, 509);
            this.pnlTranferDeletedContent.TabIndex = 9;
            // 
            // btnTranferDeleted
            // 
            this.btnTranferDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTranferDeleted.BackColor = System.Drawing.Color.White;
            this.btnTranferDeleted.DownFontColor = System.Drawing.Color.Black;
            this.btnTranferDeleted.DownImage = null;
            this.btnTranferDeleted.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTranferDeleted.FlatAppearance.BorderSize = 0;
            this.btnTranferDeleted.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnTranferDeleted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnTranferDeleted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTranferDeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTranferDeleted.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTranferDeleted.ForeColor = System.Drawing.Color.Black;
            this.btnTranferDeleted.HandleEvent = true;
            this.btnTranferDeleted.HoverFontColor = System.Drawing.Color.Black;
            this.btnTranferDeleted.HoverImage = null;
            this.btnTranferDeleted.IsDefault1 = false;
            this.btnTranferDeleted.Location = new System.Drawing.Point(118, 473);
            this.btnTranferDeleted.Mode = true;
            this.btnTranferDeleted.Name = "btnTranferDeleted";
            this.btnTranferDeleted.NormalFontColor = System.Drawing.Color.Black;
            this.btnTranferDeleted.NormalImage = null;
            this.btnTranferDeleted.Selected = false;
            this.btnTranferDeleted.SelectedFontColor = System.Drawing.Color.Black;
            this.btnTranferDeleted.SelectedImage = null;
            this.btnTranferDeleted.Size = new System.Drawing.Size(76, 30);
            this.btnTranferDeleted.TabIndex = 9;
            this.btnTranferDeleted.Text = "清空所选";
            this.btnTranferDeleted.UseVisualStyleBackColor = false;
            this.btnTranferDeleted.Click += new System.EventHandler(this.btnTranferDeleted_Click);
            // 
            // cbxTranferDeleted
            // 
            this.cbxTranferDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxTranferDeleted.AutoSize = true;
            this.cbxTranferDeleted.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxTranferDeleted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.cbxTranferDeleted.Location = new System.Drawing.Point(18, 481);
            this.cbxTranferDeleted.Name = "cbxTranferDeleted";
            this.cbxTranferDeleted.Size = new System.Drawing.Size(90, 16);
            this.cbxTranferDeleted.TabIndex = 8;
            this.cbxTranferDeleted.Text = "全选/全不选";
            this.cbxTranferDeleted.UseVisualStyleBackColor = true;
            this.cbxTranferDeleted.Click += new System.EventHandler(this.cbxTranferDeleted_Click);
            // 
            // pnlTransferDeletedDetail
            // 
            this.pnlTransferDeletedDetail.AutoScroll = true;
            this.pnlTransferDeletedDetail.BackColor = System.Drawing.Color.White;
            this.pnlTransferDeletedDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransferDeletedDetail.Location = new System.Drawing.Point(0, 26);
            this.pnlTransferDeletedDetail.Name = "pnlTransferDeletedDetail";
            this.pnlTransferDeletedDetail.Size = new System.Drawing.Size(773, 441);
            this.pnlTransferDeletedDetail.TabIndex = 3;
            this.pnlTransferDeletedDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetail_Paint);
            // 
            // ucFileTransferDeletedItemHead
            // 
            this.ucFileTransferDeletedItemHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFileTransferDeletedItemHead.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucFileTransferDeletedItemHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.ucFileTransferDeletedItemHead.Location = new System.Drawing.Point(0, 0);
            this.ucFileTransferDeletedItemHead.Name = "ucFileTransferDeletedItemHead";
            this.ucFileTransferDeletedItemHead.Selected = false;
            this.ucFileTransferDeletedItemHead.ShowAsTableHead = true;
            this.ucFileTransferDeletedItemHead.Size = new System.Drawing.Size(773, 26);
            this.ucFileTransferDeletedItemHead.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnTransferDeleted);
            this.panel1.Controls.Add(this.btnTransfering);
            this.panel1.Controls.Add(this.btnTransferCompleted);
            this.panel1.Location = new System.Drawing.Point(43, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(102, 62);
            this.panel1.TabIndex = 11;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBookshelfnav_Paint);
            // 
            // btnTransferDeleted
            // 
            this.btnTransferDeleted.BackColor = System.Drawing.Color.White;
            this.btnTransferDeleted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferDeleted.DownFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransferDeleted.DownImage = null;
            this.btnTransferDeleted.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTransferDeleted.FlatAppearance.BorderSize = 0;
            this.btnTransferDeleted.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnTransferDeleted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnTransferDeleted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTransferDeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransferDeleted.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTransferDeleted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransferDeleted.HandleEvent = true;
            this.btnTransferDeleted.HoverFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransferDeleted.HoverImage = null;
            this.btnTransferDeleted.IsDefault1 = false;
            this.btnTransferDeleted.Location = new System.Drawing.Point(14, 53);
            this.btnTransferDeleted.Mode = false;
            this.btnTransferDeleted.Name = "btnTransferDeleted";
            this.btnTransferDeleted.NormalFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransferDeleted.NormalImage = null;
            this.btnTransferDeleted.Selected = false;
            this.btnTransferDeleted.SelectedFontColor = System.Drawing.Color.Red;
            this.btnTransferDeleted.SelectedImage = null;
            this.btnTransferDeleted.Size = new System.Drawing.Size(75, 22);
            this.btnTransferDeleted.TabIndex = 4;
            this.btnTransferDeleted.Text = "垃圾箱  ";
            this.btnTransferDeleted.UseVisualStyleBackColor = false;
            this.btnTransferDeleted.Visible = false;
            this.btnTransferDeleted.Click += new System.EventHandler(this.btnTransfering_Click);
            // 
            // btnTransfering
            // 
            this.btnTransfering.BackColor = System.Drawing.Color.White;
            this.btnTransfering.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransfering.DownFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransfering.DownImage = null;
            this.btnTransfering.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTransfering.FlatAppearance.BorderSize = 0;
            this.btnTransfering.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnTransfering.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnTransfering.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTransfering.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransfering.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTransfering.ForeColor = System.Drawing.Color.Red;
            this.btnTransfering.HandleEvent = true;
            this.btnTransfering.HoverFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransfering.HoverImage = null;
            this.btnTransfering.IsDefault1 = false;
            this.btnTransfering.Location = new System.Drawing.Point(14, 6);
            this.btnTransfering.Mode = false;
            this.btnTransfering.Name = "btnTransfering";
            this.btnTransfering.NormalFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransfering.NormalImage = null;
            this.btnTransfering.Selected = true;
            this.btnTransfering.SelectedFontColor = System.Drawing.Color.Red;
            this.btnTransfering.SelectedImage = null;
            this.btnTransfering.Size = new System.Drawing.Size(75, 25);
            this.btnTransfering.TabIndex = 2;
            this.btnTransfering.Text = "正在下载";
            this.btnTransfering.UseVisualStyleBackColor = false;
            this.btnTransfering.Click += new System.EventHandler(this.btnTransfering_Click);
            // 
            // btnTransferCompleted
            // 
            this.btnTransferCompleted.BackColor = System.Drawing.Color.White;
            this.btnTransferCompleted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferCompleted.DownFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransferCompleted.DownImage = null;
            this.btnTransferCompleted.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTransferCompleted.FlatAppearance.BorderSize = 0;
            this.btnTransferCompleted.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnTransferCompleted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnTransferCompleted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTransferCompleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransferCompleted.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTransferCompleted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransferCompleted.HandleEvent = true;
            this.btnTransferCompleted.HoverFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransferCompleted.HoverImage = null;
            this.btnTransferCompleted.IsDefault1 = false;
            this.btnTransferCompleted.Location = new System.Drawing.Point(14, 31);
            this.btnTransferCompleted.Mode = false;
            this.btnTransferCompleted.Name = "btnTransferCompleted";
            this.btnTransferCompleted.NormalFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnTransferCompleted.NormalImage = null;
            this.btnTransferCompleted.Selected = false;
            this.btnTransferCompleted.SelectedFontColor = System.Drawing.Color.Red;
            this.btnTransferCompleted.SelectedImage = null;
            this.btnTransferCompleted.Size = new System.Drawing.Size(75, 25);
            this.btnTransferCompleted.TabIndex = 3;
            this.btnTransferCompleted.Text = "已下载  ";
            this.btnTransferCompleted.UseVisualStyleBackColor = false;
            this.btnTransferCompleted.Click += new System.EventHandler(this.btnTransfering_Click);
            // 
            // pnlUploadContent
            // 
            this.pnlUploadContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUploadContent.BackColor = System.Drawing.Color.White;
            this.pnlUploadContent.Controls.Add(this.btnUploadDelete);
            this.pnlUploadContent.Controls.Add(this.cbxUpload);
            this.pnlUploadContent.Controls.Add(this.pnlUploadDetail);
            this.pnlUploadContent.Controls.Add(this.ucFileTransferingItem1);
            this.pnlUploadContent.Location = new System.Drawing.Point(289, 13);
            this.pnlUploadContent.Name = "pnlUploadContent";
            this.pnlUploadContent.Size = new System.Drawing.Size(773, 509);
            this.pnlUploadContent.TabIndex = 12;
            // 
            // btnUploadDelete
            // 
            this.btnUploadDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUploadDelete.BackColor = System.Drawing.Color.White;
            this.btnUploadDelete.DownFontColor = System.Drawing.Color.Black;
            this.btnUploadDelete.DownImage = null;
            this.btnUploadDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUploadDelete.FlatAppearance.BorderSize = 0;
            this.btnUploadDelete.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnUploadDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnUploadDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnUploadDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadDelete.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUploadDelete.ForeColor = System.Drawing.Color.Black;
            this.btnUploadDelete.HandleEvent = true;
            this.btnUploadDelete.HoverFontColor = System.Drawing.Color.Black;
            this.btnUploadDelete.HoverImage = null;
            this.btnUploadDelete.IsDefault1 = false;
            this.btnUploadDelete.Location = new System.Drawing.Point(118, 473);
            this.btnUploadDelete.Mode = true;
            this.btnUploadDelete.Name = "btnUploadDelete";
            this.btnUploadDelete.NormalFontColor = System.Drawing.Color.Black;
            this.btnUploadDelete.NormalImage = null;
            this.btnUploadDelete.Selected = false;
            this.btnUploadDelete.SelectedFontColor = System.Drawing.Color.Black;
            this.btnUploadDelete.SelectedImage = null;
            this.btnUploadDelete.Size = new System.Drawing.Size(76, 30);
            this.btnUploadDelete.TabIndex = 5;
            this.btnUploadDelete.Text = "删除";
            this.btnUploadDelete.UseVisualStyleBackColor = false;
            this.btnUploadDelete.Click += new System.EventHandler(this.btnTranferDeleted_Click);
            // 
            // cbxUpload
            // 
            this.cbxUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxUpload.AutoSize = true;
            this.cbxUpload.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxUpload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.cbxUpload.Location = new System.Drawing.Point(18, 481);
            this.cbxUpload.Name = "cbxUpload";
            this.cbxUpload.Size = new System.Drawing.Size(90, 16);
            this.cbxUpload.TabIndex = 4;
            this.cbxUpload.Text = "全选/全不选";
            this.cbxUpload.UseVisualStyleBackColor = true;
            this.cbxUpload.Click += new System.EventHandler(this.cbxTranferDeleted_Click);
            // 
            // pnlUploadDetail
            // 
            this.pnlUploadDetail.AutoScroll = true;
            this.pnlUploadDetail.BackColor = System.Drawing.Color.White;
            this.pnlUploadDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUploadDetail.Location = new System.Drawing.Point(0, 26);
            this.pnlUploadDetail.Name = "pnlUploadDetail";
            this.pnlUploadDetail.Size = new System.Drawing.Size(773, 441);
            this.pnlUploadDetail.TabIndex = 3;
            this.pnlUploadDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetail_Paint);
            // 
            // ucFileTransferingItem1
            // 
            this.ucFileTransferingItem1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFileTransferingItem1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucFileTransferingItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.ucFileTransferingItem1.Location = new System.Drawing.Point(0, 0);
            this.ucFileTransferingItem1.Name = "ucFileTransferingItem1";
            this.ucFileTransferingItem1.Selected = false;
            this.ucFileTransferingItem1.ShowAsTableHead = true;
            this.ucFileTransferingItem1.Size = new System.Drawing.Size(773, 26);
            this.ucFileTransferingItem1.TabIndex = 0;
            // 
            // pnlUploadCompeletContent
            // 
            this.pnlUploadCompeletContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUploadCompeletContent.BackColor = System.Drawing.Color.White;
            this.pnlUploadCompeletContent.Controls.Add(this.btnUploadCompeletDelete);
            this.pnlUploadCompeletContent.Controls.Add(this.cbxUploadCompelet);
            this.pnlUploadCompeletContent.Controls.Add(this.pnlUploadCompeleteDetail);
            this.pnlUploadCompeletContent.Controls.Add(this.ucFileTransferCompletedItem1);
            this.pnlUploadCompeletContent.Location = new System.Drawing.Point(342, 16);
            this.pnlUploadCompeletContent.Name = "pnlUploadCompeletContent";
            this.pnlUploadCompeletContent.Size = new System.Drawing.Size(773, 509);
            this.pnlUploadCompeletContent.TabIndex = 13;
            // 
            // btnUploadCompeletDelete
            // 
            this.btnUploadCompeletDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUploadCompeletDelete.BackColor = System.Drawing.Color.White;
            this.btnUploadCompeletDelete.DownFontColor = System.Drawing.Color.Black;
            this.btnUploadCompeletDelete.DownImage = null;
            this.btnUploadCompeletDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUploadCompeletDelete.FlatAppearance.BorderSize = 0;
            this.btnUploadCompeletDelete.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnUploadCompeletDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnUploadCompeletDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnUploadCompeletDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadCompeletDelete.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUploadCompeletDelete.ForeColor = System.Drawing.Color.Black;
            this.btnUploadCompeletDelete.HandleEvent = true;
            this.btnUploadCompeletDelete.HoverFontColor = System.Drawing.Color.Black;
            this.btnUploadCompeletDelete.HoverImage = null;
            this.btnUploadCompeletDelete.IsDefault1 = false;
            this.btnUploadCompeletDelete.Location = new System.Drawing.Point(118, 473);
            this.btnUploadCompeletDelete.Mode = true;
            this.btnUploadCompeletDelete.Name = "btnUploadCompeletDelete";
            this.btnUploadCompeletDelete.NormalFontColor = System.Drawing.Color.Black;
            this.btnUploadCompeletDelete.NormalImage = null;
            this.btnUploadCompeletDelete.Selected = false;
            this.btnUploadCompeletDelete.SelectedFontColor = System.Drawing.Color.Black;
            this.btnUploadCompeletDelete.SelectedImage = null;
            this.btnUploadCompeletDelete.Size = new System.Drawing.Size(76, 30);
            this.btnUploadCompeletDelete.TabIndex = 7;
            this.btnUploadCompeletDelete.Text = "删除";
            this.btnUploadCompeletDelete.UseVisualStyleBackColor = false;
            this.btnUploadCompeletDelete.Click += new System.EventHandler(this.btnTranferDeleted_Click);
            // 
            // cbxUploadCompelet
            // 
            this.cbxUploadCompelet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxUploadCompelet.AutoSize = true;
            this.cbxUploadCompelet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxUploadCompelet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.cbxUploadCompelet.Location = new System.Drawing.Point(18, 481);
            this.cbxUploadCompelet.Name = "cbxUploadCompelet";
            this.cbxUploadCompelet.Size = new System.Drawing.Size(90, 16);
            this.cbxUploadCompelet.TabIndex = 6;
            this.cbxUploadCompelet.Text = "全选/全不选";
            this.cbxUploadCompelet.UseVisualStyleBackColor = true;
            this.cbxUploadCompelet.Click += new System.EventHandler(this.cbxTranferDeleted_Click);
            // 
            // pnlUploadCompeleteDetail
            // 
            this.pnlUploadCompeleteDetail.AutoScroll = true;
            this.pnlUploadCompeleteDetail.BackColor = System.Drawing.Color.White;
            this.pnlUploadCompeleteDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUploadCompeleteDetail.Location = new System.Drawing.Point(0, 26);
            this.pnlUploadCompeleteDetail.Name = "pnlUploadCompeleteDetail";
            this.pnlUploadCompeleteDetail.Size = new System.Drawing.Size(773, 441);
            this.pnlUploadCompeleteDetail.TabIndex = 3;
            this.pnlUploadCompeleteDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetail_Paint);
            // 
            // ucFileTransferCompletedItem1
            // 
            this.ucFileTransferCompletedItem1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFileTransferCompletedItem1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucFileTransferCompletedItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.ucFileTransferCompletedItem1.Location = new System.Drawing.Point(0, 0);
            this.ucFileTransferCompletedItem1.Name = "ucFileTransferCompletedItem1";
            this.ucFileTransferCompletedItem1.Selected = false;
            this.ucFileTransferCompletedItem1.ShowAsTableHead = true;
            this.ucFileTransferCompletedItem1.Size = new System.Drawing.Size(773, 26);
            this.ucFileTransferCompletedItem1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonEx1);
            this.panel2.Controls.Add(this.btnUploading);
            this.panel2.Controls.Add(this.btnUploadCompeleted);
            this.panel2.Location = new System.Drawing.Point(43, 204);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(102, 62);
            this.panel2.TabIndex = 15;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBookshelfnav_Paint);
            // 
            // buttonEx1
            // 
            this.buttonEx1.BackColor = System.Drawing.Color.White;
            this.buttonEx1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEx1.DownFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.buttonEx1.DownImage = null;
            this.buttonEx1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonEx1.FlatAppearance.BorderSize = 0;
            this.buttonEx1.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.buttonEx1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonEx1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonEx1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEx1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.buttonEx1.HandleEvent = true;
            this.buttonEx1.HoverFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.buttonEx1.HoverImage = null;
            this.buttonEx1.IsDefault1 = false;
            this.buttonEx1.Location = new System.Drawing.Point(14, 53);
            this.buttonEx1.Mode = false;
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.NormalFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.buttonEx1.NormalImage = null;
            this.buttonEx1.Selected = false;
            this.buttonEx1.SelectedFontColor = System.Drawing.Color.Red;
            this.buttonEx1.SelectedImage = null;
            this.buttonEx1.Size = new System.Drawing.Size(75, 22);
            this.buttonEx1.TabIndex = 4;
            this.buttonEx1.Text = "垃圾箱  ";
            this.buttonEx1.UseVisualStyleBackColor = false;
            this.buttonEx1.Visible = false;
            // 
            // btnUploading
            // 
            this.btnUploading.BackColor = System.Drawing.Color.White;
            this.btnUploading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUploading.DownFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnUploading.DownImage = null;
            this.btnUploading.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUploading.FlatAppearance.BorderSize = 0;
            this.btnUploading.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnUploading.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnUploading.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnUploading.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploading.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUploading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnUploading.HandleEvent = true;
            this.btnUploading.HoverFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnUploading.HoverImage = null;
            this.btnUploading.IsDefault1 = false;
            this.btnUploading.Location = new System.Drawing.Point(14, 6);
            this.btnUploading.Mode = false;
            this.btnUploading.Name = "btnUploading";
            this.btnUploading.NormalFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnUploading.NormalImage = null;
            this.btnUploading.Selected = false;
            this.btnUploading.SelectedFontColor = System.Drawing.Color.Red;
            this.btnUploading.SelectedImage = null;
            this.btnUploading.Size = new System.Drawing.Size(75, 25);
            this.btnUploading.TabIndex = 2;
            this.btnUploading.Text = "正在上传";
            this.btnUploading.UseVisualStyleBackColor = false;
            this.btnUploading.Click += new System.EventHandler(this.btnTransfering_Click);
            // 
            // btnUploadCompeleted
            // 
            this.btnUploadCompeleted.BackColor = System.Drawing.Color.White;
            this.btnUploadCompeleted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUploadCompeleted.DownFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnUploadCompeleted.DownImage = null;
            this.btnUploadCompeleted.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUploadCompeleted.FlatAppearance.BorderSize = 0;
            this.btnUploadCompeleted.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnUploadCompeleted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnUploadCompeleted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnUploadCompeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadCompeleted.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUploadCompeleted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnUploadCompeleted.HandleEvent = true;
            this.btnUploadCompeleted.HoverFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnUploadCompeleted.HoverImage = null;
            this.btnUploadCompeleted.IsDefault1 = false;
            this.btnUploadCompeleted.Location = new System.Drawing.Point(14, 31);
            this.btnUploadCompeleted.Mode = false;
            this.btnUploadCompeleted.Name = "btnUploadCompeleted";
            this.btnUploadCompeleted.NormalFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(163)))));
            this.btnUploadCompeleted.NormalImage = null;
            this.btnUploadCompeleted.Selected = false;
            this.btnUploadCompeleted.SelectedFontColor = System.Drawing.Color.Red;
            this.btnUploadCompeleted.SelectedImage = null;
            this.btnUploadCompeleted.Size = new System.Drawing.Size(75, 25);
            this.btnUploadCompeleted.TabIndex = 3;
            this.btnUploadCompeleted.Text = "已上传  ";
            this.btnUploadCompeleted.UseVisualStyleBackColor = false;
            this.btnUploadCompeleted.Click += new System.EventHandler(this.btnTransfering_Click);
            // 
            // btnUploadInf
            // 
            this.btnUploadInf.BackColor = System.Drawing.Color.White;
            this.btnUploadInf.DownFontColor = System.Drawing.Color.Black;
            this.btnUploadInf.DownImage = null;
            this.btnUploadInf.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnUploadInf.FlatAppearance.BorderSize = 0;
            this.btnUploadInf.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnUploadInf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnUploadInf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnUploadInf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadInf.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUploadInf.ForeColor = System.Drawing.Color.Black;
            this.btnUploadInf.HandleEvent = true;
            this.btnUploadInf.HoverFontColor = System.Drawing.Color.White;
            this.btnUploadInf.HoverImage = null;
            this.btnUploadInf.IsDefault1 = false;
            this.btnUploadInf.Location = new System.Drawing.Point(5, 156);
            this.btnUploadInf.Mode = false;
            this.btnUploadInf.Name = "btnUploadInf";
            this.btnUploadInf.NormalFontColor = System.Drawing.Color.Black;
            this.btnUploadInf.NormalImage = null;
            this.btnUploadInf.Selected = false;
            this.btnUploadInf.SelectedFontColor = System.Drawing.Color.Black;
            this.btnUploadInf.SelectedImage = null;
            this.btnUploadInf.Size = new System.Drawing.Size(170, 44);
            this.btnUploadInf.TabIndex = 14;
            this.btnUploadInf.Text = "上传管理";
            this.btnUploadInf.UseVisualStyleBackColor = false;
            // 
            // btnTranferInf
            // 
            this.btnTranferInf.BackColor = System.Drawing.Color.White;
            this.btnTranferInf.DownFontColor = System.Drawing.Color.Black;
            this.btnTranferInf.DownImage = null;
            this.btnTranferInf.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnTranferInf.FlatAppearance.BorderSize = 0;
            this.btnTranferInf.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnTranferInf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnTranferInf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTranferInf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTranferInf.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTranferInf.ForeColor = System.Drawing.Color.Black;
            this.btnTranferInf.HandleEvent = true;
            this.btnTranferInf.HoverFontColor = System.Drawing.Color.White;
            this.btnTranferInf.HoverImage = null;
            this.btnTranferInf.IsDefault1 = false;
            this.btnTranferInf.Location = new System.Drawing.Point(5, 45);
            this.btnTranferInf.Mode = false;
            this.btnTranferInf.Name = "btnTranferInf";
            this.btnTranferInf.NormalFontColor = System.Drawing.Color.Black;
            this.btnTranferInf.NormalImage = null;
            this.btnTranferInf.Selected = false;
            this.btnTranferInf.SelectedFontColor = System.Drawing.Color.Black;
            this.btnTranferInf.SelectedImage = null;
            this.btnTranferInf.Size = new System.Drawing.Size(170, 44);
            this.btnTranferInf.TabIndex = 0;
            this.btnTranferInf.Text = "下载管理";
            this.btnTranferInf.UseVisualStyleBackColor = false;
            // 
            // UcTransferTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlTranferingContent);
            this.Controls.Add(this.pnlUploadCompeletContent);
            this.Controls.Add(this.pnlTranferDeletedContent);
            this.Controls.Add(this.pnlUploadContent);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnUploadInf);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblShowMsg);
            this.Controls.Add(this.pnlSpliter);
            this.Controls.Add(this.btnTranferInf);
            this.Controls.Add(this.pnlTranferCompeletedContent);
            this.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "UcTransferTask";
            this.Size = new System.Drawing.Size(1062, 593);
            this.Load += new System.EventHandler(this.UcTransferTask_Load);
            this.pnlTranferingContent.ResumeLayout(false);
            this.pnlTranferingContent.PerformLayout();
            this.pnlTranferCompeletedContent.ResumeLayout(false);
            this.pnlTranferCompeletedContent.PerformLayout();
            this.pnlTranferDeletedContent.ResumeLayout(false);
            this.pnlTranferDeletedContent.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlUploadContent.ResumeLayout(false);
            this.pnlUploadContent.PerformLayout();
            this.pnlUploadCompeletContent.ResumeLayout(false);
            this.pnlUploadCompeletContent.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DorlaTo.Common.Controls.CustomButton.ButtonEx btnTranferInf;
        private DorlaTo.Common.Controls.CustomButton.ButtonEx btnTransfering;
        private DorlaTo.Common.Controls.CustomButton.ButtonEx btnTransferCompleted;
        private DorlaTo.Common.Controls.CustomButton.ButtonEx btnTransferDeleted;
        private System.Windows.Forms.Panel pnlSpliter;
        private System.Windows.Forms.Panel pnlTranferingContent;
        private System.Windows.Forms.Label lblShowMsg;
        private UcFileTransferingItem ucFileTransferingItemHead;
        private System.Windows.Forms.Panel pnlTransferingDetail;
        private System.Windows.Forms.Panel pnlTranferCompeletedContent;
        private System.Windows.Forms.Panel pnlTransferCompeletedDetail;
        private UcFileTransferCompletedItem ucFileTransferCompletedItemHead;
        private System.Windows.Forms.Panel pnlTranferDeletedContent;
        private System.Windows.Forms.Panel pnlTransferDeletedDetail;
        private UcFileTransferDeletedItem ucFileTransferDeletedItemHead;
        private System.Windows.Forms.CheckBox cbxTranfering;
        private Common.Controls.CustomButton.ButtonEx btnTranferingDelete;
        private Common.Controls.CustomButton.ButtonEx btnTranferCompeleted;
        private System.Windows.Forms.CheckBox cbxTranferCompeleted;
        private Common.Controls.CustomButton.ButtonEx btnTranferDeleted;
        private System.Windows.Forms.CheckBox cbxTranferDeleted;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlUploadContent;
        private Common.Controls.CustomButton.ButtonEx btnUploadDelete;
        private System.Windows.Forms.CheckBox cbxUpload;
        private System.Windows.Forms.Panel pnlUploadDetail;
        private UcFileTransferingItem ucFileTransferingItem1;
        private System.Windows.Forms.Panel pnlUploadCompeletContent;
        private Common.Controls.CustomButton.ButtonEx btnUploadCompeletDelete;
        private System.Windows.Forms.CheckBox cbxUploadCompelet;
        private System.Windows.Forms.Panel pnlUploadCompeleteDetail;
        private UcFileTransferCompletedItem ucFileTransferCompletedItem1;
        private System.Windows.Forms.Panel panel2;
        private Common.Controls.CustomButton.ButtonEx buttonEx1;
        private Common.Controls.CustomButton.ButtonEx btnUploading;
        private Common.Controls.CustomButton.ButtonEx btnUploadCompeleted;
        private Common.Controls.CustomButton.ButtonEx btnUploadInf;

    }
}
