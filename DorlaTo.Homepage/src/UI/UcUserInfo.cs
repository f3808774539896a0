/*
 * Shows the signed-in user's card: avatar, name, organisation, and previous and current login
 * lines, all read from GlobalVariant.Instance when the control is constructed. Constructing the
 * control also stores the local IP as the user's address and saves the user through the DAO layer,
 * so it does more than display data. SetTitleText shortens both login lines to fit their labels.
 * Hovering either line shows its current label text in a tooltip drawn on FromParent, so the host
 * should set FromParent and ParentY before the mouse reaches the labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Samples;
using DorlaTo.Common.Global;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;

namespace DorlaTo.Homepage.UI
{
    // 用户资料简介
    public class UcUserInfo : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private Microsoft.Samples.CurvedPanel curvedPanel1;
        private System.Windows.Forms.Label lbllogintime;
        private System.Windows.Forms.Label lblprologintime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblJiGou;
        private System.Windows.Forms.Label lblusername;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pboxuserhead;

        private readonly IPAddress _ipAddress;
        /// <summary>
        /// Vertical offset added to a label's Y when placing the tooltip, so the tip lands just
        /// below the label in FromParent's coordinates.
        /// </summary>
        public int ParentY = 0;
        public Form FromParent;
        private string _oldLoginttime;
        private string _NewLoginTime;
        public UcUserInfo()
        {
            this.InitializeComponent();     
            // The avatar is rescaled to the picture box size, 70x70 from the designer.
            pboxuserhead.Image = new Bitmap(GlobalVariant.Instance.User.Image, pboxuserhead.Size);
            this.lblusername.Text = GlobalVariant.Instance.User.name;
            this.lblJiGou.Text = GlobalVariant.Instance.User.org_name;

            _ipAddress = new IPAddress();
            _oldLoginttime = "";
            // Trim requires ProLoginTime to be non-null, and Convert.ToDateTime throws if it is
            // not a parseable date. With no prior login the previous-login line stays empty, and
            // the stored IP is appended only when it is non-empty.
            if (GlobalVariant.Instance.ProLoginTime.Trim() != "")
            {
                if (GlobalVariant.Instance.IpAddress != null &&GlobalVariant.Instance.IpAddress!="")
                {
                    _oldLoginttime = Convert.ToDateTime(GlobalVariant.Instance.ProLoginTime).ToString("yyyy.MM.dd HH:mm") + " " +
                                  GlobalVariant.Instance.IpAddress;
                }
                else
                {
                    _oldLoginttime = Convert.ToDateTime(GlobalVariant.Instance.ProLoginTime).ToString("yyyy.MM.dd HH:mm");
                }
            }

            string ip = _ipAddress.GetLocalIP();
            _NewLoginTime = DateTime.Now.ToString("yyyy.MM.dd HH:mm") + " " + ip;
            this.SetTitleText(lblprologintime, _oldLoginttime);
            this.SetTitleText(lbllogintime, _NewLoginTime);
            GlobalVariant.Instance.User.address = ip;     //从本机IP获取，可能从外网获取更准确
            // The update runs on every construction, so each new instance of this control writes
            // the user record again.
            MyApp.Facade.DaoLayer().CreateUserDao().UpdateUser(GlobalVariant.Instance.User);
            RegisterEvent();
        }

        private void RegisterEvent()
        {
            lbllogintime.MouseHover += new System.EventHandler(this.lblprologintime_MouseHover);
            lblprologintime.MouseHover += new System.EventHandler(this.lblprologintime_MouseHover);
            lbllogintime.MouseLeave += new System.EventHandler(this.lbllogintime_MouseLeave);
            lblprologintime.MouseLeave += new System.EventHandler(this.lbllogintime_MouseLeave);
        }

        private void lblprologintime_MouseHover(object sender, EventArgs e)
        {
            Label lbl = (Label) sender;
            // The tip is anchored at the label's left edge, one label height below its top, after
            // shifting by ParentY.
            toolTip1.Show(lbl.Text.ToString(), FromParent, new Point(lbl.Location.X, lbl.Location.Y + ParentY+lbl.Height));
        }
        private void lbllogintime_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(FromParent);
        }
        #region//设置Label文本显示，超过指定宽度显示...
        // <summary>
        /// 设置Label文本显示，超过指定宽度显示...
        /// </summary>
        private void SetTitleText(Label lbl,string txt)
        {
            var sf=this.CreateGraphics().MeasureString(txt, lbl.Font);
            var width = (int)sf.Width;
            if (width > lbl.Width - 12)
            {
                // Estimates how many characters fit, assuming uniform width. For example, a
                // 164-pixel label leaves 152 pixels; a 20-character text measuring 200 pixels
                // gives n = round(20 / 200 * 152) = 15, so the first 14 characters plus "..." are
                // shown.
                var n = Convert.ToInt32(((txt.Length * 1f / width * 1f) * (lbl.Width - 12)));
                // Without this check, n of 0 would pass a negative length to Substring.
                if (n > 0)
                {
                    lbl.Text= string.Format("{0}...", txt.Substring(0, n - 1));
                }
                return;
            }
            lbl.Text = txt;
        }
        #endregion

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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.curvedPanel1 = new Microsoft.Samples.CurvedPanel();
            this.lbllogintime = new System.Windows.Forms.Label();
            this.lblprologintime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblJiGou = new System.Windows.Forms.Label();
            this.lblusername = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pboxuserhead = new System.Windows.Forms.PictureBox();
            this.curvedPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxuserhead)).BeginInit();
            this.SuspendLayout();
            // 
            // curvedPanel1
            // 
            this.curvedPanel1.BackColor = System.Drawing.Color.FromArgb(234, 239, 242);
            this.curvedPanel1.BottomMargin = 0;
            this.curvedPanel1.Controls.Add(this.lbllogintime);
            this.curvedPanel1.Controls.Add(this.lblprologintime);
            this.curvedPanel1.Controls.Add(this.label1);
            this.curvedPanel1.Controls.Add(this.label4);
            this.curvedPanel1.Controls.Add(this.label3);
            this.curvedPanel1.Controls.Add(this.lblJiGou);
            this.curvedPanel1.Controls.Add(this.lblusername);
            this.curvedPanel1.Controls.Add(this.panel1);
            this.curvedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curvedPanel1.FillColor = System.Drawing.Color.White;
            this.curvedPanel1.FillTransparency = 1D;
            this.curvedPanel1.ForeColor = System.Drawing.Color.FromArgb(187, 205, 216);
            this.curvedPanel1.LeftMargin = 0;
            this.curvedPanel1.Location = new System.Drawing.Point(0, 0);
            this.curvedPanel1.LowerLeftCornerRadius = 6;
            this.curvedPanel1.LowerRightCornerRadius = 6;
            this.curvedPanel1.Name = "curvedPanel1";
            this.curvedPanel1.RightMargin = 0;
            this.curvedPanel1.Size = new System.Drawing.Size(233, 207);
            this.curvedPanel1.TabIndex = 9;
            this.curvedPanel1.Text = "curvedPanel1";
            this.curvedPanel1.TopMargin = 0;
            this.curvedPanel1.UpperLeftCornerRadius = 6;
            this.curvedPanel1.UpperRightCornerRadius = 6;
            // 
            // lbllogintime
            // 
            this.lbllogintime.BackColor = System.Drawing.Color.White;
            this.lbllogintime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbllogintime.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.lbllogintime.Location = new System.Drawing.Point(68, 164);
            this.lbllogintime.Name = "lbllogintime";
            this.lbllogintime.Size = new System.Drawing.Size(164, 17);
            this.lbllogintime.TabIndex = 16;
            // 
            // lblprologintime
            // 
            this.lblprologintime.BackColor = System.Drawing.Color.White;
            this.lblprologintime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblprologintime.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.lblprologintime.Location = new System.Drawing.Point(68, 140);
            this.lblprologintime.Name = "lblprologintime";
            this.lblprologintime.Size = new System.Drawing.Size(164, 17);
            this.lblprologintime.TabIndex = 15;
            this.lblprologintime.Text = "2013.07.12 12:12 乌鲁木齐市 ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.label1.Location = new System.Drawing.Point(16, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "---------------------------------";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.label4.Location = new System.Drawing.Point(9, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "本次登录:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.label3.Location = new System.Drawing.Point(9, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 12;
            this.label3.Text = "上次登录:";
            // 
            // lblJiGou
            // 
            this.lblJiGou.AutoSize = true;
            this.lblJiGou.BackColor = System.Drawing.Color.White;
            this.lblJiGou.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblJiGou.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.lblJiGou.Location = new System.Drawing.Point(108, 65);
            this.lblJiGou.Name = "lblJiGou";
            this.lblJiGou.Size = new System.Drawing.Size(0, 24);
            this.lblJiGou.TabIndex = 11;
            // 
            // lblusername
            // 
            this.lblusername.AutoSize = true;
            this.lblusername.BackColor = System.Drawing.Color.White;
            this.lblusername.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblusername.Location = new System.Drawing.Point(108, 36);
            this.lblusername.Name = "lblusername";
            this.lblusername.Size = new System.Drawing.Size(0, 24);
            this.lblusername.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(226, 234, 239);
            this.panel1.Controls.Add(this.pboxuserhead);
            this.panel1.Location = new System.Drawing.Point(21, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(72, 72);
            this.panel1.TabIndex = 9;
            // 
            // pboxuserhead
            // 
            this.pboxuserhead.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pboxuserhead.BackColor = System.Drawing.Color.White;
            this.pboxuserhead.Location = new System.Drawing.Point(1, 1);
            this.pboxuserhead.Name = "pboxuserhead";
            this.pboxuserhead.Size = new System.Drawing.Size(70, 70);
            this.pboxuserhead.TabIndex = 0;
            this.pboxuserhead.TabStop = false;
            // 
            // UcUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.curvedPanel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "UcUserInfo";
            this.Size = new System.Drawing.Size(233, 207);
            this.curvedPanel1.ResumeLayout(false);
            this.curvedPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxuserhead)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
