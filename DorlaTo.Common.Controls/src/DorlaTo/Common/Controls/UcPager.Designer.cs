namespace DorlaTo.Common.Controls
{
    partial class UcPager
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
            this.pnlpage = new System.Windows.Forms.Panel();
            this.lblPageTotals = new System.Windows.Forms.Label();
            this.lblPageNumber = new System.Windows.Forms.Label();
            this.btnRight = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnLeft = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.pctLeftSeperator = new System.Windows.Forms.PictureBox();
            this.pctRightSeperator = new System.Windows.Forms.PictureBox();
            this.pnlpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLeftSeperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRightSeperator)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlpage
            // 
            this.pnlpage.BackColor = System.Drawing.Color.Transparent;
            this.pnlpage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlpage.Controls.Add(this.lblPageTotals);
            this.pnlpage.Controls.Add(this.lblPageNumber);
            this.pnlpage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlpage.Location = new System.Drawing.Point(43, 5);
            this.pnlpage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pnlpage.Name = "pnlpage";
            this.pnlpage.Size = new System.Drawing.Size(60, 25);
            this.pnlpage.TabIndex = 2;
            // 
            // lblPageTotals
            // 
            this.lblPageTotals.BackColor = System.Drawing.Color.Transparent;
            this.lblPageTotals.ForeColor = System.Drawing.Color.White;
            this.lblPageTotals.Location = new System.Drawing.Point(32, 5);
            this.lblPageTotals.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPageTotals.Name = "lblPageTotals";
            this.lblPageTotals.Size = new System.Drawing.Size(29, 12);
            this.lblPageTotals.TabIndex = 1;
            this.lblPageTotals.Tag = "thumbnail";
            this.lblPageTotals.Text = "0";
            this.lblPageTotals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPageNumber
            // 
            this.lblPageNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblPageNumber.ForeColor = System.Drawing.Color.White;
            this.lblPageNumber.Location = new System.Drawing.Point(-1, 5);
            this.lblPageNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPageNumber.Name = "lblPageNumber";
            this.lblPageNumber.Size = new System.Drawing.Size(29, 12);
            this.lblPageNumber.TabIndex = 0;
            this.lblPageNumber.Tag = "page";
            this.lblPageNumber.Text = "0";
            this.lblPageNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRight
            // 
            this.btnRight.DownFontColor = System.Drawing.Color.Black;
            this.btnRight.DownImage = null;
            this.btnRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnRight.FlatAppearance.BorderSize = 0;
            this.btnRight.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRight.ForeColor = System.Drawing.Color.Black;
            this.btnRight.HoverFontColor = System.Drawing.Color.Black;
            this.btnRight.HoverImage = null;
            this.btnRight.Location = new System.Drawing.Point(104, 4);
            this.btnRight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRight.Mode = true;
            this.btnRight.Name = "btnRight";
            this.btnRight.NormalFontColor = System.Drawing.Color.Black;
            this.btnRight.NormalImage = null;
            this.btnRight.Selected = false;
            this.btnRight.SelectedFontColor = System.Drawing.Color.Black;
            this.btnRight.SelectedImage = null;
            this.btnRight.Size = new System.Drawing.Size(20, 22);
            this.btnRight.TabIndex = 1;
            this.btnRight.TabStop = false;
            this.btnRight.Tag = "right";
            // 
            // btnLeft
            // 
            this.btnLeft.DownFontColor = System.Drawing.Color.Black;
            this.btnLeft.DownImage = null;
            this.btnLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnLeft.FlatAppearance.BorderSize = 0;
            this.btnLeft.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.ForeColor = System.Drawing.Color.Black;
            this.btnLeft.HoverFontColor = System.Drawing.Color.Black;
            this.btnLeft.HoverImage = null;
            this.btnLeft.Location = new System.Drawing.Point(19, 4);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnLeft.Mode = true;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.NormalFontColor = System.Drawing.Color.Black;
            this.btnLeft.NormalImage = null;
            this.btnLeft.Selected = false;
            this.btnLeft.SelectedFontColor = System.Drawing.Color.Black;
            this.btnLeft.SelectedImage = null;
            this.btnLeft.Size = new System.Drawing.Size(20, 22);
            this.btnLeft.TabIndex = 0;
            this.btnLeft.TabStop = false;
            this.btnLeft.Tag = "left";
            // 
            // pctLeftSeperator
            // 
            this.pctLeftSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pctLeftSeperator.Location = new System.Drawing.Point(0, -2);
            this.pctLeftSeperator.Name = "pctLeftSeperator";
            this.pctLeftSeperator.Size = new System.Drawing.Size(3, 35);
            this.pctLeftSeperator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctLeftSeperator.TabIndex = 3;
            this.pctLeftSeperator.TabStop = false;
            // 
            // pctRightSeperator
            // 
            this.pctRightSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pctRightSeperator.Location = new System.Drawing.Point(140, -2);
            this.pctRightSeperator.Name = "pctRightSeperator";
            this.pctRightSeperator.Size = new System.Drawing.Size(3, 35);
            this.pctRightSeperator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctRightSeperator.TabIndex = 4;
            this.pctRightSeperator.TabStop = false;
            // 
            // UcPager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.Controls.Add(this.pctRightSeperator);
            this.Controls.Add(this.pctLeftSeperator);
            this.Controls.Add(this.pnlpage);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "UcPager";
            this.Size = new System.Drawing.Size(146, 35);
            this.pnlpage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctLeftSeperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRightSeperator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomButton.ButtonEx btnLeft;
        private CustomButton.ButtonEx btnRight;
        private System.Windows.Forms.Panel pnlpage;
        private System.Windows.Forms.Label lblPageTotals;
        private System.Windows.Forms.Label lblPageNumber;
        private System.Windows.Forms.PictureBox pctLeftSeperator;
        private System.Windows.Forms.PictureBox pctRightSeperator;
    }
}
