/*
 * Collects a new account name, real name, password (entered twice), a protection question and its
 * answer, then submits them through ServerAuth. Each Check method validates one field and reports
 * the result through the icon and alarm label beside it. The same checks run when focus leaves a
 * field and again, all together, when the finish button is clicked. Load binds the question list
 * given to the constructor to the combo box. DialogResult stays Cancel unless submission succeeds,
 * in which case the new account and password are kept for the Acount and Password properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Res;
using DorlaTo.Core.VModel;
using DorlaTo.Model.ServerModel;
using System.Text.RegularExpressions;
using DorlaTo.Core.Models;

namespace DorlaTo.Register.FirstLogin
{
	public partial class FrmFirstView : FrmBaseBigMsgDlg
	{
        /// <summary>
        /// Built in the constructor from the login view model; used for the server-side uniqueness
        /// check and for the final submission.
        /// </summary>
        ServerAuth serverauth;
        /// <summary>
        /// Replaced in the constructor by the caller's list; its rs collection becomes the combo
        /// box data source in Load.
        /// </summary>
        ProtectedQuestions protectedquestions = new ProtectedQuestions();
        /// <summary>
        /// Sent to the server together with the new name, both in the uniqueness check and in the
        /// submission.
        /// </summary>
        string oldacount = string.Empty;
        string oldpassword = string.Empty;

        /// <summary>
        /// These stay empty until SubmitUserinfo returns true, so a caller reading Acount or
        /// Password after a cancelled dialog gets empty strings.
        /// </summary>
        string acountrev = string.Empty;
        string passwordrev = string.Empty;
        /// <summary>
        /// 用户账户
        /// </summary>
        public string Acount { get { return acountrev; } }
        /// <summary>
        /// 用户密码
        /// </summary>
        public string Password { get { return passwordrev; } }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="questions">密码保护问题集合</param>
        /// <param name="vm">登陆</param>
        /// <param name="oldacount">旧账户</param>
        /// <param name="oldpassword">旧密码</param>
        public FrmFirstView(ProtectedQuestions questions, LoginViewModel vm, string oldacount, string oldpassword)
		{
            InitializeComponent();
            //
            //实例化服务端的相关操作类
            //
            serverauth = new ServerAuth(vm);
            //
            //密保问题集合
            //
            this.protectedquestions = questions;
            //
            //旧账户和旧密码
            //
            this.oldacount = oldacount;
            this.oldpassword = oldpassword;

            // The designer leaves every button image null, so the images are assigned here after
            // InitializeComponent.
            this.okBtn.DisenabledImage = ImageResource.core_login_submit_disable;
            this.okBtn.DownImage = ImageResource.core_login_submit_down;
            this.okBtn.HoverImage = ImageResource.core_login_submit_over;
            this.okBtn.NormalImage = ImageResource.core_login_submit_up;

            // Cancel is the default so any close other than a successful submit reports Cancel to
            // the caller.
            this.DialogResult = DialogResult.Cancel;

            this.label1.Text = "欢迎来到优课！";

		}
        /// <summary>
        /// 检查账户信息
        /// </summary>
        /// <returns>账户是否合法</returns>
        private bool CheckAcount()
        {
            string acount = this.acountTxt.Text;
            // The empty case is tested first so it gets its own message instead of the length
            // message.
            if (acount.Length == 0)
            {
                acountPic.Visible = true;
                acountAlarmLbl.Visible = true;
                acountPic.Image = ImageResource.core_login_wrong;
                acountAlarmLbl.Text = "请输入用户名！";
                return false;
            }
            if (acount.Length < 4 || acount.Length > 20)
            {
                acountPic.Visible = true; 
                acountAlarmLbl.Visible = true;
                acountPic.Image = ImageResource.core_login_wrong;
                acountAlarmLbl.Text = "用户名长度只能在4-20位字符之间！";
                return false;
            }
            // Accepts only letters, digits and underscore at a length of 4 to 20, which the
            // previous check has already enforced.
            Regex rx = new Regex(@"^[0-9a-zA-Z_]{4,20}$");
            if (!rx.IsMatch(acount))
            { 
                acountPic.Visible = true; 
                acountAlarmLbl.Visible = true;
                acountPic.Image = ImageResource.core_login_wrong; 
                acountAlarmLbl.Text = "用户名只能由字母、数字及下划线组成，不能是纯数字！";
                return false;
            }
            // Rejects names made only of digits: "12345" passes the first pattern but matches this
            // one and fails, while "a1234" passes both.
            rx = new Regex(@"^[0-9]{4,20}$");
            if (rx.IsMatch(acount)) 
            {  
                acountPic.Visible = true;
                acountAlarmLbl.Visible = true;
                acountPic.Image = ImageResource.core_login_wrong;
                acountAlarmLbl.Text = "用户名只能由字母、数字及下划线组成，不能是纯数字！";
                return false; 
            }
            // The server is queried only after every local rule passes, but this happens on each
            // Leave of the box and again on finish.
            if (!serverauth.AuthenticatAcountUniqueness(acount,this.oldacount))
            {
                acountPic.Visible = true;
                acountAlarmLbl.Visible = true;
                acountPic.Image = ImageResource.core_login_wrong;
                acountAlarmLbl.Text = "该用户名已被使用，请使用其他用户名注册！";
                return false;
            }
            // A valid field keeps its icon visible, switched to the right image, and hides the
            // alarm text.
            acountPic.Visible = true;
            acountAlarmLbl.Visible = false;
            acountPic.Image = ImageResource.core_login_right;
            return true;
        }

        /// <summary>
        /// 检查真实姓名
        /// </summary>
        /// <returns>真实姓名是否合法</returns>
        private bool CheckName()
        {
            string name = this.nameTxt.Text;
            if (name.Length == 0)
            {
                namePic.Visible = true;
                nameAlarmLbl.Visible = true;
                namePic.Image = ImageResource.core_login_wrong;
                nameAlarmLbl.Text = "请输入真实姓名！";
                return false;
            }
            // Length counts UTF-16 characters, so a two-character name such as "张三" passes.
            if (name.Length < 2 || name.Length > 10)
            {
                namePic.Visible = true;
                nameAlarmLbl.Visible = true;
                namePic.Image = ImageResource.core_login_wrong;
                nameAlarmLbl.Text = "真实姓名长度只能在2-10位中文字符之间！";
                return false; 
            }
            // Every character must lie in U+4E00 to U+9FA5; a space, Latin letter or digit
            // anywhere fails the match.
            Regex rx = new Regex(@"^[\u4E00-\u9FA5]+$");
            if (!rx.IsMatch(name))
            {
                namePic.Visible = true;
                nameAlarmLbl.Visible = true; 
                namePic.Image = ImageResource.core_login_wrong;
                nameAlarmLbl.Text = "真实姓名只能由中文组成！";
                return false;
            }
            namePic.Visible = true;
            nameAlarmLbl.Visible = false;
            namePic.Image = ImageResource.core_login_right;
            return true;
        }

        /// <summary>
        /// 检查密码
        /// </summary>
        /// <returns>密码是否合法</returns>
        private bool CheckPassword()
        {
            string pass1 = this.passwordTxt.Text;
            string pass2 = this.repeatPasswordTxt.Text;
            if (pass1.Length == 0)
            {
                passwrodPic.Visible = true;
                passwordAlarmLbl.Visible = true;
                passwrodPic.Image = ImageResource.core_login_wrong;
                passwordAlarmLbl.Text = "请输入密码！";
                return false;
            }
            // Bounds match the MaxLength of 16 on the password boxes.
            if (pass1.Length < 6 || pass1.Length > 16)
            { 
                passwrodPic.Visible = true;
                passwordAlarmLbl.Visible = true;
                passwrodPic.Image = ImageResource.core_login_wrong;
                passwordAlarmLbl.Text = "密码长度只能在6-16位字符之间！";
                return false; 
            }
            // Length is already known to be 6 to 16 here, so this pattern fails only when the
            // password contains whitespace.
            Regex rx = new Regex(@"^\S{6,16}$");
            if (!rx.IsMatch(pass1))
            {
                passwrodPic.Visible = true;
                passwordAlarmLbl.Visible = true;
                passwrodPic.Image = ImageResource.core_login_wrong;
                passwordAlarmLbl.Text = "密码不能包含空格！";
                return false;
            }
            passwrodPic.Visible = true;
            passwordAlarmLbl.Visible = false;
            passwrodPic.Image = ImageResource.core_login_right;
            return true;
        }

        /// <summary>
        /// 检查重复密码
        /// </summary>
        /// <returns>重复密码是否与密码一致</returns>
        private bool CheckRepeartPassword()
        {
            string pass1 = this.passwordTxt.Text;
            string pass2 = this.repeatPasswordTxt.Text;
            // Revalidates the first password as well, which refreshes its icon; while it is
            // invalid the repeat indicators are hidden rather than showing a mismatch.
            if (!CheckPassword())
            {
                repeartPasswrodPic.Visible = false;
                repeartPasswordAlarmLbl.Visible = false;
                return false;
            }
            // Ordinal string comparison, so the two entries must match exactly, including case.
            if (pass1 != pass2)
            {
                repeartPasswrodPic.Visible = true;
                repeartPasswordAlarmLbl.Visible = true;
                repeartPasswrodPic.Image = ImageResource.core_login_wrong;
                repeartPasswordAlarmLbl.Text = "两次输入的密码不一致，请重新输入！";
                return false;
            }
            repeartPasswrodPic.Visible = true;
            repeartPasswordAlarmLbl.Visible = false;
            repeartPasswrodPic.Image = ImageResource.core_login_right;
            return true;
        }

        /// <summary>
        /// 检查密保答案
        /// </summary>
        /// <returns>密保答案是否合法</returns>
        private bool CheckPasswordProtectedAnswer()
        {
            string answer = this.passwordProtectedAnswerTxt.Text;
            if (answer.Length == 0)
            {
                anwserPic.Visible = true;
                anwserAlarmLbl.Visible = true;
                anwserPic.Image = ImageResource.core_login_wrong;
                anwserAlarmLbl.Text = "请输入密保答案";
                return false;
            }
            //
            //汉字占2个字符
            //
            char[] arrayAnswer = answer.ToCharArray();
            // Weighted length: each character in U+4E00 to U+9FA5 adds 2 and any other adds 1.
            // "你好" gives 4 and passes, "ab" gives 2 and fails, "密码ab" gives 6. MaxLength 30 caps
            // characters, not weight, so 20 ideographs weigh 40 and fail.
            int i = 0;
            foreach (char c in arrayAnswer)
            {
                // Each character is tested on its own as a one-character string.
                Regex rx = new Regex(@"^[\u4E00-\u9FA5]+$");
                string tv = string.Format("{0}", c);
                if (rx.IsMatch(tv))
                {
                    i = i + 2;
                }
                else
                {
                    i = i + 1;
                }
            }
            if (i < 4 || i > 30)
            { 
                anwserPic.Visible = true;
                anwserAlarmLbl.Visible = true;
                anwserPic.Image = ImageResource.core_login_wrong;
                anwserAlarmLbl.Text = "密保答案长度只能在4-30位字符之间，汉字占2个字符！";
                return false;  
            }
            anwserPic.Visible = true;
            anwserAlarmLbl.Visible = false;
            anwserPic.Image = ImageResource.core_login_right;
            return true;
        }

        #region 事件处理

        /// <summary>
        /// 完成按钮的处理
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            bool result1 = false;//账户
            bool result2 = false;//姓名
            bool result3 = false;//密码
            bool result4 = false;//重复密码
            bool result5 = false;//密保答案
            // All five checks run without short-circuiting so every field shows its status at
            // once. CheckPassword therefore runs twice, and CheckAcount may call the server.
            result1 = this.CheckAcount();
            result2 = this.CheckName();
            result3 = this.CheckPassword();
            result4 = this.CheckRepeartPassword();
            result5 = this.CheckPasswordProtectedAnswer();
            if (result1 == false || result2 == false || result3 == false || result4 == false || result5 == false)
            {
                return;
            }
            // Submitted as 0 on every call.
            int sex = 0;
            // SelectedValue is the id of the chosen question because Load sets ValueMember to
            // "id".
            int passswordprotect = (int)this.passwordProtectedCmb.SelectedValue;
            // When submission returns false, nothing further is shown and the form stays open for
            // another try.
            if (serverauth.SubmitUserinfo(this.acountTxt.Text, this.oldacount, sex, passswordprotect, this.passwordProtectedAnswerTxt.Text, this.nameTxt.Text, this.passwordTxt.Text))
            {
                // Stored before closing so the caller can read them once ShowDialog returns.
                this.acountrev = this.acountTxt.Text;
                this.passwordrev = this.passwordTxt.Text;
                this.Close();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 绘制输入框的外框
        /// </summary>
        private void FrmFirstView_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // A thin blue pen, disposed after the loop.
            Pen p = new Pen(Color.FromArgb(99, 165, 232), 0.5f);
            foreach (Control tc in this.Controls)
            {
                if (tc is TextBox || tc is ComboBox)
                {
                    // The rectangle starts one pixel above and left of the control and is one
                    // pixel larger. For a box at (213,123) sized 354x21 it becomes (212,122) sized
                    // 355x22, so the outline lies just outside the box edges.
                    g.DrawRectangle(p, new Rectangle(new Point(tc.Location.X - 1, tc.Location.Y - 1), new Size(tc.Size.Width + 1, tc.Size.Height + 1)));
                }
            }
            p.Dispose();
        }

        /// <summary>
        /// 提示文字的设置
        /// </summary>
        private void InfoTxt_Enter(object sender, EventArgs e)
        {
            // Shows only the hint label for the focused box. The repeat-password box hides all of
            // them. The form's own Enter also lands here; its sender is not a TextBox, so no
            // branch matches and nothing changes.
            if ((sender as TextBox) == this.acountTxt)
            {
                this.acountLbl.Visible = true;
                this.nameLbl.Visible = false;
                this.passwordLbl.Visible = false;
                this.anwserLbl.Visible = false;
            }
            if ((sender as TextBox) == this.nameTxt)
            {
                this.acountLbl.Visible = false;
                this.nameLbl.Visible = true;
                this.passwordLbl.Visible = false;
                this.anwserLbl.Visible = false;
            }
            if ((sender as TextBox) == this.passwordTxt)
            {
                this.acountLbl.Visible = false;
                this.nameLbl.Visible = false;
                this.passwordLbl.Visible = true;
                this.anwserLbl.Visible = false;
            }
            if ((sender as TextBox) == this.passwordProtectedAnswerTxt)
            {
                this.acountLbl.Visible = false;
                this.nameLbl.Visible = false;
                this.passwordLbl.Visible = false;
                this.anwserLbl.Visible = true;
            }
            if ((sender as TextBox) == this.repeatPasswordTxt)
            {
                this.acountLbl.Visible = false;
                this.nameLbl.Visible = false;
                this.passwordLbl.Visible = false;
                this.anwserLbl.Visible = false;
            }
        }

        /// <summary>
        /// 提示文字的设置
        /// </summary>
        private void passwordProtectedCmb_Enter(object sender, EventArgs e)
        {
            // The question list has no hint of its own, so all hints are hidden while it has
            // focus.
            this.acountLbl.Visible = false;
            this.nameLbl.Visible = false;
            this.passwordLbl.Visible = false;
            this.anwserLbl.Visible = false;
        }

        /// <summary>
        /// 离开输入框时，检查内容
        /// </summary>
        private void InfoTxt_Leave(object sender, EventArgs e)
        {
            // Only the field being left is validated; leaving the repeat box also revalidates the
            // first password through CheckRepeartPassword.
            if ((sender as TextBox) == this.acountTxt)
            {
                CheckAcount();
            }
            if ((sender as TextBox) == this.nameTxt)
            {
                CheckName();
            }
            if ((sender as TextBox) == this.passwordTxt)
            {
                CheckPassword();
            }
            if ((sender as TextBox) == this.repeatPasswordTxt)
            {
                CheckRepeartPassword();
            }
            if ((sender as TextBox) == this.passwordProtectedAnswerTxt)
            {
                CheckPasswordProtectedAnswer();
            }
        }

        /// <summary>
        /// 设定密保问题下拉列表的值
        /// </summary>
        private void FrmFirstView_Load(object sender, EventArgs e)
        {
            // Runs at Load, after the constructor has stored the list. Each item in rs is shown by
            // its question property and valued by its id property.
            this.passwordProtectedCmb.DataSource = this.protectedquestions.rs;
            this.passwordProtectedCmb.DisplayMember = "question";
            this.passwordProtectedCmb.ValueMember = "id";
        }

        #endregion
    }
}
