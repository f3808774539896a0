namespace DorlaTo.Core.View
{
    partial class FrmORGLoginNew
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
            this.pboxsavepassword = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.pboxuparrow = new System.Windows.Forms.PictureBox();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.pboxusernameright = new System.Windows.Forms.PictureBox();
            this.pnluserbjmiddle = new System.Windows.Forms.Panel();
            this.pboxpaswordright = new System.Windows.Forms.PictureBox();
            this.pboxpaswordleft = new System.Windows.Forms.PictureBox();
            this.pnlpaswordMiddle = new System.Windows.Forms.Panel();
            this.lblpassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.pboxusernameleft = new System.Windows.Forms.PictureBox();
            this.pctError = new System.Windows.Forms.PictureBox();
            this.llbActivie = new System.Windows.Forms.LinkLabel();
            this.btnProxy = new System.Windows.Forms.Button();
            this.picClose = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.picMin = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.llbPassword = new System.Windows.Forms.LinkLabel();
            this.chkPassword = new System.Windows.Forms.CheckBox();
            this.btnLogin = new DorlaTo.Common.Controls.CustomButton.PictureButtonEx();
            this.llbRegister = new System.Windows.Forms.LinkLabel();
            this.lblError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pboxsavepassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxuparrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxusernameright)).BeginInit();
            this.pnluserbjmiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxpaswordright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxpaswordleft)).BeginInit();
            this.pnlpaswordMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxusernameleft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogin)).BeginInit();
            this.SuspendLayout();
            // 
            // pboxsavepassword
            // 
            this.pboxsavepassword.BackColor = System.Drawing.Color.FromArgb(241, 245, 247);
            this.pboxsavepassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxsavepassword.Location = new System.Drawing.Point(92, 283);
            this.pboxsavepassword.Name = "pboxsavepassword";
            this.pboxsavepassword.Size = new System.Drawing.Size(18, 18);
            this.pboxsavepassword.TabIndex = 116;
            this.pboxsavepassword.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(241, 245, 247);
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(112, 282);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 117;
            this.label1.Text = "记住密码  ";
            // 
            // lblContent
            // 
            this.lblContent.BackColor = System.Drawing.Color.White;
            this.lblContent.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblContent.Location = new System.Drawing.Point(8, 6);
            this.lblContent.Margin = new System.Windows.Forms.Padding(0);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(161, 19);
            this.lblContent.TabIndex = 115;
            this.lblContent.Text = "用户名/手机/邮箱";
            this.lblContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxuparrow
            // 
            this.pboxuparrow.BackColor = System.Drawing.Color.White;
            this.pboxuparrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboxuparrow.Location = new System.Drawing.Point(173, 8);
            this.pboxuparrow.Name = "pboxuparrow";
            this.pboxuparrow.Size = new System.Drawing.Size(15, 15);
            this.pboxuparrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pboxuparrow.TabIndex = 96;
            this.pboxuparrow.TabStop = false;
            // 
            // txtAccount
            // 
            this.txtAccount.BackColor = System.Drawing.SystemColors.Window;
            this.txtAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAccount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAccount.Location = new System.Drawing.Point(8, 6);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(161, 19);
            this.txtAccount.TabIndex = 97;
            // 
            // pboxusernameright
            // 
            this.pboxusernameright.Location = new System.Drawing.Point(304, 181);
            this.pboxusernameright.Name = "pboxusernameright";
            this.pboxusernameright.Size = new System.Drawing.Size(5, 32);
            this.pboxusernameright.TabIndex = 111;
            this.pboxusernameright.TabStop = false;
            // 
            // pnluserbjmiddle
            // 
            this.pnluserbjmiddle.Controls.Add(this.lblContent);
            this.pnluserbjmiddle.Controls.Add(this.txtAccount);
            this.pnluserbjmiddle.Controls.Add(this.pboxuparrow);
            this.pnluserbjmiddle.Location = new System.Drawing.Point(112, 181);
            this.pnluserbjmiddle.Name = "pnluserbjmiddle";
            this.pnluserbjmiddle.Size = new System.Drawing.Size(192, 32);
            this.pnluserbjmiddle.TabIndex = 110;
            // 
            // pboxpaswordright
            // 
            this.pboxpaswordright.Location = new System.Drawing.Point(304, 231);
            this.pboxpaswordright.Name = "pboxpaswordright";
            this.pboxpaswordright.Size = new System.Drawing.Size(5, 32);
            this.pboxpaswordright.TabIndex = 114;
            this.pboxpaswordright.TabStop = false;
            // 
            // pboxpaswordleft
            // 
            this.pboxpaswordleft.Location = new System.Drawing.Point(92, 231);
            this.pboxpaswordleft.Name = "pboxpaswordleft";
            this.pboxpaswordleft.Size = new System.Drawing.Size(20, 32);
            this.pboxpaswordleft.TabIndex = 113;
            this.pboxpaswordleft.TabStop = false;
            // 
            // pnlpaswordMiddle
            // 
            this.pnlpaswordMiddle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlpaswordMiddle.Controls.Add(this.lblpassword);
            this.pnlpaswordMiddle.Controls.Add(this.txtPassword);
            this.pnlpaswordMiddle.Location = new System.Drawing.Point(112, 231);
            this.pnlpaswordMiddle.Name = "pnlpaswordMiddle";
            this.pnlpaswordMiddle.Size = new System.Drawing.Size(192, 32);
            this.pnlpaswordMiddle.TabIndex = 112;
            // 
            // lblpassword
            // 
            this.lblpassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblpassword.BackColor = System.Drawing.Color.White;
            this.lblpassword.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblpassword.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblpassword.Location = new System.Drawing.Point(7, 6);
            this.lblpassword.Margin = new System.Windows.Forms.Padding(0);
            this.lblpassword.Name = "lblpassword";
            this.lblpassword.Size = new System.Drawing.Size(159, 20);
            this.lblpassword.TabIndex = 94;
            this.lblpassword.Text = "密码";
            this.lblpassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.CausesValidation = false;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(10, 9);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ShortcutsEnabled = false;
            this.txtPassword.Size = new System.Drawing.Size(156, 14);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // pboxusernameleft
            // 
            this.pboxusernameleft.Location = new System.Drawing.Point(92, 181);
            this.pboxusernameleft.Name = "pboxusernameleft";
            this.pboxusernameleft.Size = new System.Drawing.Size(20, 32);
            this.pboxusernameleft.TabIndex = 109;
            this.pboxusernameleft.TabStop = false;
            // 
            // pctError
            // 
            this.pctError.Location = new System.Drawing.Point(96, 309);
            this.pctError.Name = "pctError";
            this.pctError.Size = new System.Drawing.Size(34, 34);
            this.pctError.TabIndex = 108;
            this.pctError.TabStop = false;
            this.pctError.Visible = false;
            // 
            // llbActivie
            // 
            this.llbActivie.AutoSize = true;
            this.llbActivie.BackColor = System.Drawing.Color.Transparent;
            this.llbActivie.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbActivie.ForeColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbActivie.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbActivie.LinkColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbActivie.Location = new System.Drawing.Point(94, 147);
            this.llbActivie.Name = "llbActivie";
            this.llbActivie.Size = new System.Drawing.Size(53, 12);
            this.llbActivie.TabIndex = 107;
            this.llbActivie.TabStop = true;
            this.llbActivie.Text = "激活帐号";
            this.llbActivie.Visible = false;
            // 
            // btnProxy
            // 
            this.btnProxy.Location = new System.Drawing.Point(122, 330);
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.Size = new System.Drawing.Size(75, 23);
            this.btnProxy.TabIndex = 106;
            this.btnProxy.Text = "代理";
            this.btnProxy.UseVisualStyleBackColor = true;
            this.btnProxy.Visible = false;
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.FromArgb(52, 87, 135);
            this.picClose.IsSelected = false;
            this.picClose.Location = new System.Drawing.Point(329, 23);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(36, 21);
            this.picClose.TabIndex = 105;
            this.picClose.TabStop = false;
            this.picClose.Text = "imageButton2";
            // 
            // picMin
            // 
            this.picMin.BackColor = System.Drawing.Color.FromArgb(52, 87, 135);
            this.picMin.IsSelected = false;
            this.picMin.Location = new System.Drawing.Point(293, 23);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(36, 21);
            this.picMin.TabIndex = 104;
            this.picMin.TabStop = false;
            this.picMin.Text = "imageButton1";
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.BackColor = System.Drawing.Color.Transparent;
            this.chkAuto.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkAuto.ForeColor = System.Drawing.Color.Black;
            this.chkAuto.Location = new System.Drawing.Point(232, 271);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(72, 16);
            this.chkAuto.TabIndex = 99;
            this.chkAuto.Text = "自动登录";
            this.chkAuto.UseVisualStyleBackColor = false;
            this.chkAuto.Visible = false;
            // 
            // llbPassword
            // 
            this.llbPassword.AutoSize = true;
            this.llbPassword.BackColor = System.Drawing.Color.FromArgb(241, 245, 247);
            this.llbPassword.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbPassword.ForeColor = System.Drawing.Color.FromArgb(83, 132, 164);
            this.llbPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbPassword.LinkColor = System.Drawing.Color.FromArgb(83, 132, 164);
            this.llbPassword.Location = new System.Drawing.Point(240, 285);
            this.llbPassword.Name = "llbPassword";
            this.llbPassword.Size = new System.Drawing.Size(65, 20);
            this.llbPassword.TabIndex = 102;
            this.llbPassword.TabStop = true;
            this.llbPassword.Text = "找回密码";
            // 
            // chkPassword
            // 
            this.chkPassword.AutoSize = true;
            this.chkPassword.BackColor = System.Drawing.Color.Transparent;
            this.chkPassword.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPassword.ForeColor = System.Drawing.Color.Black;
            this.chkPassword.Location = new System.Drawing.Point(114, 285);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(72, 16);
            this.chkPassword.TabIndex = 98;
            this.chkPassword.Text = "记住密码";
            this.chkPassword.UseVisualStyleBackColor = false;
            this.chkPassword.Visible = false;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(241, 245, 247);
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLogin.DisenabledImage = null;
            this.btnLogin.DownImage = null;
            this.btnLogin.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLogin.ForeColor = System.Drawing.Color.Black;
            this.btnLogin.HoverImage = null;
            this.btnLogin.Location = new System.Drawing.Point(141, 344);
            this.btnLogin.Mode = false;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = null;
            this.btnLogin.Selected = false;
            this.btnLogin.SelectedImage = null;
            this.btnLogin.Size = new System.Drawing.Size(110, 32);
            this.btnLogin.TabIndex = 100;
            this.btnLogin.TabStop = false;
            // 
            // llbRegister
            // 
            this.llbRegister.AutoSize = true;
            this.llbRegister.BackColor = System.Drawing.Color.Transparent;
            this.llbRegister.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbRegister.ForeColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbRegister.LinkColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbRegister.Location = new System.Drawing.Point(246, 322);
            this.llbRegister.Name = "llbRegister";
            this.llbRegister.Size = new System.Drawing.Size(53, 12);
            this.llbRegister.TabIndex = 101;
            this.llbRegister.TabStop = true;
            this.llbRegister.Text = "注册帐号";
            this.llbRegister.Visible = false;
            // 
            // lblError
            // 
            this.lblError.AutoEllipsis = true;
            this.lblError.BackColor = System.Drawing.Color.FromArgb(241, 245, 247);
            this.lblError.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(231, 60, 76);
            this.lblError.Location = new System.Drawing.Point(88, 306);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(235, 20);
            this.lblError.TabIndex = 103;
            this.lblError.Text = "您输入的密码错误！";
            // 
            // FrmORGLoginNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 445);
            this.Controls.Add(this.pboxsavepassword);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pboxusernameright);
            this.Controls.Add(this.pnluserbjmiddle);
            this.Controls.Add(this.pboxpaswordright);
            this.Controls.Add(this.pboxpaswordleft);
            this.Controls.Add(this.pnlpaswordMiddle);
            this.Controls.Add(this.pboxusernameleft);
            this.Controls.Add(this.pctError);
            this.Controls.Add(this.llbActivie);
            this.Controls.Add(this.btnProxy);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picMin);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.llbPassword);
            this.Controls.Add(this.chkPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.llbRegister);
            this.Controls.Add(this.lblError);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmORGLoginNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmORGLoginNew";
            ((System.ComponentModel.ISupportInitialize)(this.pboxsavepassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxuparrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxusernameright)).EndInit();
            this.pnluserbjmiddle.ResumeLayout(false);
            this.pnluserbjmiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxpaswordright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxpaswordleft)).EndInit();
            this.pnlpaswordMiddle.ResumeLayout(false);
            this.pnlpaswordMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxusernameleft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pboxsavepassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.PictureBox pboxuparrow;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.PictureBox pboxusernameright;
        private System.Windows.Forms.Panel pnluserbjmiddle;
        private System.Windows.Forms.PictureBox pboxpaswordright;
        private System.Windows.Forms.PictureBox pboxpaswordleft;
        private System.Windows.Forms.Panel pnlpaswordMiddle;
        private System.Windows.Forms.Label lblpassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.PictureBox pboxusernameleft;
        private System.Windows.Forms.PictureBox pctError;
        private System.Windows.Forms.LinkLabel llbActivie;
        private System.Windows.Forms.Button btnProxy;
        private DorlaTo.Common.Controls.CustomButton.ImageButton picClose;
        private DorlaTo.Common.Controls.CustomButton.ImageButton picMin;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.LinkLabel llbPassword;
        private System.Windows.Forms.CheckBox chkPassword;
        private DorlaTo.Common.Controls.CustomButton.PictureButtonEx btnLogin;
        private System.Windows.Forms.LinkLabel llbRegister;
        private System.Windows.Forms.Label lblError;
    }
}
