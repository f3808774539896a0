namespace DorlaTo.Common.Controls.TrunPage
{
    partial class FrmSpiltPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lvpage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lvpage = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lvpage
            // 
            this.lvpage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lvpage.FormattingEnabled = true;
            this.lvpage.ItemHeight = 12;
            this.lvpage.Location = new System.Drawing.Point(0, 0);
            this.lvpage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lvpage.Name = "lvpage";
            this.lvpage.Size = new System.Drawing.Size(124, 196);
            this.lvpage.TabIndex = 1;
            // 
            // FrmSpiltPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(125, 201);
            this.Controls.Add(this.lvpage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmSpiltPage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmPage";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
