namespace WeifenLuo.WinFormsUI.FlashCtrl
{
    partial class FrmFlashPlayer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucAnnimalPlayerCltToolWindow1 = new WeifenLuo.WinFormsUI.FlashCtrl.UcAnnimalPlayerCltToolWindow();
            this.ucSWFPlayer1 = new WeifenLuo.WinFormsUI.FlashCtrl.UcSWFPlayer();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ucSWFPlayer1);
            this.panel1.Controls.Add(this.ucAnnimalPlayerCltToolWindow1);
            this.panel1.Location = new System.Drawing.Point(2, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(661, 457);
            this.panel1.TabIndex = 3;
            // 
            // ucAnnimalPlayerCltToolWindow1
            // 
            this.ucAnnimalPlayerCltToolWindow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(159)))), ((int)(((byte)(219)))));
            this.ucAnnimalPlayerCltToolWindow1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucAnnimalPlayerCltToolWindow1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ucAnnimalPlayerCltToolWindow1.Location = new System.Drawing.Point(0, 412);
            this.ucAnnimalPlayerCltToolWindow1.Name = "ucAnnimalPlayerCltToolWindow1";
            this.ucAnnimalPlayerCltToolWindow1.Size = new System.Drawing.Size(661, 45);
            this.ucAnnimalPlayerCltToolWindow1.TabIndex = 1;
            // 
            // ucSWFPlayer1
            // 
            this.ucSWFPlayer1.AllowDrop = true;
            this.ucSWFPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSWFPlayer1.Location = new System.Drawing.Point(0, 0);
            this.ucSWFPlayer1.MovieFile = null;
            this.ucSWFPlayer1.Name = "ucSWFPlayer1";
            this.ucSWFPlayer1.Size = new System.Drawing.Size(661, 412);
            this.ucSWFPlayer1.TabIndex = 2;
            // 
            // FrmFlashPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 492);
            this.Controls.Add(this.panel1);
            this.Name = "FrmFlashPlayer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmFlashPlayer";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private UcAnnimalPlayerCltToolWindow ucAnnimalPlayerCltToolWindow1;
        private UcSWFPlayer ucSWFPlayer1;
    }
}
