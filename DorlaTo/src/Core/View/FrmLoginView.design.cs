/*
 * Declares the login form's controls and builds them in InitializeComponent, where a curved panel
 * hosts the login controls and a region builder shapes the form. The account and password boxes
 * sit inside bordered panels. Layout is suspended while controls are set up and resumed at the
 * end.
 */
namespace DorlaTo.Core.View
{
    partial class FrmLoginView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each drop-down item carries an app_user as its tag, which the selection and removal
        /// handlers cast back.
        /// </summary>
        private Common.Controls.CustomCombox.StateCombobox cmbAccount;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.LinkLabel llbRegister;
        private Common.Controls.CustomButton.ButtonEx btnLogin;
        private System.Windows.Forms.CheckBox chkPassword;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.LinkLabel llbPassword;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private Common.Controls.BorderPanel pnlPassword;
        private Common.Controls.BorderPanel pnlAccount;
        protected Microsoft.Samples.CurvedPanel curvedPanel1;
        protected Microsoft.Samples.RegionBuilder regionBuilder1;
        private Common.Controls.CustomButton.ImageButton picClose;
        private Common.Controls.CustomButton.ImageButton picMin;
        /// <summary>
        /// Starts hidden and is shown only when the proxyEnable app setting parses as true.
        /// </summary>
        private System.Windows.Forms.Button btnProxy;
        private System.Windows.Forms.LinkLabel llbActivie;
        private System.Windows.Forms.PictureBox pctError;


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.curvedPanel1 = new Microsoft.Samples.CurvedPanel();
            this.pctError = new System.Windows.Forms.PictureBox();
            this.llbActivie = new System.Windows.Forms.LinkLabel();
            this.btnProxy = new System.Windows.Forms.Button();
            this.picClose = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.picMin = new DorlaTo.Common.Controls.CustomButton.ImageButton();
            this.pnlAccount = new DorlaTo.Common.Controls.BorderPanel();
            this.cmbAccount = new DorlaTo.Common.Controls.CustomCombox.StateCombobox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.llbPassword = new System.Windows.Forms.LinkLabel();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.chkPassword = new System.Windows.Forms.CheckBox();
            this.btnLogin = new DorlaTo.Common.Controls.CustomButton.ButtonEx();
            this.llbRegister = new System.Windows.Forms.LinkLabel();
            this.lblError = new System.Windows.Forms.Label();
            this.pnlPassword = new DorlaTo.Common.Controls.BorderPanel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.regionBuilder1 = new Microsoft.Samples.RegionBuilder(this.components);
            this.pnlButtons.SuspendLayout();
            this.curvedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctError)).BeginInit();
            this.pnlAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.pnlPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(204, 236, 254);
            this.lblTitle.Font = new System.Drawing.Font("宋体", 12F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.Location = new System.Drawing.Point(18, 15);
            this.lblTitle.Size = new System.Drawing.Size(53, 12);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.FromArgb(204, 236, 254);
            this.pnlButtons.Location = new System.Drawing.Point(600, 8);
            this.pnlButtons.Visible = false;
            this.btnMax.Visible = false;
            // 
            // curvedPanel1
            // 
            this.curvedPanel1.AddToFormRegion = true;
            this.curvedPanel1.BackColor = System.Drawing.Color.Transparent;
            this.curvedPanel1.BottomMargin = 6;
            this.curvedPanel1.Controls.Add(this.pctError);
            this.curvedPanel1.Controls.Add(this.llbActivie);
            this.curvedPanel1.Controls.Add(this.btnProxy);
            this.curvedPanel1.Controls.Add(this.picClose);
            this.curvedPanel1.Controls.Add(this.picMin);
            this.curvedPanel1.Controls.Add(this.pnlAccount);
            this.curvedPanel1.Controls.Add(this.lblPassword);
            this.curvedPanel1.Controls.Add(this.chkAuto);
            this.curvedPanel1.Controls.Add(this.llbPassword);
            this.curvedPanel1.Controls.Add(this.picImage);
            this.curvedPanel1.Controls.Add(this.lblAccount);
            this.curvedPanel1.Controls.Add(this.chkPassword);
            this.curvedPanel1.Controls.Add(this.btnLogin);
            this.curvedPanel1.Controls.Add(this.llbRegister);
            this.curvedPanel1.Controls.Add(this.lblError);
            this.curvedPanel1.Controls.Add(this.pnlPassword);
            this.curvedPanel1.FillColor = System.Drawing.SystemColors.Control;
            this.curvedPanel1.FillTransparency = 1;
            this.curvedPanel1.ForeColor = System.Drawing.Color.Gray;
            this.curvedPanel1.FormBehavior = Microsoft.Samples.FormBehaviors.CauseFormMove;
            this.curvedPanel1.Location = new System.Drawing.Point(-1, -1);
            this.curvedPanel1.LowerLeftCornerRadius = 16;
            this.curvedPanel1.LowerRightCornerRadius = 16;
            this.curvedPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.curvedPanel1.Name = "curvedPanel1";
            this.curvedPanel1.RightMargin = 4;
            this.curvedPanel1.Size = new System.Drawing.Size(454, 304);
            this.curvedPanel1.TabIndex = 1;
            this.curvedPanel1.TopMargin = 6;
            this.curvedPanel1.UpperLeftCornerRadius = 16;
            this.curvedPanel1.UpperRightCornerRadius = 16;
            // 
            // pctError
            // 
            this.pctError.Location = new System.Drawing.Point(46, 243);
            this.pctError.Name = "pctError";
            this.pctError.Size = new System.Drawing.Size(34, 34);
            this.pctError.TabIndex = 50;
            this.pctError.TabStop = false;
            this.pctError.Visible = false;
            // 
            // llbActivie
            // 
            this.llbActivie.AutoSize = true;
            this.llbActivie.BackColor = System.Drawing.Color.Transparent;
            this.llbActivie.Font = new System.Drawing.Font("宋体", 12F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbActivie.ForeColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbActivie.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbActivie.LinkColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbActivie.Location = new System.Drawing.Point(367, 142);
            this.llbActivie.Name = "llbActivie";
            this.llbActivie.Size = new System.Drawing.Size(53, 12);
            this.llbActivie.TabIndex = 49;
            this.llbActivie.TabStop = true;
            this.llbActivie.Text = "激活帐号";
            this.llbActivie.Visible = false;
            // 
            // btnProxy
            // 
            this.btnProxy.Location = new System.Drawing.Point(83, 269);
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.Size = new System.Drawing.Size(75, 23);
            this.btnProxy.TabIndex = 48;
            this.btnProxy.Text = "代理";
            this.btnProxy.UseVisualStyleBackColor = true;
            this.btnProxy.Visible = false;
            this.btnProxy.Click += new System.EventHandler(this.button1_Click);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Location = new System.Drawing.Point(407, 8);
            this.picClose.Name = "picClose";
            this.picClose.IsSelected = false;
            this.picClose.Size = new System.Drawing.Size(36, 21);
            this.picClose.TabIndex = 47;
            this.picClose.TabStop = false;
            this.picClose.Text = "imageButton2";
            // 
            // picMin
            // 
            this.picMin.BackColor = System.Drawing.Color.Transparent;
            this.picMin.Location = new System.Drawing.Point(369, 8);
            this.picMin.Name = "picMin";
            this.picMin.IsSelected = false;
            this.picMin.Size = new System.Drawing.Size(36, 21);
            this.picMin.TabIndex = 46;
            this.picMin.TabStop = false;
            this.picMin.Text = "imageButton1";
            // 
            // pnlAccount
            // 
            this.pnlAccount.BackColor = System.Drawing.Color.FromArgb(218, 238, 251);
            this.pnlAccount.BorderColor = System.Drawing.Color.FromArgb(68, 153, 194);
            this.pnlAccount.BorderWidth = 1;
            this.pnlAccount.Controls.Add(this.cmbAccount);
            this.pnlAccount.ForeColor = System.Drawing.Color.Transparent;
            this.pnlAccount.Location = new System.Drawing.Point(200, 135);
            this.pnlAccount.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAccount.Name = "pnlAccount";
            this.pnlAccount.Size = new System.Drawing.Size(160, 26);
            this.pnlAccount.TabIndex = 0;
            this.pnlAccount.TabStop = true;
            this.pnlAccount.UseCustomDraw = true;
            // 
            // cmbAccount
            // 
            this.cmbAccount.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.cmbAccount.BackColor = System.Drawing.Color.FromArgb(218, 238, 251);
            this.cmbAccount.CausesValidation = false;
            this.cmbAccount.CloseHosverImage = null;
            this.cmbAccount.CloseNormalImage = null;
            this.cmbAccount.content = "用户名/手机/邮箱";
            this.cmbAccount.DropDownHeight = 300;
            this.cmbAccount.DropDownHosverImage = null;
            this.cmbAccount.DropDownNormalImage = null;
            this.cmbAccount.DropDownUpImage = null;
            this.cmbAccount.Font = new System.Drawing.Font("宋体", 12F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbAccount.ForeColor = System.Drawing.Color.Black;
            this.cmbAccount.ItemHeight = 30;
            this.cmbAccount.ItemPadding = new System.Windows.Forms.Padding(2, 1, 5, 2);
            this.cmbAccount.Location = new System.Drawing.Point(2, 2);
            this.cmbAccount.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.OwnerControl = null;
            this.cmbAccount.SelectColor = System.Drawing.Color.FromArgb(2, 138, 224);
            this.cmbAccount.SelectItemHeight = 0;
            this.cmbAccount.Size = new System.Drawing.Size(156, 22);
            this.cmbAccount.TabIndex = 1;
            this.cmbAccount.TextValue = "";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Font = new System.Drawing.Font("宋体", 14F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPassword.ForeColor = System.Drawing.Color.Black;
            this.lblPassword.Location = new System.Drawing.Point(154, 174);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(42, 14);
            this.lblPassword.TabIndex = 31;
            this.lblPassword.Text = "密码:";
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.BackColor = System.Drawing.Color.Transparent;
            this.chkAuto.Font = new System.Drawing.Font("宋体", 12F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkAuto.ForeColor = System.Drawing.Color.Black;
            this.chkAuto.Location = new System.Drawing.Point(303, 210);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(72, 16);
            this.chkAuto.TabIndex = 5;
            this.chkAuto.Text = "自动登录";
            this.chkAuto.UseVisualStyleBackColor = false;
            // 
            // llbPassword
            // 
            this.llbPassword.AutoSize = true;
            this.llbPassword.BackColor = System.Drawing.Color.Transparent;
            this.llbPassword.Font = new System.Drawing.Font("宋体", 12F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbPassword.ForeColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbPassword.LinkColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbPassword.Location = new System.Drawing.Point(367, 175);
            this.llbPassword.Name = "llbPassword";
            this.llbPassword.Size = new System.Drawing.Size(53, 12);
            this.llbPassword.TabIndex = 38;
            this.llbPassword.TabStop = true;
            this.llbPassword.Text = "找回密码";
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.Color.Transparent;
            this.picImage.Location = new System.Drawing.Point(46, 132);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(90, 89);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage.TabIndex = 30;
            this.picImage.TabStop = false;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblAccount.Font = new System.Drawing.Font("宋体", 14F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAccount.ForeColor = System.Drawing.Color.Black;
            this.lblAccount.Location = new System.Drawing.Point(154, 141);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(42, 14);
            this.lblAccount.TabIndex = 32;
            this.lblAccount.Text = "帐号:";
            // 
            // chkPassword
            // 
            this.chkPassword.AutoSize = true;
            this.chkPassword.BackColor = System.Drawing.Color.Transparent;
            this.chkPassword.Font = new System.Drawing.Font("宋体", 12F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPassword.ForeColor = System.Drawing.Color.Black;
            this.chkPassword.Location = new System.Drawing.Point(203, 210);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(72, 16);
            this.chkPassword.TabIndex = 4;
            this.chkPassword.Text = "记住密码";
            this.chkPassword.UseVisualStyleBackColor = false;
            // 
            // btnLogin
            // 
            this.btnLogin.AutoSize = true;
            this.btnLogin.BackColor = System.Drawing.Color.White;
            this.btnLogin.DownFontColor = System.Drawing.Color.Black;
            this.btnLogin.DownImage = null;
            this.btnLogin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(90, 184, 238);
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(90, 184, 238);
            this.btnLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(90, 184, 238);
            this.btnLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(90, 184, 238);
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Font = new System.Drawing.Font("宋体", 14F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLogin.ForeColor = System.Drawing.Color.Black;
            this.btnLogin.HandleEvent = true;
            this.btnLogin.HoverFontColor = System.Drawing.Color.Black;
            this.btnLogin.HoverImage = null;
            this.btnLogin.IsDefault1 = false;
            this.btnLogin.Location = new System.Drawing.Point(347, 253);
            this.btnLogin.Mode = false;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalFontColor = System.Drawing.Color.Black;
            this.btnLogin.NormalImage = null;
            this.btnLogin.Selected = false;
            this.btnLogin.SelectedFontColor = System.Drawing.Color.Black;
            this.btnLogin.SelectedImage = null;
            this.btnLogin.Size = new System.Drawing.Size(74, 28);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "登 录";
            this.btnLogin.UseVisualStyleBackColor = false;
            // 
            // llbRegister
            // 
            this.llbRegister.AutoSize = true;
            this.llbRegister.BackColor = System.Drawing.Color.Transparent;
            this.llbRegister.Font = new System.Drawing.Font("宋体", 12F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.llbRegister.ForeColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbRegister.LinkColor = System.Drawing.Color.FromArgb(1, 107, 168);
            this.llbRegister.Location = new System.Drawing.Point(367, 142);
            this.llbRegister.Name = "llbRegister";
            this.llbRegister.Size = new System.Drawing.Size(53, 12);
            this.llbRegister.TabIndex = 37;
            this.llbRegister.TabStop = true;
            this.llbRegister.Text = "注册帐号";
            this.llbRegister.Visible = false;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.Font = new System.Drawing.Font("宋体", 12F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(88, 253);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(113, 12);
            this.lblError.TabIndex = 40;
            this.lblError.Text = "您输入的密码错误！";
            // 
            // pnlPassword
            // 
            this.pnlPassword.BackColor = System.Drawing.Color.FromArgb(218, 238, 251);
            this.pnlPassword.BorderColor = System.Drawing.Color.FromArgb(68, 153, 194);
            this.pnlPassword.BorderWidth = 1;
            this.pnlPassword.Controls.Add(this.txtPassword);
            this.pnlPassword.ForeColor = System.Drawing.Color.Transparent;
            this.pnlPassword.Location = new System.Drawing.Point(200, 168);
            this.pnlPassword.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPassword.Name = "pnlPassword";
            this.pnlPassword.Size = new System.Drawing.Size(160, 26);
            this.pnlPassword.TabIndex = 2;
            this.pnlPassword.TabStop = true;
            this.pnlPassword.UseCustomDraw = true;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.FromArgb(218, 238, 251);
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.CausesValidation = false;
            this.txtPassword.Font = new System.Drawing.Font("宋体", 8F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(3, 9);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ShortcutsEnabled = false;
            this.txtPassword.Size = new System.Drawing.Size(156, 10);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // regionBuilder1
            // 
            this.regionBuilder1.MakeFormRegion = true;
            this.regionBuilder1.ParentForm = this;
            // 
            // FrmLoginView
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(452, 300);
            this.Controls.Add(this.curvedPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLoginView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.curvedPanel1, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.pnlButtons.ResumeLayout(false);
            this.curvedPanel1.ResumeLayout(false);
            this.curvedPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctError)).EndInit();
            this.pnlAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.pnlPassword.ResumeLayout(false);
            this.pnlPassword.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
          
        }


        #endregion
    }
}
