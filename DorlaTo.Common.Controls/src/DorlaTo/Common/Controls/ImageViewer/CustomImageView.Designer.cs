using PictureViewerControl;

namespace DorlaTo.Common.Controls.ImageViewer
{
    partial class CustomImageView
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlcenter = new System.Windows.Forms.Panel();
            this.btnclose = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnfull = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnactualsize = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.imageBox = new ImageBox();
            this.panel1.SuspendLayout();
            this.pnlcenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlcenter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 383);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(662, 32);
            this.panel1.TabIndex = 2;
            // 
            // pnlcenter
            // 
            this.pnlcenter.Controls.Add(this.btnclose);
            this.pnlcenter.Controls.Add(this.btnfull);
            this.pnlcenter.Controls.Add(this.btnactualsize);
            this.pnlcenter.Location = new System.Drawing.Point(242, 3);
            this.pnlcenter.Name = "pnlcenter";
            this.pnlcenter.Size = new System.Drawing.Size(169, 26);
            this.pnlcenter.TabIndex = 3;
            // 
            // btnclose
            // 
            this.btnclose.DownFontColor = System.Drawing.Color.Black;
            this.btnclose.DownImage = null;
            this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclose.ForeColor = System.Drawing.Color.Black;
            this.btnclose.HoverFontColor = System.Drawing.Color.Black;
            this.btnclose.HoverImage = null;
            this.btnclose.Location = new System.Drawing.Point(111, 1);
            this.btnclose.Mode = true;
            this.btnclose.Name = "btnclose";
            this.btnclose.NormalFontColor = System.Drawing.Color.Black;
            this.btnclose.NormalImage = null;
            this.btnclose.Selected = false;
            this.btnclose.SelectedFontColor = System.Drawing.Color.Black;
            this.btnclose.SelectedImage = null;
            this.btnclose.Size = new System.Drawing.Size(32, 25);
            this.btnclose.TabIndex = 2;
            this.btnclose.Tag = "other";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnfull
            // 
            this.btnfull.DownFontColor = System.Drawing.Color.Black;
            this.btnfull.DownImage = null;
            this.btnfull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnfull.ForeColor = System.Drawing.Color.Black;
            this.btnfull.HoverFontColor = System.Drawing.Color.Black;
            this.btnfull.HoverImage = null;
            this.btnfull.Location = new System.Drawing.Point(70, 1);
            this.btnfull.Mode = true;
            this.btnfull.Name = "btnfull";
            this.btnfull.NormalFontColor = System.Drawing.Color.Black;
            this.btnfull.NormalImage = null;
            this.btnfull.Selected = false;
            this.btnfull.SelectedFontColor = System.Drawing.Color.Black;
            this.btnfull.SelectedImage = null;
            this.btnfull.Size = new System.Drawing.Size(32, 25);
            this.btnfull.TabIndex = 1;
            this.btnfull.Tag = "fact";
            this.btnfull.UseVisualStyleBackColor = true;
            this.btnfull.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnactualsize
            // 
            this.btnactualsize.DownFontColor = System.Drawing.Color.Black;
            this.btnactualsize.DownImage = null;
            this.btnactualsize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnactualsize.ForeColor = System.Drawing.Color.Black;
            this.btnactualsize.HoverFontColor = System.Drawing.Color.Black;
            this.btnactualsize.HoverImage = null;
            this.btnactualsize.Location = new System.Drawing.Point(29, 1);
            this.btnactualsize.Mode = true;
            this.btnactualsize.Name = "btnactualsize";
            this.btnactualsize.NormalFontColor = System.Drawing.Color.Black;
            this.btnactualsize.NormalImage = null;
            this.btnactualsize.Selected = false;
            this.btnactualsize.SelectedFontColor = System.Drawing.Color.Black;
            this.btnactualsize.SelectedImage = null;
            this.btnactualsize.Size = new System.Drawing.Size(32, 25);
            this.btnactualsize.TabIndex = 0;
            this.btnactualsize.Tag = "auto";
            this.btnactualsize.UseVisualStyleBackColor = true;
            this.btnactualsize.Click += new System.EventHandler(this.button1_Click);
            // 
            // imageBox
            // 
            this.imageBox.AutoSize = false;
            this.imageBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageBox.GridDisplayMode = ImageBoxGridDisplayMode.None;
            this.imageBox.Location = new System.Drawing.Point(0, 0);
            this.imageBox.Name = "imageBox";
            this.imageBox.Size = new System.Drawing.Size(662, 383);
            this.imageBox.TabIndex = 3;
            // 
            // CustomImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imageBox);
            this.Controls.Add(this.panel1);
            this.Name = "CustomImageView";
            this.Size = new System.Drawing.Size(662, 415);
            this.panel1.ResumeLayout(false);
            this.pnlcenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ImageBox imageBox;
        private System.Windows.Forms.Panel panel1;
        private DorlaTo.Common.Controls.CustomButton.ButtonEx btnclose;
        private DorlaTo.Common.Controls.CustomButton.ButtonEx btnfull;
        private DorlaTo.Common.Controls.CustomButton.ButtonEx btnactualsize;
        private System.Windows.Forms.Panel pnlcenter;
    }
}
