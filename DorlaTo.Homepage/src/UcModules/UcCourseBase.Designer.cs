namespace DorlaTo.Homepage.UcModules
{
    partial class UcCourseBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.pnlctrl = new System.Windows.Forms.Panel();
            this.pnlError = new System.Windows.Forms.Panel();
            this.laberror = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labdaytitle = new System.Windows.Forms.Label();
            this.labTitle = new System.Windows.Forms.Label();
            this.labmore = new System.Windows.Forms.Label();
            this.ctrlimg = new System.Windows.Forms.PictureBox();
            this.curvedPanel1 = new Microsoft.Samples.CurvedPanel();
            this.curvedPanel2 = new Microsoft.Samples.CurvedPanel();
            this.pnltitle = new PanleEx();
            this.pnlctrl.SuspendLayout();
            this.pnlError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlimg)).BeginInit();
            this.curvedPanel1.SuspendLayout();
            this.curvedPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglist
            // 
            this.imglist.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imglist.ImageSize = new System.Drawing.Size(73, 96);
            this.imglist.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlctrl
            // 
            this.pnlctrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlctrl.Controls.Add(this.pnlError);
            this.pnlctrl.Controls.Add(this.pnltitle);
            this.pnlctrl.Controls.Add(this.panel1);
            this.pnlctrl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pnlctrl.Location = new System.Drawing.Point(1, 43);
            this.pnlctrl.Name = "pnlctrl";
            this.pnlctrl.Size = new System.Drawing.Size(465, 310);
            this.pnlctrl.TabIndex = 5;
            // 
            // pnlError
            // 
            this.pnlError.BackColor = System.Drawing.Color.White;
            this.pnlError.Controls.Add(this.laberror);
            this.pnlError.Location = new System.Drawing.Point(35, 38);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(207, 86);
            this.pnlError.TabIndex = 6;
            // 
            // laberror
            // 
            this.laberror.AutoSize = true;
            this.laberror.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.laberror.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(73)))), ((int)(((byte)(72)))));
            this.laberror.Location = new System.Drawing.Point(14, 21);
            this.laberror.Name = "laberror";
            this.laberror.Size = new System.Drawing.Size(203, 14);
            this.laberror.TabIndex = 2;
            this.laberror.Text = "您的机构用户还没有上传资源！";
            this.laberror.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 19);
            this.panel1.TabIndex = 5;
            this.panel1.Visible = false;
            // 
            // labdaytitle
            // 
            this.labdaytitle.AutoSize = true;
            this.labdaytitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labdaytitle.ForeColor = System.Drawing.Color.DarkOrange;
            this.labdaytitle.Location = new System.Drawing.Point(26, 8);
            this.labdaytitle.Name = "labdaytitle";
            this.labdaytitle.Size = new System.Drawing.Size(145, 14);
            this.labdaytitle.TabIndex = 0;
            this.labdaytitle.Text = "2012年3月5日课程表";
            this.labdaytitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(111)))), ((int)(((byte)(136)))));
            this.labTitle.Location = new System.Drawing.Point(8, 12);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(65, 19);
            this.labTitle.TabIndex = 8;
            this.labTitle.Text = "模块标题";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labmore
            // 
            this.labmore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labmore.AutoSize = true;
            this.labmore.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labmore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(107)))), ((int)(((byte)(180)))));
            this.labmore.Location = new System.Drawing.Point(420, 17);
            this.labmore.Name = "labmore";
            this.labmore.Size = new System.Drawing.Size(41, 12);
            this.labmore.TabIndex = 7;
            this.labmore.Text = "更多>>";
            this.labmore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labmore.Visible = false;
            // 
            // ctrlimg
            // 
            this.ctrlimg.Location = new System.Drawing.Point(5, 11);
            this.ctrlimg.Name = "ctrlimg";
            this.ctrlimg.Size = new System.Drawing.Size(24, 24);
            this.ctrlimg.TabIndex = 1;
            this.ctrlimg.TabStop = false;
            this.ctrlimg.Visible = false;
            // 
            // curvedPanel1
            // 
            this.curvedPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.curvedPanel1.BottomMargin = 0;
            this.curvedPanel1.Controls.Add(this.curvedPanel2);
            this.curvedPanel1.Controls.Add(this.pnlctrl);
            this.curvedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curvedPanel1.FillColor = System.Drawing.Color.White;
            this.curvedPanel1.FillTransparency = 1D;
            this.curvedPanel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.curvedPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(205)))), ((int)(((byte)(216)))));
            this.curvedPanel1.LeftMargin = 0;
            this.curvedPanel1.Location = new System.Drawing.Point(0, 0);
            this.curvedPanel1.LowerLeftCornerRadius = 6;
            this.curvedPanel1.LowerRightCornerRadius = 6;
            this.curvedPanel1.Name = "curvedPanel1";
            this.curvedPanel1.RightMargin = 0;
            this.curvedPanel1.Size = new System.Drawing.Size(467, 355);
            this.curvedPanel1.TabIndex = 6;
            this.curvedPanel1.Text = "curvedPanel1";
            this.curvedPanel1.TopMargin = 0;
            this.curvedPanel1.UpperLeftCornerRadius = 6;
            this.curvedPanel1.UpperRightCornerRadius = 6;
            // 
            // curvedPanel2
            // 
            this.curvedPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.curvedPanel2.BackColor = System.Drawing.Color.Transparent;
            this.curvedPanel2.BottomMargin = 0;
            this.curvedPanel2.Controls.Add(this.labmore);
            this.curvedPanel2.Controls.Add(this.labTitle);
            this.curvedPanel2.Controls.Add(this.ctrlimg);
            this.curvedPanel2.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(242)))));
            this.curvedPanel2.FillTransparency = 1D;
            this.curvedPanel2.LeftMargin = 0;
            this.curvedPanel2.Location = new System.Drawing.Point(0, 0);
            this.curvedPanel2.LowerLeftCornerRadius = 1;
            this.curvedPanel2.LowerRightCornerRadius = 1;
            this.curvedPanel2.Name = "curvedPanel2";
            this.curvedPanel2.RightMargin = 0;
            this.curvedPanel2.Size = new System.Drawing.Size(467, 43);
            this.curvedPanel2.TabIndex = 6;
            this.curvedPanel2.Text = "curvedPanel2";
            this.curvedPanel2.TopMargin = 0;
            this.curvedPanel2.UpperLeftCornerRadius = 6;
            this.curvedPanel2.UpperRightCornerRadius = 6;
            // 
            // pnltitle
            // 
            this.pnltitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.pnltitle.DrawColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(205)))), ((int)(((byte)(216)))));
            this.pnltitle.Location = new System.Drawing.Point(19, 158);
            this.pnltitle.Name = "pnltitle";
            this.pnltitle.Size = new System.Drawing.Size(340, 33);
            this.pnltitle.TabIndex = 1;
            this.pnltitle.Visible = false;
            // 
            // UcCourseBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.curvedPanel1);
            this.Name = "UcCourseBase";
            this.Size = new System.Drawing.Size(467, 355);
            this.pnlctrl.ResumeLayout(false);
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlimg)).EndInit();
            this.curvedPanel1.ResumeLayout(false);
            this.curvedPanel2.ResumeLayout(false);
            this.curvedPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labdaytitle;
        private System.Windows.Forms.ImageList imglist;
        private System.Windows.Forms.Panel pnlctrl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlError;
        private System.Windows.Forms.PictureBox ctrlimg;
        protected System.Windows.Forms.Label labmore;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label laberror;
        private Microsoft.Samples.CurvedPanel curvedPanel1;
        private Microsoft.Samples.CurvedPanel curvedPanel2;
        private PanleEx pnltitle;
    }
}
