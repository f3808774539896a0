/*
 * A drop-down list of saved accounts. For each app_user the control stacks two 216x30 panels at
 * the same spot: a white one shown normally and a blue one hidden, each pointing at the other
 * through PanelEx.guanlianControl. Entering a white panel swaps it for its blue partner, and
 * leaving the blue one swaps back, so one panel of each pair is visible at a time. Clicking the
 * blue panel raises SelectItemEvent and clicking its delete icon raises DeleteItemEvent, both
 * carrying the app_user as the Tag of AccountCbxEventArg. The panels draw the account text
 * themselves in their Paint handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Extension;
using DorlaTo.Common.Res;
using DorlaTo.Model.Database;

namespace DorlaTo.Core.Controls
{
    public class UCAccounCbx : UserControl
    {

        /// <summary>
        /// Enumerated once by InitControl; each item becomes the Tag of its two panels and its
        /// delete icon.
        /// </summary>
        private IEnumerable<app_user> _userlist;

        public UCAccounCbx(IEnumerable<app_user> userlist)
        {

            // The designer layout is applied first, and its 30-pixel default height is then
            // replaced by InitControl.
            InitializeComponent();
            _userlist = userlist;
            InitControl();
        }
        private void InitControl()
        {
            // Clearing first means the rows are rebuilt from scratch rather than appended.
            this.Controls.Clear();
            int i=0;
            int oh = 0;
            foreach (var item in _userlist)
            {
                PictureBox pbox = new PictureBox();
                PanelEx pbg = new PanelEx();
                PanelEx pbg2 = new PanelEx();
                pbg.Size = new System.Drawing.Size(216, 30);
                // Rows are 30 pixels apart, so the third user (i = 2) sits at y = 60.
                pbg.Location = new System.Drawing.Point(0, (i * 30));
                pbg.BackColor = System.Drawing.Color.White;
                pbg.MouseEnter += lblaccount_MouseHover;
                pbg.Paint += pnlbg_Paint;
                pbg.Tag = item;
                // The pair link lets the hover handlers find the panel to show without searching.
                pbg.guanlianControl = pbg2;
                this.Controls.Add(pbg);

                pbg2.Size = new System.Drawing.Size(216, 30);
                pbg2.Location = new System.Drawing.Point(0, (i * 30));
                pbg2.BackColor = Color.FromArgb(56, 94, 141);
                pbg2.MouseLeave += lblaccount_MouseLeave;
                pbg2.Paint += pnlbg2_Paint;
                pbg2.Click += lblaccount_Click;
                pbg2.Tag = item;
                pbg2.guanlianControl = pbg;
                // The blue panel starts hidden and becomes visible only when the pointer enters
                // the white one.
                pbg2.Visible = false;
                this.Controls.Add(pbg2);

                // The 16x16 icon at x = 192 sits near the right end of the blue row, vertically
                // centred at y = 7 in its 30-pixel height.
                pbox.Location = new System.Drawing.Point(192, 7);
                pbox.Name = "pboxDelet";
                pbox.Size = new System.Drawing.Size(16, 16);
                pbox.TabIndex = 0;
                pbox.TabStop = false;
                pbox.Click += pboxDelet_Click;
                pbox.SetImage(t => t.Image, ImageResource.core_login_cmb_close_up);
                pbox.BackColor = System.Drawing.Color.Transparent;
                pbox.Tag = item;
                pbox.Cursor = Cursors.Hand;
                // Leaving the icon also ends the highlight; lblaccount_MouseLeave reaches the row
                // through the icon's parent panel.
                pbox.MouseLeave += lblaccount_MouseLeave;
                pbg2.Controls.Add(pbox);
                i++;
                // Height grows by 32 per user while rows are 30 apart, so three users give a
                // height of 96 over rows ending at 90.
                oh +=32;
            }
            this.Height = oh;
        }

        private void pnlbg2_Paint(object sender, PaintEventArgs e)
        {
            var tmpLabel = (Panel)sender;
            // Tag must be the app_user set in InitControl, otherwise the cast throws.
            var tmpAccount = (app_user)tmpLabel.Tag;
            // Draws the account name in white, 14 pixels high, at a 5,4 offset over the blue
            // background.
            Font tmpFont = new Font(new FontFamily("微软雅黑"), 14, FontStyle.Regular, GraphicsUnit.Pixel);
            using (Brush brash = new SolidBrush(Color.FromArgb(255, 255, 255)))
            {
                e.Graphics.DrawString(tmpAccount.account, tmpFont, brash, new PointF(5, 4));
            }
        }

        private void pnlbg_Paint(object sender, PaintEventArgs e)
        {
            var tmpLabel = (Panel)sender;
            var tmpAccount = (app_user)tmpLabel.Tag;
            Font tmpFont = new Font(new FontFamily("微软雅黑"), 14, FontStyle.Regular, GraphicsUnit.Pixel);
            // Same layout as the highlighted panel, but dark blue text on the white background.
            using (Brush brash = new SolidBrush(Color.FromArgb(66, 99, 127)))
            {
                e.Graphics.DrawString(tmpAccount.account, tmpFont, brash, new PointF(5, 4));
            }
        }

        private void pboxDelet_Click(object sender, EventArgs e)
        {
            var tmpPicPox = (PictureBox)sender;
            // Passes the icon's app_user to subscribers; the control itself removes nothing.
            this.OnDeleteItem(tmpPicPox.Tag);
        }

        private void lblaccount_Click(object sender, EventArgs e)
        {
            var tmpPicPox = (PanelEx)sender;
            // Selection happens only on the blue panel, which is the one visible under the
            // pointer.
            this.OnSelectItem(tmpPicPox.Tag);
        }

        private void lblaccount_MouseLeave(object sender, EventArgs e)
        {
            Control tmpControl = (Control)sender;
            // This is an exact type check. The PictureBox icon is not a PanelEx, so its parent
            // blue panel is used, while the blue panel itself is used directly. Either way the
            // white partner is shown and the blue one hidden.
            if (tmpControl.GetType() != typeof(PanelEx))
            {
                var tmpPicPox = (PanelEx)tmpControl.Parent;
                tmpPicPox.guanlianControl.Visible = true;
                tmpPicPox.Visible = false;
            }
            else
            {
                var tmpPicPox = (PanelEx)sender;
                tmpPicPox.guanlianControl.Visible = true;
                tmpPicPox.Visible = false;
            }
        }

        private void lblaccount_MouseHover(object sender, EventArgs e)
        {
            // Only white panels subscribe to MouseEnter, so sender is always a white PanelEx here.
            var tmpPicPox = (PanelEx)sender;
            tmpPicPox.guanlianControl.Visible = true;
            tmpPicPox.Visible = false;
        }
        
        /// <summary>
        /// 提供选择账户信息事件
        /// </summary>
        public event EventHandler<AccountCbxEventArg> SelectItemEvent;

        protected virtual void OnSelectItem(object account)
        {
            // With no subscribers, no event object is created.
            if (SelectItemEvent != null)
            {
                // The account string from this control is always empty, so subscribers get the
                // user through Tag.
                this.SelectItemEvent(this, new AccountCbxEventArg(string.Empty, account));
            }
        }

        /// <summary>
        /// 提供删除账户信息事件
        /// </summary>
        public event EventHandler<AccountCbxEventArg> DeleteItemEvent;

        protected virtual void OnDeleteItem(object tag)
        {
            if (DeleteItemEvent != null)
            {
                this.DeleteItemEvent(this, new AccountCbxEventArg(string.Empty, tag));
            }
        }


        #region Private Method

        private void RegisterEvents()
        {
            this.Disposed += new System.EventHandler(UCBookDetailPanel_Disposed);
        }

        private void UCBookDetailPanel_Disposed(object sender, EventArgs e)
        {
            UnRegisterEvents();
        }

        private void UnRegisterEvents()
        {
            this.Disposed -= new System.EventHandler(UCBookDetailPanel_Disposed);
        }
        #endregion

        #region Overrides of UserControl in UCBook.Control

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "UCAccounCbx";
            this.Size = new System.Drawing.Size(196, 30);
            this.ResumeLayout(false);
        }

        #endregion

    }

    /// <summary>
    /// Carries the chosen item: Tag holds the object and Account the text given at construction.
    /// </summary>
    public class AccountCbxEventArg : EventArgs
    {
        private object _tag;
        private string _account = string.Empty;

        public object Tag { get { return _tag; } }
        public string Account { get { return _account; } }

        public AccountCbxEventArg(string account, object tag)
        {
            _account = account;
            _tag = tag;
        }
    }
    public class PanelEx : Panel
    {
        /// <summary>
        /// The other panel of the same row pair, shown when this one is hidden.
        /// </summary>
        public Control guanlianControl { get; set; }
    
    }
}
