/*
 * Builds a WinForms home page in two stages. InitializeComponent lays out empty host panels when
 * the control is constructed, and InitControl later fills each panel with a docked content control
 * and wires the two "more" picture boxes. The user info sits top left with login ranks below it,
 * while panel6 holds download ranks in its stretching middle area and the messages and upload
 * ranks stacked on its right. Clicking either "more" button resolves IMainViewService through the
 * Unity container and passes it a fixed module key. The only state is the panel and content
 * fields, which InitControl overwrites on each call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Unity;
using Microsoft.Samples;
using DorlaTo.Common.Extension;
using DorlaTo.Common.Res;
using DorlaTo.Homepage.UcModules;
using DorlaTo.Homepage.UI;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.ICore;

namespace DorlaTo.Homepage.UI
{
    /// <summary>
    /// The home page hosts the user info, notices, login ranks and upload and download ranks. The
    /// panels are created in InitControl, not in the constructor.
    /// </summary>
    public class UcHomeNewPage : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-left host for the user info control; InitControl reads its Y position once.
        /// </summary>
        private DorlaTo.Common.Controls.CustomPanle.PanleLinear pnluserInfoleft;
        /// <summary>
        /// Anchored top, bottom and left, so it grows in height with the page; it hosts the login
        /// ranks.
        /// </summary>
        private System.Windows.Forms.Panel pnlleftSum;
        /// <summary>
        /// Anchored top, bottom and right under the message panel; it holds pboxResMore and the
        /// upload ranks.
        /// </summary>
        private System.Windows.Forms.Panel pnlrightUpload;
        /// <summary>
        /// Anchored on all four sides inside panel6, so it takes up the width the right-hand column
        /// leaves free; it hosts the download ranks.
        /// </summary>
        private System.Windows.Forms.Panel pnlmiddleTongJi;
        /// <summary>
        /// Container for the middle and right panels; its children's anchors are measured against
        /// it, not against the page.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Anchored top and right only, so its height stays 265 while the page resizes; it holds
        /// pboxMessageMore and the notice list.
        /// </summary>
        private System.Windows.Forms.Panel pnRightMessaget;
        private System.Windows.Forms.PictureBox pboxMessageMore;
        private System.Windows.Forms.PictureBox pboxResMore;

        /// <summary>
        /// These five fields stay null until InitControl runs, which is the only code that sets
        /// them.
        /// </summary>
        private UcUserInfo _ucUserInfo;  
        private UCLoginRanks _ucLoginRanks;
        private UcResourceUploadRanks _ucResourceUploadRanks;
        private UcResourceDownloadRanks _ucResourceDownloadRanks;
        private UcLatestNotice _ucLatestNotice;  
      

        public UcHomeNewPage()
        {
            this.InitializeComponent();

        }

        /// <summary>
        /// ParentForm is read here, so call this only after the page sits in a form. Each call adds
        /// another set of panels. Creating UcUserInfo here also saves the user's address.
        /// </summary>
        public void InitControl()
        {
            this._ucUserInfo = new UcUserInfo();
            this._ucUserInfo.Dock = DockStyle.Fill;
            this._ucUserInfo.FromParent = this.ParentForm;
            // This is the panel's Y within this page, read once. Moving the panel later does not
            // update the tooltip offset.
            this._ucUserInfo.ParentY = this.pnluserInfoleft.Location.Y;
            this.pnluserInfoleft.Controls.Add(_ucUserInfo);

            this._ucLatestNotice = new UcLatestNotice();
            this._ucLatestNotice.BackColor = Color.White;
            this._ucLatestNotice.CtrlTitle = "消息管理";
            this._ucLatestNotice.DrawLineColor = Color.FromArgb(194, 217, 244);
            this._ucLatestNotice.ErrorInfo = "你还没有下载数据,赶紧";
            this._ucLatestNotice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this._ucLatestNotice.Location = new System.Drawing.Point(1, 1);
            this._ucLatestNotice.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._ucLatestNotice.Name = "ucLatestNotice1";
            // Dock Fill takes effect once the control is added, so the Size and Location above are
            // overridden. The same applies to the rank controls below.
            this._ucLatestNotice.Size = new System.Drawing.Size(226, 261);        
            this._ucLatestNotice.Dock = DockStyle.Fill;
            // pboxMessageMore was added to this panel first, so it keeps the front z-order and
            // stays clickable above the filled notice control.
            this.pnRightMessaget.Controls.Add(this._ucLatestNotice);

           

            this._ucLoginRanks = new UCLoginRanks();
            this._ucLoginRanks.Dock = DockStyle.Fill;
            this._ucLoginRanks.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this._ucLoginRanks.Location = new System.Drawing.Point(3, 223);
            this._ucLoginRanks.Name = "ucLoginRanks1";
            this._ucLoginRanks.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._ucLoginRanks.Size = new System.Drawing.Size(414, 397);
            this.pnlleftSum.Controls.Add(this._ucLoginRanks);

            // Upload ranks go into pnlrightUpload, under the messages. Download ranks go into
            // pnlmiddleTongJi.
            this._ucResourceUploadRanks = new UcResourceUploadRanks();
            this._ucResourceUploadRanks.CtrlTitle = "上传排行榜";
            this._ucResourceUploadRanks.Dock = DockStyle.Fill;
            this._ucResourceUploadRanks.DrawLineColor = Color.FromArgb(194, 217, 244);
            this._ucResourceUploadRanks.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this._ucResourceUploadRanks.Location = new System.Drawing.Point(18, 0);
            this._ucResourceUploadRanks.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._ucResourceUploadRanks.Name = "ucResourceUploadRanks1";
            this._ucResourceUploadRanks.Size = new System.Drawing.Size(428, 240);
            // pboxResMore was added first, so it stays in front of the filled ranks control.
            this.pnlrightUpload.Controls.Add(this._ucResourceUploadRanks);

            this._ucResourceDownloadRanks = new UcResourceDownloadRanks();
            this._ucResourceDownloadRanks.CtrlTitle = "下载排行榜";
            this._ucResourceDownloadRanks.Dock = DockStyle.Fill;
            this._ucResourceDownloadRanks.DrawLineColor = Color.FromArgb(194, 217, 244);
            this._ucResourceDownloadRanks.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this._ucResourceDownloadRanks.Location = new System.Drawing.Point(18, 0);
            this._ucResourceDownloadRanks.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._ucResourceDownloadRanks.Name = "ucResourceDownloadRanks1";
            this._ucResourceDownloadRanks.Size = new System.Drawing.Size(428, 240);
            this._ucResourceDownloadRanks.Visible = true;
            this.pnlmiddleTongJi.Controls.Add(this._ucResourceDownloadRanks);
            // Both "more" buttons get the same image resource.
            pboxMessageMore.SetImage(_ => _.Image, ImageResource.core_main_more);
            pboxResMore.SetImage(_ => _.Image, ImageResource.core_main_more);
            // Handlers are attached with +=, so a second InitControl call makes one click run
            // PerformClick twice.
            pboxResMore.Click += this.pboxResMore_Click;
            this.pboxMessageMore.Click += this.pboxMessageMore_Click;

        }

        /// <summary>
        /// The name must match a module key known to IMainViewService. The service is resolved from
        /// the container on every click.
        /// </summary>
        private void pboxMessageMore_Click(object sender, EventArgs e)
        {
            // The key is passed to PerformClick as is; nothing here checks it before the call.
            var name = "moduleOrgManMessageCenter";
            var mainService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
            mainService.PerformClick(name);
        }

        /// <summary>
        /// Works like pboxMessageMore_Click, with only the module key below being different.
        /// </summary>
        private void pboxResMore_Click(object sender, EventArgs e)
        {
            var name = "moduleOrgManResourceManage";
            var mainService = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IMainViewService>();
            mainService.PerformClick(name);
        }

        /// <summary>
        /// Disposes components only when it is not null. The panels and the controls InitControl
        /// adds sit in this control's Controls tree, so base.Dispose disposes them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 1024x687 page. Layout is suspended while bounds and anchors are set, then
        /// resumed with false, so no layout pass is forced right away. panel6 starts at (252, 20),
        /// so the message panel's own (533, 2) puts it at X 785 on the page.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlleftSum = new System.Windows.Forms.Panel();
            this.pnlrightUpload = new System.Windows.Forms.Panel();
            this.pboxResMore = new System.Windows.Forms.PictureBox();
            this.pnlmiddleTongJi = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnRightMessaget = new System.Windows.Forms.Panel();
            this.pboxMessageMore = new System.Windows.Forms.PictureBox();
            this.pnluserInfoleft = new DorlaTo.Common.Controls.CustomPanle.PanleLinear();
            this.pnlrightUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxResMore)).BeginInit();
            this.panel6.SuspendLayout();
            this.pnRightMessaget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMessageMore)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlleftSum
            // 
            this.pnlleftSum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlleftSum.BackColor = System.Drawing.Color.Transparent;
            this.pnlleftSum.Location = new System.Drawing.Point(11, 242);
            this.pnlleftSum.Name = "pnlleftSum";
            this.pnlleftSum.Size = new System.Drawing.Size(235, 430);
            this.pnlleftSum.TabIndex = 1;
            // 
            // pnlrightUpload
            // 
            this.pnlrightUpload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pnlrightUpload.BackColor = System.Drawing.Color.Transparent;
            this.pnlrightUpload.Controls.Add(this.pboxResMore);
            this.pnlrightUpload.Location = new System.Drawing.Point(533, 276);
            this.pnlrightUpload.Name = "pnlrightUpload";
            this.pnlrightUpload.Size = new System.Drawing.Size(230, 376);
            this.pnlrightUpload.TabIndex = 3;
            // 
            // pboxResMore
            // 
            this.pboxResMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxResMore.Location = new System.Drawing.Point(202, 12);
            this.pboxResMore.Name = "pboxResMore";
            this.pboxResMore.Size = new System.Drawing.Size(16, 16);
            this.pboxResMore.TabIndex = 1;
            this.pboxResMore.TabStop = false;
            // 
            // pnlmiddleTongJi
            // 
            this.pnlmiddleTongJi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlmiddleTongJi.BackColor = System.Drawing.Color.Transparent;
            this.pnlmiddleTongJi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlmiddleTongJi.Location = new System.Drawing.Point(2, 2);
            this.pnlmiddleTongJi.Name = "pnlmiddleTongJi";
            this.pnlmiddleTongJi.Size = new System.Drawing.Size(525, 650);
            this.pnlmiddleTongJi.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel6.Controls.Add(this.pnlmiddleTongJi);
            this.panel6.Controls.Add(this.pnlrightUpload);
            this.panel6.Controls.Add(this.pnRightMessaget);
            this.panel6.Location = new System.Drawing.Point(252, 20);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(772, 664);
            this.panel6.TabIndex = 5;
            // 
            // pnRightMessaget
            // 
            this.pnRightMessaget.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnRightMessaget.BackColor = System.Drawing.Color.Transparent;
            this.pnRightMessaget.Controls.Add(this.pboxMessageMore);
            this.pnRightMessaget.Location = new System.Drawing.Point(533, 2);
            this.pnRightMessaget.Name = "pnRightMessaget";
            this.pnRightMessaget.Size = new System.Drawing.Size(230, 265);
            this.pnRightMessaget.TabIndex = 4;
            // 
            // pboxMessageMore
            // 
            this.pboxMessageMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxMessageMore.Location = new System.Drawing.Point(202, 11);
            this.pboxMessageMore.Name = "pboxMessageMore";
            this.pboxMessageMore.Size = new System.Drawing.Size(16, 16);
            this.pboxMessageMore.TabIndex = 0;
            this.pboxMessageMore.TabStop = false;
            // 
            // pnluserInfoleft
            // 
            this.pnluserInfoleft.Back = System.Drawing.Color.Empty;
            this.pnluserInfoleft.BackColor = System.Drawing.Color.Transparent;
            this.pnluserInfoleft.Location = new System.Drawing.Point(12, 22);
            this.pnluserInfoleft.MatrixRound = 80;
            this.pnluserInfoleft.Name = "pnluserInfoleft";
            this.pnluserInfoleft.Size = new System.Drawing.Size(235, 209);
            this.pnluserInfoleft.TabIndex = 0;
            // 
            // UcHomeNewPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 239, 242);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pnlleftSum);
            this.Controls.Add(this.pnluserInfoleft);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "UcHomeNewPage";
            this.Size = new System.Drawing.Size(1024, 687);
            this.pnlrightUpload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxResMore)).EndInit();
            this.panel6.ResumeLayout(false);
            this.pnRightMessaget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxMessageMore)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
