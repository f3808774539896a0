namespace DorlaTo.Common.Controls
{
    partial class FrmPageThumbs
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.borderPanel1 = new BorderPanel();
            this.scrollBarEx1 = new ScrollBarEx();
            this.pnlThumbs = new BorderPanel();
            this.borderPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // borderPanel1
            // 
            this.borderPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.borderPanel1.BorderWidth = 1;
            this.borderPanel1.Controls.Add(this.scrollBarEx1);
            this.borderPanel1.Controls.Add(this.pnlThumbs);
            this.borderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.borderPanel1.Location = new System.Drawing.Point(0, 0);
            this.borderPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.borderPanel1.Name = "borderPanel1";
            this.borderPanel1.Size = new System.Drawing.Size(600, 100);
            this.borderPanel1.TabIndex = 0;
            this.borderPanel1.UseCustomDraw = true;
            // 
            // scrollBarEx1
            // 
            this.scrollBarEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollBarEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.scrollBarEx1.Location = new System.Drawing.Point(0, 86);
            this.scrollBarEx1.Margin = new System.Windows.Forms.Padding(0);
            this.scrollBarEx1.Minimum = 1;
            this.scrollBarEx1.Name = "scrollBarEx1";
            this.scrollBarEx1.Orientation = ScrollBarOrientation.Horizontal;
            this.scrollBarEx1.Size = new System.Drawing.Size(600, 10);
            this.scrollBarEx1.TabIndex = 1;
            this.scrollBarEx1.Value = 1;
            // 
            // pnlThumbs
            // 
            this.pnlThumbs.BorderColor = System.Drawing.Color.Empty;
            this.pnlThumbs.BorderWidth = 0;
            this.pnlThumbs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlThumbs.ForeColor = System.Drawing.Color.White;
            this.pnlThumbs.Location = new System.Drawing.Point(0, 0);
            this.pnlThumbs.Margin = new System.Windows.Forms.Padding(0);
            this.pnlThumbs.Name = "pnlThumbs";
            this.pnlThumbs.Size = new System.Drawing.Size(600, 85);
            this.pnlThumbs.TabIndex = 0;
            this.pnlThumbs.UseCustomDraw = true;
            // 
            // FrmPageThumbs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.ClientSize = new System.Drawing.Size(600, 100);
            this.Controls.Add(this.borderPanel1);
            this.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPageThumbs";
            this.Opacity = 0.7D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmPageThumbs";
            this.borderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BorderPanel borderPanel1;
        private ScrollBarEx scrollBarEx1;
        private BorderPanel pnlThumbs;
    }
}
