namespace DorlaTo.Core.View
{
    partial class FrmSetup
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContent = new System.Windows.Forms.Panel();
            this.chkMaxState = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkStart = new System.Windows.Forms.CheckBox();
            this.btnCancel = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.btnSave = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.borderPanel1 = new DorlaTo.Common.Controls.BorderPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.gbButton = new System.Windows.Forms.GroupBox();
            this.rdoExit = new System.Windows.Forms.RadioButton();
            this.rdoMin = new System.Windows.Forms.RadioButton();
            this.gbTop = new System.Windows.Forms.GroupBox();
            this.chkDelResource = new System.Windows.Forms.CheckBox();
            this.chkCloseMainForm = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pspliter)).BeginInit();
            this.pnlContent.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.gbTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbxClose
            // 
            this.pbxClose.Location = new System.Drawing.Point(412, 9);
            // 
            // pspliter
            // 
            this.pspliter.Location = new System.Drawing.Point(396, 0);
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.chkMaxState);
            this.pnlContent.Controls.Add(this.label1);
            this.pnlContent.Controls.Add(this.chkStart);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.pnlContent.Controls.Add(this.btnSave);
            this.pnlContent.Controls.Add(this.borderPanel1);
            this.pnlContent.Controls.Add(this.label2);
            this.pnlContent.Controls.Add(this.gbButton);
            this.pnlContent.Controls.Add(this.gbTop);
            this.pnlContent.Location = new System.Drawing.Point(3, 32);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(435, 265);
            this.pnlContent.TabIndex = 2;
            // 
            // chkMaxState
            // 
            this.chkMaxState.AutoSize = true;
            this.chkMaxState.Checked = true;
            this.chkMaxState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaxState.Location = new System.Drawing.Point(99, 164);
            this.chkMaxState.Name = "chkMaxState";
            this.chkMaxState.Size = new System.Drawing.Size(156, 16);
            this.chkMaxState.TabIndex = 12;
            this.chkMaxState.Text = "登录时客户端最大化显示";
            this.chkMaxState.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "显示设置:";
            // 
            // chkStart
            // 
            this.chkStart.AutoSize = true;
            this.chkStart.Location = new System.Drawing.Point(99, 194);
            this.chkStart.Name = "chkStart";
            this.chkStart.Size = new System.Drawing.Size(96, 16);
            this.chkStart.TabIndex = 10;
            this.chkStart.Text = "开机自动启动";
            this.chkStart.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DownFontColor = System.Drawing.Color.Black;
            this.btnCancel.DownImage = null;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HandleEvent = true;
            this.btnCancel.HoverFontColor = System.Drawing.Color.Black;
            this.btnCancel.HoverImage = null;
            this.btnCancel.IsDefault1 = false;
            this.btnCancel.Location = new System.Drawing.Point(229, 227);
            this.btnCancel.Mode = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalFontColor = System.Drawing.Color.Black;
            this.btnCancel.NormalImage = null;
            this.btnCancel.Selected = false;
            this.btnCancel.SelectedFontColor = System.Drawing.Color.Black;
            this.btnCancel.SelectedImage = null;
            this.btnCancel.Size = new System.Drawing.Size(68, 30);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.DownFontColor = System.Drawing.Color.Black;
            this.btnSave.DownImage = null;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.HandleEvent = true;
            this.btnSave.HoverFontColor = System.Drawing.Color.Black;
            this.btnSave.HoverImage = null;
            this.btnSave.IsDefault1 = false;
            this.btnSave.Location = new System.Drawing.Point(122, 227);
            this.btnSave.Mode = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalFontColor = System.Drawing.Color.Black;
            this.btnSave.NormalImage = null;
            this.btnSave.Selected = false;
            this.btnSave.SelectedFontColor = System.Drawing.Color.Black;
            this.btnSave.SelectedImage = null;
            this.btnSave.Size = new System.Drawing.Size(68, 30);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // borderPanel1
            // 
            this.borderPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(234)))), ((int)(((byte)(249)))));
            this.borderPanel1.BorderColor = System.Drawing.Color.Empty;
            this.borderPanel1.BorderWidth = 0;
            this.borderPanel1.Location = new System.Drawing.Point(0, 220);
            this.borderPanel1.Name = "borderPanel1";
            this.borderPanel1.Size = new System.Drawing.Size(436, 1);
            this.borderPanel1.TabIndex = 7;
            this.borderPanel1.UseCustomDraw = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "启动设置:";
            // 
            // gbButton
            // 
            this.gbButton.Controls.Add(this.rdoExit);
            this.gbButton.Controls.Add(this.rdoMin);
            this.gbButton.Location = new System.Drawing.Point(20, 87);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(401, 56);
            this.gbButton.TabIndex = 1;
            this.gbButton.TabStop = false;
            this.gbButton.Text = "关闭设置:";
            // 
            // rdoExit
            // 
            this.rdoExit.AutoSize = true;
            this.rdoExit.Location = new System.Drawing.Point(212, 27);
            this.rdoExit.Name = "rdoExit";
            this.rdoExit.Size = new System.Drawing.Size(71, 16);
            this.rdoExit.TabIndex = 1;
            this.rdoExit.TabStop = true;
            this.rdoExit.Text = "退出系统";
            this.rdoExit.UseVisualStyleBackColor = true;
            // 
            // rdoMin
            // 
            this.rdoMin.AutoSize = true;
            this.rdoMin.Location = new System.Drawing.Point(29, 27);
            this.rdoMin.Name = "rdoMin";
            this.rdoMin.Size = new System.Drawing.Size(131, 16);
            this.rdoMin.TabIndex = 0;
            this.rdoMin.TabStop = true;
            this.rdoMin.Text = "最小化到系统托盘区";
            this.rdoMin.UseVisualStyleBackColor = true;
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.chkDelResource);
            this.gbTop.Controls.Add(this.chkCloseMainForm);
            this.gbTop.Location = new System.Drawing.Point(20, 16);
            this.gbTop.Name = "gbTop";
            this.gbTop.Size = new System.Drawing.Size(401, 56);
            this.gbTop.TabIndex = 0;
            this.gbTop.TabStop = false;
            this.gbTop.Text = "提示设置:";
            // 
            // chkDelResource
            // 
            this.chkDelResource.AutoSize = true;
            this.chkDelResource.Location = new System.Drawing.Point(212, 25);
            this.chkDelResource.Name = "chkDelResource";
            this.chkDelResource.Size = new System.Drawing.Size(120, 16);
            this.chkDelResource.TabIndex = 1;
            this.chkDelResource.Text = "删除资源出现提示";
            this.chkDelResource.UseVisualStyleBackColor = true;
            this.chkDelResource.Visible = false;
            // 
            // chkCloseMainForm
            // 
            this.chkCloseMainForm.AutoSize = true;
            this.chkCloseMainForm.Location = new System.Drawing.Point(27, 25);
            this.chkCloseMainForm.Name = "chkCloseMainForm";
            this.chkCloseMainForm.Size = new System.Drawing.Size(156, 16);
            this.chkCloseMainForm.TabIndex = 0;
            this.chkCloseMainForm.Text = "关闭客户端窗口出现提示";
            this.chkCloseMainForm.UseVisualStyleBackColor = true;
            // 
            // FrmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(442, 302);
            this.Controls.Add(this.pnlContent);
            this.Name = "FrmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Controls.SetChildIndex(this.pbxClose, 0);
            this.Controls.SetChildIndex(this.pspliter, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pspliter)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.gbButton.PerformLayout();
            this.gbTop.ResumeLayout(false);
            this.gbTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
