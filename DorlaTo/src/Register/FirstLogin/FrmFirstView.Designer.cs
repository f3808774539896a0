namespace DorlaTo.Register.FirstLogin
{
    partial class FrmFirstView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.acountTxt = new System.Windows.Forms.TextBox();
            this.nameTxt = new System.Windows.Forms.TextBox();
            this.passwordTxt = new System.Windows.Forms.TextBox();
            this.repeatPasswordTxt = new System.Windows.Forms.TextBox();
            this.acountLbl = new System.Windows.Forms.Label();
            this.passwordLbl = new System.Windows.Forms.Label();
            this.okBtn = new DorlaTo.Common.Controls.CustomButton.PictureButtonEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.passwordProtectedCmb = new System.Windows.Forms.ComboBox();
            this.passwordProtectedAnswerTxt = new System.Windows.Forms.TextBox();
            this.anwserLbl = new System.Windows.Forms.Label();
            this.nameLbl = new System.Windows.Forms.Label();
            this.acountPic = new System.Windows.Forms.PictureBox();
            this.namePic = new System.Windows.Forms.PictureBox();
            this.passwrodPic = new System.Windows.Forms.PictureBox();
            this.repeartPasswrodPic = new System.Windows.Forms.PictureBox();
            this.anwserPic = new System.Windows.Forms.PictureBox();
            this.acountAlarmLbl = new System.Windows.Forms.Label();
            this.nameAlarmLbl = new System.Windows.Forms.Label();
            this.passwordAlarmLbl = new System.Windows.Forms.Label();
            this.repeartPasswordAlarmLbl = new System.Windows.Forms.Label();
            this.anwserAlarmLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pspliter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acountPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwrodPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeartPasswrodPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anwserPic)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxClose
            // 
            this.pbxClose.Location = new System.Drawing.Point(940, 5);
            // 
            // pspliter
            // 
            this.pspliter.Location = new System.Drawing.Point(924, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.2F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(379, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "欢迎来到优课！";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(130, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "用户名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.2F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(112, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "真实姓名：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.2F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(130, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "新密码：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.2F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(94, 312);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "新密码确认：";
            // 
            // acountTxt
            // 
            this.acountTxt.Location = new System.Drawing.Point(213, 123);
            this.acountTxt.MaxLength = 20;
            this.acountTxt.Name = "acountTxt";
            this.acountTxt.Size = new System.Drawing.Size(354, 21);
            this.acountTxt.TabIndex = 8;
            this.acountTxt.Enter += new System.EventHandler(this.InfoTxt_Enter);
            this.acountTxt.Leave += new System.EventHandler(this.InfoTxt_Leave);
            // 
            // nameTxt
            // 
            this.nameTxt.Location = new System.Drawing.Point(213, 184);
            this.nameTxt.MaxLength = 10;
            this.nameTxt.Name = "nameTxt";
            this.nameTxt.Size = new System.Drawing.Size(354, 21);
            this.nameTxt.TabIndex = 9;
            this.nameTxt.Enter += new System.EventHandler(this.InfoTxt_Enter);
            this.nameTxt.Leave += new System.EventHandler(this.InfoTxt_Leave);
            // 
            // passwordTxt
            // 
            this.passwordTxt.Location = new System.Drawing.Point(213, 246);
            this.passwordTxt.MaxLength = 16;
            this.passwordTxt.Name = "passwordTxt";
            this.passwordTxt.PasswordChar = '●';
            this.passwordTxt.ShortcutsEnabled = false;
            this.passwordTxt.Size = new System.Drawing.Size(354, 21);
            this.passwordTxt.TabIndex = 10;
            this.passwordTxt.Enter += new System.EventHandler(this.InfoTxt_Enter);
            this.passwordTxt.Leave += new System.EventHandler(this.InfoTxt_Leave);
            // 
            // repeatPasswordTxt
            // 
            this.repeatPasswordTxt.Location = new System.Drawing.Point(213, 310);
            this.repeatPasswordTxt.MaxLength = 16;
            this.repeatPasswordTxt.Name = "repeatPasswordTxt";
            this.repeatPasswordTxt.PasswordChar = '●';
            this.repeatPasswordTxt.ShortcutsEnabled = false;
            this.repeatPasswordTxt.Size = new System.Drawing.Size(354, 21);
            this.repeatPasswordTxt.TabIndex = 11;
            this.repeatPasswordTxt.Enter += new System.EventHandler(this.InfoTxt_Enter);
            this.repeatPasswordTxt.Leave += new System.EventHandler(this.InfoTxt_Leave);
            // 
            // acountLbl
            // 
            this.acountLbl.AutoSize = true;
            this.acountLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.acountLbl.Location = new System.Drawing.Point(213, 152);
            this.acountLbl.Name = "acountLbl";
            this.acountLbl.Size = new System.Drawing.Size(365, 12);
            this.acountLbl.TabIndex = 12;
            this.acountLbl.Text = "4-20位字符（字母、数字、下划线），不能是纯数字，不区分大小写";
            this.acountLbl.Visible = false;
            // 
            // passwordLbl
            // 
            this.passwordLbl.AutoSize = true;
            this.passwordLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.passwordLbl.Location = new System.Drawing.Point(213, 277);
            this.passwordLbl.Name = "passwordLbl";
            this.passwordLbl.Size = new System.Drawing.Size(221, 12);
            this.passwordLbl.TabIndex = 13;
            this.passwordLbl.Text = "6-16位字符，区分大小写，不能包含空格";
            this.passwordLbl.Visible = false;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.okBtn.DisenabledImage = null;
            this.okBtn.DownImage = null;
            this.okBtn.HoverImage = null;
            this.okBtn.Location = new System.Drawing.Point(368, 485);
            this.okBtn.Mode = false;
            this.okBtn.Name = "okBtn";
            this.okBtn.NormalImage = null;
            this.okBtn.Selected = false;
            this.okBtn.SelectedImage = null;
            this.okBtn.Size = new System.Drawing.Size(123, 41);
            this.okBtn.TabIndex = 19;
            this.okBtn.TabStop = false;
            this.okBtn.Text = "完成";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.2F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(76, 356);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 14);
            this.label8.TabIndex = 20;
            this.label8.Text = "密码保护问题：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.2F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(112, 402);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 14);
            this.label9.TabIndex = 21;
            this.label9.Text = "你的答案：";
            // 
            // passwordProtectedCmb
            // 
            this.passwordProtectedCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.passwordProtectedCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.passwordProtectedCmb.FormattingEnabled = true;
            this.passwordProtectedCmb.Location = new System.Drawing.Point(213, 354);
            this.passwordProtectedCmb.Name = "passwordProtectedCmb";
            this.passwordProtectedCmb.Size = new System.Drawing.Size(354, 20);
            this.passwordProtectedCmb.TabIndex = 22;
            this.passwordProtectedCmb.Enter += new System.EventHandler(this.passwordProtectedCmb_Enter);
            // 
            // passwordProtectedAnswerTxt
            // 
            this.passwordProtectedAnswerTxt.Location = new System.Drawing.Point(213, 400);
            this.passwordProtectedAnswerTxt.MaxLength = 30;
            this.passwordProtectedAnswerTxt.Name = "passwordProtectedAnswerTxt";
            this.passwordProtectedAnswerTxt.ShortcutsEnabled = false;
            this.passwordProtectedAnswerTxt.Size = new System.Drawing.Size(354, 21);
            this.passwordProtectedAnswerTxt.TabIndex = 24;
            this.passwordProtectedAnswerTxt.Enter += new System.EventHandler(this.InfoTxt_Enter);
            this.passwordProtectedAnswerTxt.Leave += new System.EventHandler(this.InfoTxt_Leave);
            // 
            // anwserLbl
            // 
            this.anwserLbl.AutoSize = true;
            this.anwserLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.anwserLbl.Location = new System.Drawing.Point(215, 433);
            this.anwserLbl.Name = "anwserLbl";
            this.anwserLbl.Size = new System.Drawing.Size(227, 12);
            this.anwserLbl.TabIndex = 25;
            this.anwserLbl.Text = "4-30位字符，区分大小写，汉字占2个字符";
            this.anwserLbl.Visible = false;
            // 
            // nameLbl
            // 
            this.nameLbl.AutoSize = true;
            this.nameLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.nameLbl.Location = new System.Drawing.Point(215, 214);
            this.nameLbl.Name = "nameLbl";
            this.nameLbl.Size = new System.Drawing.Size(89, 12);
            this.nameLbl.TabIndex = 32;
            this.nameLbl.Text = "2-10位中文字符";
            this.nameLbl.Visible = false;
            // 
            // acountPic
            // 
            this.acountPic.Location = new System.Drawing.Point(573, 125);
            this.acountPic.Name = "acountPic";
            this.acountPic.Size = new System.Drawing.Size(16, 16);
            this.acountPic.TabIndex = 33;
            this.acountPic.TabStop = false;
            this.acountPic.Visible = false;
            // 
            // namePic
            // 
            this.namePic.Location = new System.Drawing.Point(573, 186);
            this.namePic.Name = "namePic";
            this.namePic.Size = new System.Drawing.Size(16, 16);
            this.namePic.TabIndex = 34;
            this.namePic.TabStop = false;
            this.namePic.Visible = false;
            // 
            // passwrodPic
            // 
            this.passwrodPic.Location = new System.Drawing.Point(573, 247);
            this.passwrodPic.Name = "passwrodPic";
            this.passwrodPic.Size = new System.Drawing.Size(16, 16);
            this.passwrodPic.TabIndex = 35;
            this.passwrodPic.TabStop = false;
            this.passwrodPic.Visible = false;
            // 
            // repeartPasswrodPic
            // 
            this.repeartPasswrodPic.Location = new System.Drawing.Point(573, 311);
            this.repeartPasswrodPic.Name = "repeartPasswrodPic";
            this.repeartPasswrodPic.Size = new System.Drawing.Size(16, 16);
            this.repeartPasswrodPic.TabIndex = 36;
            this.repeartPasswrodPic.TabStop = false;
            this.repeartPasswrodPic.Visible = false;
            // 
            // anwserPic
            // 
            this.anwserPic.Location = new System.Drawing.Point(573, 402);
            this.anwserPic.Name = "anwserPic";
            this.anwserPic.Size = new System.Drawing.Size(16, 16);
            this.anwserPic.TabIndex = 37;
            this.anwserPic.TabStop = false;
            this.anwserPic.Visible = false;
            // 
            // acountAlarmLbl
            // 
            this.acountAlarmLbl.AutoSize = true;
            this.acountAlarmLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.acountAlarmLbl.Location = new System.Drawing.Point(596, 126);
            this.acountAlarmLbl.Name = "acountAlarmLbl";
            this.acountAlarmLbl.Size = new System.Drawing.Size(47, 12);
            this.acountAlarmLbl.TabIndex = 38;
            this.acountAlarmLbl.Text = "label10";
            this.acountAlarmLbl.Visible = false;
            // 
            // nameAlarmLbl
            // 
            this.nameAlarmLbl.AutoSize = true;
            this.nameAlarmLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.nameAlarmLbl.Location = new System.Drawing.Point(596, 188);
            this.nameAlarmLbl.Name = "nameAlarmLbl";
            this.nameAlarmLbl.Size = new System.Drawing.Size(47, 12);
            this.nameAlarmLbl.TabIndex = 39;
            this.nameAlarmLbl.Text = "label12";
            this.nameAlarmLbl.Visible = false;
            // 
            // passwordAlarmLbl
            // 
            this.passwordAlarmLbl.AutoSize = true;
            this.passwordAlarmLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.passwordAlarmLbl.Location = new System.Drawing.Point(596, 249);
            this.passwordAlarmLbl.Name = "passwordAlarmLbl";
            this.passwordAlarmLbl.Size = new System.Drawing.Size(47, 12);
            this.passwordAlarmLbl.TabIndex = 40;
            this.passwordAlarmLbl.Text = "label13";
            this.passwordAlarmLbl.Visible = false;
            // 
            // repeartPasswordAlarmLbl
            // 
            this.repeartPasswordAlarmLbl.AutoSize = true;
            this.repeartPasswordAlarmLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.repeartPasswordAlarmLbl.Location = new System.Drawing.Point(596, 313);
            this.repeartPasswordAlarmLbl.Name = "repeartPasswordAlarmLbl";
            this.repeartPasswordAlarmLbl.Size = new System.Drawing.Size(47, 12);
            this.repeartPasswordAlarmLbl.TabIndex = 41;
            this.repeartPasswordAlarmLbl.Text = "label14";
            this.repeartPasswordAlarmLbl.Visible = false;
            // 
            // anwserAlarmLbl
            // 
            this.anwserAlarmLbl.AutoSize = true;
            this.anwserAlarmLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.anwserAlarmLbl.Location = new System.Drawing.Point(596, 403);
            this.anwserAlarmLbl.Name = "anwserAlarmLbl";
            this.anwserAlarmLbl.Size = new System.Drawing.Size(47, 12);
            this.anwserAlarmLbl.TabIndex = 42;
            this.anwserAlarmLbl.Text = "label15";
            this.anwserAlarmLbl.Visible = false;
            // 
            // FrmFirstView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 557);
            this.Controls.Add(this.anwserAlarmLbl);
            this.Controls.Add(this.repeartPasswordAlarmLbl);
            this.Controls.Add(this.passwordAlarmLbl);
            this.Controls.Add(this.nameAlarmLbl);
            this.Controls.Add(this.acountAlarmLbl);
            this.Controls.Add(this.anwserPic);
            this.Controls.Add(this.repeartPasswrodPic);
            this.Controls.Add(this.passwrodPic);
            this.Controls.Add(this.namePic);
            this.Controls.Add(this.acountPic);
            this.Controls.Add(this.nameLbl);
            this.Controls.Add(this.anwserLbl);
            this.Controls.Add(this.passwordProtectedAnswerTxt);
            this.Controls.Add(this.passwordProtectedCmb);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.passwordLbl);
            this.Controls.Add(this.acountLbl);
            this.Controls.Add(this.repeatPasswordTxt);
            this.Controls.Add(this.passwordTxt);
            this.Controls.Add(this.nameTxt);
            this.Controls.Add(this.acountTxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "FrmFirstView";
            this.Text = "完善信息";
            this.Load += new System.EventHandler(this.FrmFirstView_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmFirstView_Paint);
            this.Enter += new System.EventHandler(this.InfoTxt_Enter);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.acountTxt, 0);
            this.Controls.SetChildIndex(this.nameTxt, 0);
            this.Controls.SetChildIndex(this.passwordTxt, 0);
            this.Controls.SetChildIndex(this.repeatPasswordTxt, 0);
            this.Controls.SetChildIndex(this.acountLbl, 0);
            this.Controls.SetChildIndex(this.passwordLbl, 0);
            this.Controls.SetChildIndex(this.okBtn, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.passwordProtectedCmb, 0);
            this.Controls.SetChildIndex(this.passwordProtectedAnswerTxt, 0);
            this.Controls.SetChildIndex(this.anwserLbl, 0);
            this.Controls.SetChildIndex(this.nameLbl, 0);
            this.Controls.SetChildIndex(this.acountPic, 0);
            this.Controls.SetChildIndex(this.namePic, 0);
            this.Controls.SetChildIndex(this.passwrodPic, 0);
            this.Controls.SetChildIndex(this.repeartPasswrodPic, 0);
            this.Controls.SetChildIndex(this.anwserPic, 0);
            this.Controls.SetChildIndex(this.acountAlarmLbl, 0);
            this.Controls.SetChildIndex(this.nameAlarmLbl, 0);
            this.Controls.SetChildIndex(this.passwordAlarmLbl, 0);
            this.Controls.SetChildIndex(this.repeartPasswordAlarmLbl, 0);
            this.Controls.SetChildIndex(this.anwserAlarmLbl, 0);
            this.Controls.SetChildIndex(this.pbxClose, 0);
            this.Controls.SetChildIndex(this.pspliter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pspliter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acountPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwrodPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeartPasswrodPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anwserPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox acountTxt;
        private System.Windows.Forms.TextBox nameTxt;
        private System.Windows.Forms.TextBox passwordTxt;
        private System.Windows.Forms.TextBox repeatPasswordTxt;
        private System.Windows.Forms.Label acountLbl;
        private System.Windows.Forms.Label passwordLbl;
        private DorlaTo.Common.Controls.CustomButton.PictureButtonEx okBtn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox passwordProtectedCmb;
        private System.Windows.Forms.TextBox passwordProtectedAnswerTxt;
        private System.Windows.Forms.Label anwserLbl;
        private System.Windows.Forms.Label nameLbl;
        private System.Windows.Forms.PictureBox acountPic;
        private System.Windows.Forms.PictureBox namePic;
        private System.Windows.Forms.PictureBox passwrodPic;
        private System.Windows.Forms.PictureBox repeartPasswrodPic;
        private System.Windows.Forms.PictureBox anwserPic;
        private System.Windows.Forms.Label acountAlarmLbl;
        private System.Windows.Forms.Label nameAlarmLbl;
        private System.Windows.Forms.Label passwordAlarmLbl;
        private System.Windows.Forms.Label repeartPasswordAlarmLbl;
        private System.Windows.Forms.Label anwserAlarmLbl;
    }
}
