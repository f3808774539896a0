namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    partial class UCVlcPlayer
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
            this.SuspendLayout();
            // 
            // UCVlcPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCVlcPlayer";
            this.Size = new System.Drawing.Size(242, 232);
            this.ResumeLayout(false);

        }
    }
}
