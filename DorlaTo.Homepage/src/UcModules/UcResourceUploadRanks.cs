/*
 * Shows a resource upload ranking panel built on UcCourseBase. The constructor sets the title, the
 * empty-data message and the header icon, then hooks Load so that GetData and then
 * RefreshWebContent run once the control loads. UrlString gives the base class the address of the
 * upload-record endpoint, built from WebClient.MainboUri.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DorlaTo.Homepage.UI;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;

namespace DorlaTo.Homepage.UcModules
{
    /// <summary>
    /// 资源上传排行榜
    /// </summary>
    public class UcResourceUploadRanks : UcCourseBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imglist;

        public UcResourceUploadRanks()
        {
            InitializeComponent();
            Initimg();
            this.DoubleBuffered = true;
            LabTitle.Text = "资源上传排行榜";
            ErrorInfo = "您的机构用户还没有上传资源！";
            Load += this.UcResourceUploadRanks_Load;
            labmore.Click += this.labmore_Click;
        }



        private void labmore_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// 资源上传
        /// </summary>
        private void UcResourceUploadRanks_Load(object sender, EventArgs e)
        {
            GetData();
            RefreshWebContent();
        }
        public override string UrlString
        {
            get
            {
                // The path is appended with no separator, so MainboUri's string form must already
                // end with a slash.
                return string.Format("{0}operate/getUploadRecord.do", WebClient.MainboUri.ToString());
            }
        }

        private void Initimg()
        {
            // Skipping the bitmap at design time keeps the designer from loading the runtime image
            // from Define.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            CtrlImage = new Bitmap(Define.Ranks_ResourceUploadImg);
        }
        /// <summary>
        /// 窗体大小改变时刷新
        /// </summary>
        private void UcRecentlyRead_Resize(object sender, EventArgs e)
        {
            this.SuspendLayout();
            // Resuming layout forces any pending layout to run, so child controls reflow to the
            // new size.
            this.ResumeLayout();
        }

        private void pnctrl_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 2-pixel dashed border inset by one pixel inside the clip rectangle, so the
            // pen's width stays within the painted area.
            var p = new Pen(System.Drawing.ColorTranslator.FromHtml("#bebebc"), 2);
            var rc = e.ClipRectangle;
            p.DashStyle = DashStyle.Dash;
            e.Graphics.DrawRectangle(p, rc.X + 1, rc.Y + 1, rc.Width - 2, rc.Height - 2);
        }

        public void GetData()
        {
            // Returns early until a window handle exists, so nothing runs for a control that has
            // not been shown.
            if (!this.IsHandleCreated)
            {
                return;
            }



        }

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
            this.components = new System.ComponentModel.Container();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // imglist
            // 
            this.imglist.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imglist.ImageSize = new System.Drawing.Size(73, 96);
            this.imglist.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "没有书籍先到\"示例商城\"逛逛";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UcResourceUploadRanks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcResourceUploadRanks";
            this.Size = new System.Drawing.Size(467, 301);
            this.ResumeLayout(false);
        }
    }
}
