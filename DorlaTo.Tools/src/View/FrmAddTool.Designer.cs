using DorlaTo.Common.Controls.CustomButton;

namespace DorlaTo.Tools.View
{
    partial class FrmAddTool
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnOnline = new ButtonEx();
            this.btnExternal = new ButtonEx();
            this.btnEnable = new ButtonEx();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblError = new System.Windows.Forms.Label();
            this.btnPath = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.pnlButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Text = "添加工具";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(536, 2);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(225,243,255);
            this.pnlTop.Controls.Add(this.btnOnline);
            this.pnlTop.Controls.Add(this.btnExternal);
            this.pnlTop.Location = new System.Drawing.Point(2, 30);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(652, 50);
            this.pnlTop.TabIndex = 47;
            // 
            // btnOnline
            // 
            this.btnOnline.DownFontColor = System.Drawing.Color.Black;
            this.btnOnline.DownImage = null;
            this.btnOnline.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(225,243,255);
            this.btnOnline.FlatAppearance.BorderSize = 0;
            this.btnOnline.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(225,243,255);
            this.btnOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(225,243,255);
            this.btnOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(225,243,255);
            this.btnOnline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnline.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOnline.ForeColor = System.Drawing.Color.Black;
            this.btnOnline.HoverFontColor = System.Drawing.Color.Black;
            this.btnOnline.HoverImage = null;
            this.btnOnline.Location = new System.Drawing.Point(370, 10);
            this.btnOnline.Mode = false;
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.NormalFontColor = System.Drawing.Color.Black;
            this.btnOnline.NormalImage = null;
            this.btnOnline.Selected = false;
            this.btnOnline.SelectedFontColor = System.Drawing.Color.Black;
            this.btnOnline.SelectedImage = null;
            this.btnOnline.Size = new System.Drawing.Size(85, 30);
            this.btnOnline.TabIndex = 1;
            this.btnOnline.Text = "在线下载";
            this.btnOnline.UseVisualStyleBackColor = true;
            this.btnOnline.Visible = false;
            // 
            // btnExternal
            // 
            this.btnExternal.DownFontColor = System.Drawing.Color.Black;
            this.btnExternal.DownImage = null;
            this.btnExternal.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(225,243,255);
            this.btnExternal.FlatAppearance.BorderSize = 0;
            this.btnExternal.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(225,243,255);
            this.btnExternal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(225,243,255);
            this.btnExternal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(225,243,255);
            this.btnExternal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExternal.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnExternal.ForeColor = System.Drawing.Color.Black;
            this.btnExternal.HoverFontColor = System.Drawing.Color.Black;
            this.btnExternal.HoverImage = null;
            this.btnExternal.Location = new System.Drawing.Point(275, 10);
            this.btnExternal.Mode = false;
            this.btnExternal.Name = "btnExternal";
            this.btnExternal.NormalFontColor = System.Drawing.Color.Black;
            this.btnExternal.NormalImage = null;
            this.btnExternal.Selected = false;
            this.btnExternal.SelectedFontColor = System.Drawing.Color.Black;
            this.btnExternal.SelectedImage = null;
            this.btnExternal.Size = new System.Drawing.Size(85, 30);
            this.btnExternal.TabIndex = 0;
            this.btnExternal.Text = "外部工具";
            this.btnExternal.UseVisualStyleBackColor = true;
            // 
            // btnEnable
            // 
            this.btnEnable.BackColor = System.Drawing.Color.FromArgb(246,254,255);
            this.btnEnable.DownFontColor = System.Drawing.Color.Black;
            this.btnEnable.DownImage = null;
            this.btnEnable.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(246,254,255);
            this.btnEnable.FlatAppearance.BorderSize = 0;
            this.btnEnable.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(246,254,255);
            this.btnEnable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(246,254,255);
            this.btnEnable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(246,254,255);
            this.btnEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnable.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnEnable.ForeColor = System.Drawing.Color.Black;
            this.btnEnable.HoverFontColor = System.Drawing.Color.Black;
            this.btnEnable.HoverImage = null;
            this.btnEnable.Location = new System.Drawing.Point(534, 250);
            this.btnEnable.Mode = false;
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.NormalFontColor = System.Drawing.Color.Black;
            this.btnEnable.NormalImage = null;
            this.btnEnable.Selected = false;
            this.btnEnable.SelectedFontColor = System.Drawing.Color.Black;
            this.btnEnable.SelectedImage = null;
            this.btnEnable.Size = new System.Drawing.Size(68, 30);
            this.btnEnable.TabIndex = 2;
            this.btnEnable.Text = "完成";
            this.btnEnable.UseVisualStyleBackColor = false;
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPath.Location = new System.Drawing.Point(106, 88);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(70, 14);
            this.lblPath.TabIndex = 48;
            this.lblPath.Text = "软件路径:";
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblComment.Location = new System.Drawing.Point(106, 136);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(70, 14);
            this.lblComment.TabIndex = 49;
            this.lblComment.Text = "备注名称:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(246,254,255);
            this.panel1.Controls.Add(this.lblError);
            this.panel1.Controls.Add(this.btnPath);
            this.panel1.Controls.Add(this.txtComment);
            this.panel1.Controls.Add(this.txtPath);
            this.panel1.Controls.Add(this.lblPath);
            this.panel1.Controls.Add(this.btnEnable);
            this.panel1.Controls.Add(this.lblComment);
            this.panel1.Location = new System.Drawing.Point(2, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(652, 305);
            this.panel1.TabIndex = 48;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.FromArgb(246,254,255);
            this.lblError.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(52, 260);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(41, 12);
            this.lblError.TabIndex = 53;
            this.lblError.Text = "label1";
            this.lblError.Visible = false;
            // 
            // btnPath
            // 
            this.btnPath.BackColor = System.Drawing.Color.Transparent;
            this.btnPath.IsSelected = false;
            this.btnPath.Location = new System.Drawing.Point(501, 88);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(17, 14);
            this.btnPath.TabIndex = 52;
            this.btnPath.Text = "imageButton1";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(178, 132);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(317, 21);
            this.txtComment.TabIndex = 51;
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(178, 85);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(317, 21);
            this.txtPath.TabIndex = 50;
            this.txtPath.Enabled = false;
            // 
            // FrmAddTool
            // 
            this.AcceptButton = this.btnEnable;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(166, 221, 251);
            this.ClientSize = new System.Drawing.Size(656, 386);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmAddTool";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加工具";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlTop;
        private ButtonEx btnOnline;
        private ButtonEx btnExternal;
        private ButtonEx btnEnable;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.Panel panel1;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnPath;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblError;
    }
}
