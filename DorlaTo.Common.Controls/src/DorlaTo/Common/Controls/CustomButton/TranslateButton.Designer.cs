namespace DorlaTo.Common.Controls.CustomButton
{
    partial class TranslateButton
    {
        private System.ComponentModel.IContainer components = null;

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
            this.imgPic = new System.Windows.Forms.PictureBox();
            this.titleLab = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgPic)).BeginInit();
            this.SuspendLayout();
            // 
            // imgPic
            // 
            this.imgPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgPic.Location = new System.Drawing.Point(0, 0);
            this.imgPic.Name = "imgPic";
            this.imgPic.Size = new System.Drawing.Size(103, 43);
            this.imgPic.TabIndex = 0;
            this.imgPic.TabStop = false;
            this.imgPic.Click += new System.EventHandler(this.imgPic_Click);
            this.imgPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgPic_MouseDown);
            this.imgPic.MouseEnter += new System.EventHandler(this.imgPic_MouseEnter);
            this.imgPic.MouseLeave += new System.EventHandler(this.imgPic_MouseLeave);
            this.imgPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.imgPic_MouseUp);
            // 
            // titleLab
            // 
            this.titleLab.AutoSize = true;
            this.titleLab.Location = new System.Drawing.Point(31, 15);
            this.titleLab.Name = "titleLab";
            this.titleLab.Size = new System.Drawing.Size(0, 12);
            this.titleLab.TabIndex = 1;
            this.titleLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.titleLab.TextChanged += new System.EventHandler(this.titleLab_TextChanged);
            this.titleLab.Click += new System.EventHandler(this.titleLab_Click);
            this.titleLab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleLab_MouseDown);
            this.titleLab.MouseEnter += new System.EventHandler(this.titleLab_MouseEnter);
            this.titleLab.MouseLeave += new System.EventHandler(this.titleLab_MouseLeave);
            this.titleLab.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titleLab_MouseUp);
            // 
            // TranslateButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.imgPic.Controls.Add(this.titleLab);
            this.Controls.Add(this.imgPic);
            this.Name = "TranslateButton";
            this.Size = new System.Drawing.Size(103, 43);
            this.Resize += new System.EventHandler(this.TranslateButton_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.imgPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox imgPic;
        private System.Windows.Forms.Label titleLab;
    }
}
