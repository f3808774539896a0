namespace DorlaTo.Tools.View
{
    partial class FrmToolsView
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
            this.ucList1 = new DorlaTo.Common.Controls.CustomList.UcList();
            this.btnEdit = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Text = "常用工具";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(1222, 2);
            // 
            // ucList1
            // 
            this.ucList1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(254)))), ((int)(((byte)(255)))));
            this.ucList1.CanCloseDataMember = null;
            this.ucList1.CommentDataMember = null;
            this.ucList1.DataSource = null;
            this.ucList1.ImageDataMember = null;
            this.ucList1.IsEdit = false;
            this.ucList1.Location = new System.Drawing.Point(2, 30);
            this.ucList1.Name = "ucList1";
            this.ucList1.Size = new System.Drawing.Size(652, 354);
            this.ucList1.TabIndex = 45;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.IsSelected = false;
            this.btnEdit.Location = new System.Drawing.Point(612, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(16, 16);
            this.btnEdit.TabIndex = 46;
            // 
            // FrmToolsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(221)))), ((int)(((byte)(251)))));
            this.BorderWidth = 1;
            this.ClientSize = new System.Drawing.Size(656, 386);
            this.Controls.Add(this.ucList1);
            this.Controls.Add(this.btnEdit);
            this.Name = "FrmToolsView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "常用工具";
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.ucList1, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DorlaTo.Common.Controls.CustomList.UcList ucList1;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnEdit;
    }
}
