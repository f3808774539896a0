namespace DorlaTo.Core.View
{
    partial class Form3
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
            this.components = new System.ComponentModel.Container();
            this.pctLogo = new System.Windows.Forms.PictureBox();
            this.btnSz = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.btnPiFu = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.btnGongJuXiang = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.btnfgx = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.btnOrgManMessageCenter = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.btnOrgManStatisticalReturns = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.btnOrgManResourceManage = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.btnOrgManAccountManage = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.pctRight = new System.Windows.Forms.Panel();
            this.btnCeShi = new System.Windows.Forms.Button();
            this.pnlContent = new Microsoft.Samples.CurvedPanel();
            this.ssrStatus = new System.Windows.Forms.StatusStrip();
            this.tlsConnectin = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsNull = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tlsMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsNull2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsXiaZai = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsNull3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pctRightCorner = new System.Windows.Forms.PictureBox();
            this.btnOrgManHomepage = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.ctmSz = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlsSheZhi = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsBangZhu = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsFanKui = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsGuanYu = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tlsZhuXiao = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsonlineupdate = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ctnSetup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlsShowSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTools = new System.Windows.Forms.Panel();
            this.btnOrgManPersonalCenter = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.btnDownloading = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.pctRight.SuspendLayout();
            this.ssrStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctRightCorner)).BeginInit();
            this.ctmSz.SuspendLayout();
            this.ctnSetup.SuspendLayout();
            this.pnlTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(6, 8);
            this.lblTitle.Size = new System.Drawing.Size(149, 12);
            this.lblTitle.Text = "LanvoTia3.0 机构管理端";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(855, 1);
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(3, 25);
            this.pctLogo.Name = "pctLogo";
            this.pctLogo.Size = new System.Drawing.Size(125, 70);
            this.pctLogo.TabIndex = 45;
            this.pctLogo.TabStop = false;
            // 
            // btnSz
            // 
            this.btnSz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSz.BackColor = System.Drawing.Color.Transparent;
            this.btnSz.IsSelected = false;
            this.btnSz.Location = new System.Drawing.Point(799, 3);
            this.btnSz.Name = "btnSz";
            this.btnSz.Size = new System.Drawing.Size(18, 18);
            this.btnSz.TabIndex = 47;
            this.btnSz.Text = "imageButton2";
            // 
            // btnPiFu
            // 
            this.btnPiFu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPiFu.BackColor = System.Drawing.Color.Transparent;
            this.btnPiFu.IsSelected = false;
            this.btnPiFu.Location = new System.Drawing.Point(827, 3);
            this.btnPiFu.Name = "btnPiFu";
            this.btnPiFu.Size = new System.Drawing.Size(18, 18);
            this.btnPiFu.TabIndex = 48;
            this.btnPiFu.Text = "imageButton3";
            // 
            // btnGongJuXiang
            // 
            this.btnGongJuXiang.BackColor = System.Drawing.Color.Transparent;
            this.btnGongJuXiang.IsSelected = false;
            this.btnGongJuXiang.Location = new System.Drawing.Point(456, 0);
            this.btnGongJuXiang.Name = "btnGongJuXiang";
            this.btnGongJuXiang.Size = new System.Drawing.Size(72, 72);
            this.btnGongJuXiang.TabIndex = 50;
            this.btnGongJuXiang.Text = "imageButton5";
            // 
            // btnfgx
            // 
            this.btnfgx.BackColor = System.Drawing.Color.Transparent;
            this.btnfgx.IsSelected = false;
            this.btnfgx.Location = new System.Drawing.Point(300, 0);
            this.btnfgx.Name = "btnfgx";
            this.btnfgx.Size = new System.Drawing.Size(3, 70);
            this.btnfgx.TabIndex = 51;
            this.btnfgx.Text = "imageButton6";
            // 
            // btnOrgManMessageCenter
            // 
            this.btnOrgManMessageCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnOrgManMessageCenter.IsSelected = false;
            this.btnOrgManMessageCenter.Location = new System.Drawing.Point(225, 0);
            this.btnOrgManMessageCenter.Name = "btnOrgManMessageCenter";
            this.btnOrgManMessageCenter.Size = new System.Drawing.Size(72, 72);
            this.btnOrgManMessageCenter.TabIndex = 52;
            this.btnOrgManMessageCenter.Text = "imageButton7";
            // 
            // btnOrgManStatisticalReturns
            // 
            this.btnOrgManStatisticalReturns.BackColor = System.Drawing.Color.Transparent;
            this.btnOrgManStatisticalReturns.IsSelected = false;
            this.btnOrgManStatisticalReturns.Location = new System.Drawing.Point(306, 0);
            this.btnOrgManStatisticalReturns.Name = "btnOrgManStatisticalReturns";
            this.btnOrgManStatisticalReturns.Size = new System.Drawing.Size(72, 72);
            this.btnOrgManStatisticalReturns.TabIndex = 53;
            this.btnOrgManStatisticalReturns.Text = "imageButton8";
            // 
            // btnOrgManResourceManage
            // 
            this.btnOrgManResourceManage.BackColor = System.Drawing.Color.Transparent;
            this.btnOrgManResourceManage.IsSelected = false;
            this.btnOrgManResourceManage.Location = new System.Drawing.Point(150, 0);
            this.btnOrgManResourceManage.Name = "btnOrgManResourceManage";
            this.btnOrgManResourceManage.Size = new System.Drawing.Size(72, 72);
            this.btnOrgManResourceManage.TabIndex = 54;
            this.btnOrgManResourceManage.Text = "imageButton9";
            // 
            // btnOrgManAccountManage
            // 
            this.btnOrgManAccountManage.BackColor = System.Drawing.Color.Transparent;
            this.btnOrgManAccountManage.IsSelected = false;
            this.btnOrgManAccountManage.Location = new System.Drawing.Point(75, 0);
            this.btnOrgManAccountManage.Name = "btnOrgManAccountManage";
            this.btnOrgManAccountManage.Size = new System.Drawing.Size(72, 72);
            this.btnOrgManAccountManage.TabIndex = 55;
            this.btnOrgManAccountManage.Text = "imageButton10";
            // 
            // pctRight
            // 
            this.pctRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pctRight.Controls.Add(this.btnCeShi);
            this.pctRight.Location = new System.Drawing.Point(818, 20);
            this.pctRight.Name = "pctRight";
            this.pctRight.Size = new System.Drawing.Size(147, 80);
            this.pctRight.TabIndex = 56;
            // 
            // btnCeShi
            // 
            this.btnCeShi.ForeColor = System.Drawing.Color.Black;
            this.btnCeShi.Location = new System.Drawing.Point(56, 28);
            this.btnCeShi.Name = "btnCeShi";
            this.btnCeShi.Size = new System.Drawing.Size(75, 23);
            this.btnCeShi.TabIndex = 58;
            this.btnCeShi.Text = "测试";
            this.btnCeShi.UseVisualStyleBackColor = true;
            this.btnCeShi.Visible = false;
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlContent.BottomMargin = 1;
            this.pnlContent.FillColor = System.Drawing.Color.White;
            this.pnlContent.FillTransparency = 1D;
            this.pnlContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(141)))), ((int)(((byte)(241)))));
            this.pnlContent.LeftMargin = 1;
            this.pnlContent.Location = new System.Drawing.Point(2, 100);
            this.pnlContent.LowerLeftCornerRadius = 6;
            this.pnlContent.LowerRightCornerRadius = 6;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.RightMargin = 1;
            this.pnlContent.Size = new System.Drawing.Size(966, 605);
            this.pnlContent.TabIndex = 57;
            this.pnlContent.Text = "curvedPanel1";
            this.pnlContent.TopMargin = 1;
            this.pnlContent.UpperLeftCornerRadius = 6;
            this.pnlContent.UpperRightCornerRadius = 6;
            // 
            // ssrStatus
            // 
            this.ssrStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ssrStatus.AutoSize = false;
            this.ssrStatus.BackColor = System.Drawing.Color.Transparent;
            this.ssrStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.ssrStatus.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ssrStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsConnectin,
            this.tlsNull,
            this.tlsProgressBar,
            this.tlsMessage,
            this.tlsNull2,
            this.tlsXiaZai,
            this.tlsNull3});
            this.ssrStatus.Location = new System.Drawing.Point(5, 706);
            this.ssrStatus.Name = "ssrStatus";
            this.ssrStatus.ShowItemToolTips = true;
            this.ssrStatus.Size = new System.Drawing.Size(960, 20);
            this.ssrStatus.SizingGrip = false;
            this.ssrStatus.TabIndex = 0;
            // 
            // tlsConnectin
            // 
            this.tlsConnectin.Name = "tlsConnectin";
            this.tlsConnectin.Size = new System.Drawing.Size(41, 15);
            this.tlsConnectin.Text = "已联网";
            // 
            // tlsNull
            // 
            this.tlsNull.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsNull.Name = "tlsNull";
            this.tlsNull.Size = new System.Drawing.Size(804, 15);
            this.tlsNull.Spring = true;
            // 
            // tlsProgressBar
            // 
            this.tlsProgressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(141)))), ((int)(((byte)(241)))));
            this.tlsProgressBar.Enabled = false;
            this.tlsProgressBar.ForeColor = System.Drawing.Color.White;
            this.tlsProgressBar.Name = "tlsProgressBar";
            this.tlsProgressBar.Size = new System.Drawing.Size(100, 14);
            this.tlsProgressBar.Visible = false;
            // 
            // tlsMessage
            // 
            this.tlsMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsMessage.Name = "tlsMessage";
            this.tlsMessage.Size = new System.Drawing.Size(0, 15);
            this.tlsMessage.Text = "消息";
            this.tlsMessage.ToolTipText = "消息";
            this.tlsMessage.Visible = false;
            // 
            // tlsNull2
            // 
            this.tlsNull2.AutoSize = false;
            this.tlsNull2.Name = "tlsNull2";
            this.tlsNull2.Size = new System.Drawing.Size(30, 15);
            // 
            // tlsXiaZai
            // 
            this.tlsXiaZai.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsXiaZai.Name = "tlsXiaZai";
            this.tlsXiaZai.Size = new System.Drawing.Size(0, 15);
            this.tlsXiaZai.Text = "下载管理";
            this.tlsXiaZai.ToolTipText = "下载管理";
            // 
            // tlsNull3
            // 
            this.tlsNull3.AutoSize = false;
            this.tlsNull3.Name = "tlsNull3";
            this.tlsNull3.Size = new System.Drawing.Size(70, 15);
            // 
            // pctRightCorner
            // 
            this.pctRightCorner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pctRightCorner.Location = new System.Drawing.Point(954, 713);
            this.pctRightCorner.Name = "pctRightCorner";
            this.pctRightCorner.Size = new System.Drawing.Size(10, 10);
            this.pctRightCorner.TabIndex = 0;
            this.pctRightCorner.TabStop = false;
            // 
            // btnOrgManHomepage
            // 
            this.btnOrgManHomepage.BackColor = System.Drawing.Color.Transparent;
            this.btnOrgManHomepage.IsSelected = false;
            this.btnOrgManHomepage.Location = new System.Drawing.Point(0, 0);
            this.btnOrgManHomepage.Name = "btnOrgManHomepage";
            this.btnOrgManHomepage.Size = new System.Drawing.Size(72, 72);
            this.btnOrgManHomepage.TabIndex = 47;
            this.btnOrgManHomepage.Text = "imageButton1";
            // 
            // ctmSz
            // 
            this.ctmSz.DropShadowEnabled = false;
            this.ctmSz.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctmSz.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsSheZhi,
            this.tlsBangZhu,
            this.tlsFanKui,
            this.tlsGuanYu,
            this.tlsSeparator,
            this.tlsZhuXiao});
            this.ctmSz.Name = "ctmSz";
            this.ctmSz.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ctmSz.ShowImageMargin = false;
            this.ctmSz.Size = new System.Drawing.Size(94, 120);
            // 
            // tlsSheZhi
            // 
            this.tlsSheZhi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsSheZhi.Name = "tlsSheZhi";
            this.tlsSheZhi.Size = new System.Drawing.Size(93, 22);
            this.tlsSheZhi.Text = "  设置";
            // 
            // tlsBangZhu
            // 
            this.tlsBangZhu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsBangZhu.Name = "tlsBangZhu";
            this.tlsBangZhu.Size = new System.Drawing.Size(93, 22);
            this.tlsBangZhu.Text = "  注销";
            // 
            // tlsFanKui
            // 
            this.tlsFanKui.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsFanKui.Name = "tlsFanKui";
            this.tlsFanKui.Size = new System.Drawing.Size(93, 22);
            this.tlsFanKui.Text = "  反馈";
            // 
            // tlsGuanYu
            // 
            this.tlsGuanYu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsGuanYu.Name = "tlsGuanYu";
            this.tlsGuanYu.Size = new System.Drawing.Size(93, 22);
            this.tlsGuanYu.Text = "  关于";
            // 
            // tlsSeparator
            // 
            this.tlsSeparator.Name = "tlsSeparator";
            this.tlsSeparator.Size = new System.Drawing.Size(90, 6);
            // 
            // tlsZhuXiao
            // 
            this.tlsZhuXiao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsZhuXiao.Name = "tlsZhuXiao";
            this.tlsZhuXiao.Size = new System.Drawing.Size(93, 22);
            this.tlsZhuXiao.Text = "注销退出";
            // 
            // tlsonlineupdate
            // 
            this.tlsonlineupdate.Name = "tlsonlineupdate";
            this.tlsonlineupdate.Size = new System.Drawing.Size(105, 22);
            this.tlsonlineupdate.Text = "  在线升级";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "DorlaTo3.0客户端";
            this.notifyIcon1.ContextMenuStrip = this.ctnSetup;
            this.notifyIcon1.Text = "DorlaTo3.0 客户端";
            // 
            // ctnSetup
            // 
            this.ctnSetup.AutoSize = false;
            this.ctnSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.ctnSetup.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctnSetup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsShowSetup,
            this.tlsClose});
            this.ctnSetup.Name = "ctnSetup";
            this.ctnSetup.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ctnSetup.ShowImageMargin = false;
            this.ctnSetup.Size = new System.Drawing.Size(70, 50);
            // 
            // tlsShowSetup
            // 
            this.tlsShowSetup.Name = "tlsShowSetup";
            this.tlsShowSetup.Size = new System.Drawing.Size(93, 22);
            this.tlsShowSetup.Text = "系统配置";
            this.tlsShowSetup.Click += new System.EventHandler(this.tlsShowSetup_Click);
            // 
            // tlsClose
            // 
            this.tlsClose.Name = "tlsClose";
            this.tlsClose.Size = new System.Drawing.Size(93, 22);
            this.tlsClose.Text = "  退出";
            this.tlsClose.Click += new System.EventHandler(this.tlsClose_Click);
            // 
            // pnlTools
            // 
            this.pnlTools.Controls.Add(this.btnOrgManHomepage);
            this.pnlTools.Controls.Add(this.btnOrgManAccountManage);
            this.pnlTools.Controls.Add(this.btnOrgManResourceManage);
            this.pnlTools.Controls.Add(this.btnOrgManStatisticalReturns);
            this.pnlTools.Controls.Add(this.btnOrgManMessageCenter);
            this.pnlTools.Controls.Add(this.btnOrgManPersonalCenter);
            this.pnlTools.Controls.Add(this.btnfgx);
            this.pnlTools.Controls.Add(this.btnGongJuXiang);
            this.pnlTools.Controls.Add(this.btnDownloading);
            this.pnlTools.Location = new System.Drawing.Point(128, 23);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(689, 72);
            this.pnlTools.TabIndex = 0;
            // 
            // btnOrgManPersonalCenter
            // 
            this.btnOrgManPersonalCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnOrgManPersonalCenter.IsSelected = false;
            this.btnOrgManPersonalCenter.Location = new System.Drawing.Point(381, 0);
            this.btnOrgManPersonalCenter.Name = "btnOrgManPersonalCenter";
            this.btnOrgManPersonalCenter.Size = new System.Drawing.Size(72, 72);
            this.btnOrgManPersonalCenter.TabIndex = 56;
            this.btnOrgManPersonalCenter.Text = "imageButton5";
            // 
            // btnDownloading
            // 
            this.btnDownloading.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloading.IsSelected = false;
            this.btnDownloading.Location = new System.Drawing.Point(531, 0);
            this.btnDownloading.Name = "btnDownloading";
            this.btnDownloading.Size = new System.Drawing.Size(72, 72);
            this.btnDownloading.TabIndex = 57;
            this.btnDownloading.Text = "imageButton4";
            // 
            // Form3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(141)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(970, 728);
            this.Controls.Add(this.pnlTools);
            this.Controls.Add(this.pctRightCorner);
            this.Controls.Add(this.ssrStatus);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pctRight);
            this.Controls.Add(this.btnPiFu);
            this.Controls.Add(this.btnSz);
            this.Controls.Add(this.pctLogo);
            this.Font = new System.Drawing.Font("SimSun", 9F);
            this.ForeColor = System.Drawing.Color.White;
            this.MinimumSize = new System.Drawing.Size(970, 726);
            this.Name = "Form3";
            this.Text = "LanvoTia3.0机构管理端";
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnSz, 0);
            this.Controls.SetChildIndex(this.btnPiFu, 0);
            this.Controls.SetChildIndex(this.pctRight, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.Controls.SetChildIndex(this.ssrStatus, 0);
            this.Controls.SetChildIndex(this.pctRightCorner, 0);
            this.Controls.SetChildIndex(this.pnlTools, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.pctRight.ResumeLayout(false);
            this.ssrStatus.ResumeLayout(false);
            this.ssrStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctRightCorner)).EndInit();
            this.ctmSz.ResumeLayout(false);
            this.ctnSetup.ResumeLayout(false);
            this.pnlTools.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pctLogo;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnSz;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnPiFu;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnGongJuXiang;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnfgx;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnOrgManMessageCenter;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnOrgManStatisticalReturns;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnOrgManResourceManage;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnOrgManAccountManage;
        private System.Windows.Forms.Panel pctRight;
        private Microsoft.Samples.CurvedPanel pnlContent;
        private System.Windows.Forms.StatusStrip ssrStatus;
        private System.Windows.Forms.ToolStripStatusLabel tlsConnectin;
        private System.Windows.Forms.ToolStripStatusLabel tlsNull;
        private System.Windows.Forms.ToolStripStatusLabel tlsMessage;
        private System.Windows.Forms.ToolStripStatusLabel tlsXiaZai;
        private System.Windows.Forms.PictureBox pctRightCorner;
        private System.Windows.Forms.Button btnCeShi;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnOrgManHomepage;
        private System.Windows.Forms.ContextMenuStrip ctmSz;
        private System.Windows.Forms.ToolStripMenuItem tlsSheZhi;
        private System.Windows.Forms.ToolStripMenuItem tlsBangZhu;
        private System.Windows.Forms.ToolStripMenuItem tlsFanKui;
        private System.Windows.Forms.ToolStripMenuItem tlsGuanYu;
        private System.Windows.Forms.ToolStripSeparator tlsSeparator;
        private System.Windows.Forms.ToolStripMenuItem tlsZhuXiao;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip ctnSetup;
        private System.Windows.Forms.ToolStripMenuItem tlsShowSetup;
        private System.Windows.Forms.ToolStripMenuItem tlsClose;
        private System.Windows.Forms.ToolStripStatusLabel tlsNull2;
        private System.Windows.Forms.ToolStripStatusLabel tlsNull3;
        private System.Windows.Forms.ToolStripProgressBar tlsProgressBar;
        private System.Windows.Forms.Panel pnlTools;
        private System.Windows.Forms.ToolStripMenuItem tlsonlineupdate;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnOrgManPersonalCenter;
        private DorlaTo.Common.Controls.CustomButton.ImageButton btnDownloading;
    }
}
