using DorlaTo.Common.Controls.CustomButton;

namespace DorlaTo.Common.Controls.TrunPage
{
    partial class CustomPaging
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnFirst;
        private ButtonEx btnPrevious;
        private ButtonEx btnNext;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Label txtCurrentPage;
        private ImageButton pbbg;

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
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.txtCurrentPage = new System.Windows.Forms.Label();
            this.pbbg = new ImageButton();
            this.btnPrevious = new ButtonEx();
            this.btnNext = new ButtonEx();
            this.SuspendLayout();
            // 
            // btnFirst
            // 
            this.btnFirst.Location = new System.Drawing.Point(251, 1);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(30, 20);
            this.btnFirst.TabIndex = 7;
            this.btnFirst.Text = "|<";
            this.btnFirst.Visible = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnLast
            // 
            this.btnLast.Location = new System.Drawing.Point(251, 18);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(30, 20);
            this.btnLast.TabIndex = 9;
            this.btnLast.Text = ">|";
            this.btnLast.Visible = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrentPage.ForeColor = System.Drawing.Color.Black;
            this.txtCurrentPage.Location = new System.Drawing.Point(38, 7);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(20, 14);
            this.txtCurrentPage.TabIndex = 10;
            this.txtCurrentPage.Text = "1";
            this.txtCurrentPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbbg
            // 
            this.pbbg.BackColor = System.Drawing.Color.Transparent;
            this.pbbg.IsSelected = false;
            this.pbbg.Location = new System.Drawing.Point(35, 3);
            this.pbbg.Name = "pbbg";
            this.pbbg.Size = new System.Drawing.Size(41, 22);
            this.pbbg.TabIndex = 11;
            this.pbbg.TabStop = false;
            // 
            // btnPrevious
            // 
            this.btnPrevious.DownFontColor = System.Drawing.Color.Black;
            this.btnPrevious.DownImage = null;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.ForeColor = System.Drawing.Color.Black;
            this.btnPrevious.HoverFontColor = System.Drawing.Color.Black;
            this.btnPrevious.HoverImage = null;
            this.btnPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrevious.Location = new System.Drawing.Point(10, 3);
            this.btnPrevious.Mode = true;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.NormalFontColor = System.Drawing.Color.Black;
            this.btnPrevious.NormalImage = null;
            this.btnPrevious.Selected = false;
            this.btnPrevious.SelectedFontColor = System.Drawing.Color.Black;
            this.btnPrevious.SelectedImage = null;
            this.btnPrevious.Size = new System.Drawing.Size(24, 20);
            this.btnPrevious.TabIndex = 8;
            this.btnPrevious.TabStop = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.DownFontColor = System.Drawing.Color.Black;
            this.btnNext.DownImage = null;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.HoverFontColor = System.Drawing.Color.Black;
            this.btnNext.HoverImage = null;
            this.btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext.Location = new System.Drawing.Point(75, 3);
            this.btnNext.Mode = true;
            this.btnNext.Name = "btnNext";
            this.btnNext.NormalFontColor = System.Drawing.Color.Black;
            this.btnNext.NormalImage = null;
            this.btnNext.Selected = false;
            this.btnNext.SelectedFontColor = System.Drawing.Color.Black;
            this.btnNext.SelectedImage = null;
            this.btnNext.Size = new System.Drawing.Size(24, 20);
            this.btnNext.TabIndex = 6;
            this.btnNext.TabStop = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // CustomPaging
            // 
            this.Controls.Add(this.txtCurrentPage);
            this.Controls.Add(this.pbbg);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnNext);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "CustomPaging";
            this.Size = new System.Drawing.Size(113, 29);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
