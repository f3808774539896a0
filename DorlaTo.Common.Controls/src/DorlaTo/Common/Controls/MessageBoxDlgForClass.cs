/*
 * Shows a modal message dialog. Its three right-aligned buttons get captions and DialogResults
 * from a MessageBoxButtons value, and its picture comes from a MessageBoxDlgIcon value; two extra
 * buttons return Yes or OK. The constructor uses its type argument to decide whether the
 * Yes-returning button shows and where the OK-returning one sits. InitialData must then fill the
 * text, title, buttons and picture, and InitialLinkData builds on it to add a clickable label.
 * Every result button ends a ShowDialog call by setting the form's DialogResult. The link label
 * only raises LinkClickEvent and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Res;

namespace DorlaTo.Common.Controls
{
  /// <summary>
  /// 指示消息框形式
  /// </summary>
  public enum MessageBoxDlgIcon
     
  {
    /// <summary>
    /// Only Error, Question, Warning, Asterisk and OK select an icon of their own.
    /// </summary>
    Abort=0,
    Cancel=1,
    Error=2,
    Ignore=3,
    No=4,
    None=5,
    OK=6,
    Question=7,
    Retry=8,
    Warning=9,
    Yes=10,
    Asterisk=11,
    /// <summary>
    /// Ok, Info and Information are aliases with the same underlying values, so every switch on
    /// this enum treats them exactly like OK and Asterisk.
    /// </summary>
    Ok=OK,
    Info=Asterisk,
    Information=Asterisk,
  }

    /// <summary>
    /// 提示对话框,三个按钮
    /// </summary>
    public class MessageBoxDlgForClass : FrmBaseBigMsgDlg
    {
        /// <summary>
        /// This is the backing delegate for LinkClickEvent. It stays null until someone subscribes.
        /// </summary>
        private EventHandler EvenLinkClickEvent;

        private IContainer components;
        /// <summary>
        /// Hidden by default; only InitialLinkData makes it visible and places it.
        /// </summary>
        private LinkLabel lblink;
        private Panel pnlSpliter;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblMsg;
        private Panel panel1;
        private PictureBox pbxShowImg;
        private Panel panel2;
        private ButtonEx btn3;
        private ButtonEx btn2;
        private ButtonEx btn1;
        private Label lblAddClass;
        private Label lblCreateClass;
        /// <summary>
        /// These two sit directly on the form, not in panel2, at y=103, which is inside the message
        /// row of tableLayoutPanel1 (y 36 to 138). Their Click handlers return Yes and OK.
        /// </summary>
        private ButtonEx btnCreateClass;
        private ButtonEx btnJionClass;

        /// <summary>
        /// 提示对话框,三个按钮
        /// </summary>
        public MessageBoxDlgForClass(int type)
        {
            // Must run first, because every control field is null until it returns.
            InitializeComponent();
            // Only type 1 shows the create button. Join then moves to x=202, to the right of
            // create, which spans x 94 to 169. Any other type hides create and leaves join at
            // x=145.
            if(type==1)
            {
                btnCreateClass.Visible = true;
                btnJionClass.Location =new Point(202, 103);
            }
            else
            {
                btnCreateClass.Visible = false;
                btnJionClass.Location = new Point(145, 103);  
            }
        }
        /// <summary>
        /// Runs when the form is first shown, so the images set here replace the null images the
        /// designer gave the two class buttons.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The skin images are applied after the base load has run.
            base.OnLoad(e);
            btnCreateClass.HoverImage = ImageResource.download__over;
            btnCreateClass.NormalImage = ImageResource.download__disable;
            btnCreateClass.DownImage = ImageResource.download__down;
            btnJionClass.HoverImage = ImageResource.download__over;
            btnJionClass.NormalImage = ImageResource.download__disable;
            btnJionClass.DownImage = ImageResource.download__down;
        }
        private void btn1_Click(object sender, EventArgs e)
        {
            // sender is the clicked control; the handler reads its DialogResult, so it expects a
            // Button.
            Button btnaa = sender as Button;
            // Setting a DialogResult other than None on a form shown with ShowDialog closes it and
            // returns that value. All three buttons share this handler, so each returns whatever
            // result the switch below assigned to it.
            this.DialogResult = btnaa.DialogResult;
        }

        /// <summary>
        /// Call after construction and before ShowDialog. Each call adds btn1_Click to every button
        /// again, but since the handler only assigns DialogResult, a repeated subscription gives
        /// the same result.
        /// </summary>
        public void InitialData(string msg, string title, MessageBoxButtons btn, MessageBoxDlgIcon icon)
        {
            // Resource images are loaded only at run time, not in the designer.
            if (!this.DesignMode)
            {
                btn1.HoverImage = ImageResource.download__over;
                btn1.NormalImage = ImageResource.download__disable;
                btn1.DownImage = ImageResource.download__down;
                btn2.HoverImage = ImageResource.download__over;
                btn2.NormalImage = ImageResource.download__disable;
                btn2.DownImage = ImageResource.download__down;
                btn3.HoverImage = ImageResource.download__over;
                btn3.NormalImage = ImageResource.download__disable;
                btn3.DownImage = ImageResource.download__down;
            }

            // The designer leaves all three buttons visible with a placeholder caption. Hiding
            // them first means only the buttons the chosen set reveals appear.
            btn1.Visible = false;
            btn2.Visible = false;
            btn3.Visible = false;
            btn1.Click += new EventHandler(btn1_Click);
            btn2.Click += new EventHandler(btn1_Click);
            btn3.Click += new EventHandler(btn1_Click);

            lblMsg.Text = msg;
            this.Text = title;
            // Buttons fill from the right. btn1 sits at x=239, btn2 at 157 and btn3 at 75.
            // Two-button sets use btn1 and btn2 and leave the left slot empty, and btn1 always
            // carries the last choice such as Cancel or No.
            switch (btn)
            {
                case MessageBoxButtons.AbortRetryIgnore://中止 重试 忽略
                    btn3.Text = "中止";
                    btn3.DialogResult = DialogResult.Abort;
                    btn3.Visible = true;
                    btn2.Text = "重试";
                    btn2.DialogResult = DialogResult.Retry;
                    btn2.Visible = true;
                    btn1.Text = "忽略";
                    btn1.DialogResult = DialogResult.Ignore;
                    btn1.Visible = true;
                    break;
                case MessageBoxButtons.OKCancel:
                    btn2.Text = "确定";
                    btn2.DialogResult = DialogResult.OK;
                    btn2.Visible = true;
                    btn1.Text = "取消";
                    btn1.DialogResult = DialogResult.Cancel;
                    btn1.Visible = true;
                    break;
                case MessageBoxButtons.RetryCancel://重试 取消
                    btn2.Text = "重试";
                    btn2.DialogResult = DialogResult.Retry;
                    btn2.Visible = true;
                    btn1.Text = "取消";
                    btn1.DialogResult = DialogResult.Cancel;
                    btn1.Visible = true;
                    break;
                case MessageBoxButtons.YesNo:
                    btn2.Text = "是";
                    btn2.DialogResult = DialogResult.Yes;
                    btn2.Visible = true;
                    btn1.Text = "否";
                    btn1.DialogResult = DialogResult.No;
                    btn1.Visible = true;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    btn3.Text = "是";
                    btn3.DialogResult = DialogResult.Yes;
                    btn3.Visible = true;
                    btn2.Text = "否";
                    btn2.DialogResult = DialogResult.No;
                    btn2.Visible = true;
                    btn1.Text = "取消";
                    btn1.DialogResult = DialogResult.Cancel;
                    btn1.Visible = true;
                    break;
                // With MessageBoxButtons.OK all three buttons stay hidden, so the dialog shows no
                // button of its own for the user to close it with.
                case MessageBoxButtons.OK:
                    break;
            }
            // Example: Information has the value 11, the same as Asterisk, so it picks the
            // Asterisk image; None (5) reaches default.
            switch (icon)
            {
                case MessageBoxDlgIcon.Error:
                    this.pbxShowImg.Image = ImageResource.massageBigDlg_Msg_Error;
                    break;
                case MessageBoxDlgIcon.Question:
                    this.pbxShowImg.Image = ImageResource.massageBigDlg_Msg_Question;
                    break;
                case MessageBoxDlgIcon.Warning:
                    this.pbxShowImg.Image = ImageResource.massageBigDlg_Msg_Warning;
                    break;
                case MessageBoxDlgIcon.Asterisk:
                    this.pbxShowImg.Image = ImageResource.massageBigDlg_Msg_Asterisk;
                    break;
                case MessageBoxDlgIcon.OK:
                    this.pbxShowImg.Image = ImageResource.massageBigDlg_Msg_OK;
                    break;
                // None and every other value without its own image fall back to the OK image.
                default:
                    this.pbxShowImg.Image = ImageResource.massageBigDlg_Msg_OK;
                    break;
            }
        }

        /// <summary>
        /// linkPoint is relative to the form's client area, because lblink is a direct child of the
        /// form, not of the layout panels.
        /// </summary>
        public void InitialLinkData(string msg, string title, string btn1Text, string btn2Text, string linkText, Point linkPoint)
        {
            // This always uses OKCancel, so btn2 still returns OK and btn1 returns Cancel. Only
            // their captions are replaced.
            this.InitialData(msg, title, MessageBoxButtons.OKCancel, MessageBoxDlgIcon.Warning);
            btn2.Text = btn2Text;
            btn1.Text = btn1Text;
            lblink.Text = linkText;
            lblink.Visible = true;
            lblink.Location = linkPoint;
            lblink.ForeColor = Color.FromArgb(0, 102, 204);
            lblink.LinkColor = Color.FromArgb(0, 102, 204);
            // With a zero-length link area, no characters count as link text. The whole label
            // shows in ForeColor and reacts through its ordinary Click event, which is wired to
            // lblink_Click.
            lblink.LinkArea = new LinkArea(0, 0);
            lblink.LinkBehavior = LinkBehavior.NeverUnderline;
            // tableLayoutPanel1 spans y 36 to 187 across the form, so a label placed inside that
            // area needs to be in front to be seen and clicked.
            lblink.BringToFront();
        }
        /// <summary>
        /// Forwards the click with the label as sender. With no subscribers nothing happens, and
        /// the dialog stays open either way because no DialogResult is set.
        /// </summary>
        private void lblink_Click(object sender, EventArgs e)
        {
            if (EvenLinkClickEvent != null) EvenLinkClickEvent(sender, e);
        }
        /// <summary>
        /// 链接被点击的时候
        /// </summary>
        public event EventHandler LinkClickEvent
        {
            // The accessors keep subscribers in the private delegate field so lblink_Click can
            // invoke them directly.
            add
            {
                EvenLinkClickEvent += value;
            }
            remove
            {
                EvenLinkClickEvent -= value;
            }
        }
        /// <summary>
        /// Draws the separator under the message area. pnlSpliter is 3 pixels high, so the two
        /// lines at y=0 and y=1 leave its bottom row unpainted.
        /// </summary>
        private void pnlSpliter_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.FromArgb(208, 234, 249)))
            {
                // Width here is the form's (345), not the 326-pixel panel's, so the lines are
                // clipped to the panel. The darker line at y=0 and the lighter one at y=1 give a
                // two-pixel groove.
                e.Graphics.DrawLine(pen, 0, 0, Width, 0);
            }
            using (Pen pen = new Pen(Color.FromArgb(252, 253, 255)))
            {
                e.Graphics.DrawLine(pen, 0, 1, Width, 1);
            }
        }

        private void lblCreateClass_Click(object sender, EventArgs e)
        {
            // Create-class returns Yes, while join-class returns OK. Callers should read Yes as
            // create.
            this.DialogResult = DialogResult.Yes;
        }

        private void lblAddClass_Click(object sender, EventArgs e)
        {
            // OK is also what btn2 returns in the OKCancel layout, so callers can tell join-class
            // apart only when that layout isn't in use.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// components is disposed only when non-null, while base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with layout suspended until every control is set. tableLayoutPanel1
        /// has a flexible top row for the picture and message, above a fixed 49-pixel row holding
        /// panel2 and its buttons. In the message row, the picture column takes about a quarter of
        /// the width and the message the rest. pbxClose and pspliter are not declared in this class
        /// and are only moved here. Each SetChildIndex(…, 0) puts its control in front of those set
        /// before it, so pspliter and pbxClose end up frontmost and tableLayoutPanel1 rearmost,
        /// below the class buttons and link.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblink = new LinkLabel();
            this.pnlSpliter = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.pbxShowImg = new PictureBox();
            this.lblMsg = new Label();
            this.panel2 = new Panel();
            this.btn3 = new ButtonEx();
            this.btn2 = new ButtonEx();
            this.btn1 = new ButtonEx();
            this.lblAddClass = new Label();
            this.lblCreateClass = new Label();
            this.btnCreateClass = new ButtonEx();
            this.btnJionClass = new ButtonEx();
            ((ISupportInitialize)(this.pbxClose)).BeginInit();
            ((ISupportInitialize)(this.pspliter)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pbxShowImg)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbxClose
            // 
            this.pbxClose.Location = new Point(315, 5);
            // 
            // pspliter
            // 
            this.pspliter.Location = new Point(299, 0);
            // 
            // lblink
            // 
            this.lblink.AutoSize = true;
            this.lblink.Location = new Point(200, 78);
            this.lblink.Name = "lblink";
            this.lblink.Size = new Size(65, 12);
            this.lblink.TabIndex = 7;
            this.lblink.TabStop = true;
            this.lblink.Text = "linkLabel1";
            this.lblink.Visible = false;
            this.lblink.Click += new EventHandler(this.lblink_Click);
            // 
            // pnlSpliter
            // 
            this.pnlSpliter.Location = new Point(8, 139);
            this.pnlSpliter.Name = "pnlSpliter";
            this.pnlSpliter.Size = new Size(326, 3);
            this.pnlSpliter.TabIndex = 6;
            this.pnlSpliter.Paint += new PaintEventHandler(this.pnlSpliter_Paint);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Location = new Point(7, 36);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            this.tableLayoutPanel1.Size = new Size(331, 151);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75.33334F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblMsg, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel2.Size = new Size(325, 96);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbxShowImg);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(74, 80);
            this.panel1.TabIndex = 0;
            // 
            // pbxShowImg
            // 
            this.pbxShowImg.Location = new Point(26, 23);
            this.pbxShowImg.Name = "pbxShowImg";
            this.pbxShowImg.Size = new Size(34, 34);
            this.pbxShowImg.TabIndex = 0;
            this.pbxShowImg.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Dock = DockStyle.Fill;
            this.lblMsg.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblMsg.ForeColor = Color.Black;
            this.lblMsg.Location = new Point(83, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(239, 86);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "提示消息。";
            this.lblMsg.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn3);
            this.panel2.Controls.Add(this.btn2);
            this.panel2.Controls.Add(this.btn1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 105);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(325, 43);
            this.panel2.TabIndex = 1;
            // 
            // btn3
            // 
            this.btn3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn3.BackColor = Color.FromArgb(233, 251, 254);
            this.btn3.DownFontColor = Color.Black;
            this.btn3.DownImage = null;
            this.btn3.FlatAppearance.BorderColor = Color.FromArgb(233, 251, 254);
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.FlatAppearance.CheckedBackColor = Color.FromArgb(233, 251, 254);
            this.btn3.FlatAppearance.MouseDownBackColor = Color.FromArgb(233, 251, 254);
            this.btn3.FlatAppearance.MouseOverBackColor = Color.FromArgb(233, 251, 254);
            this.btn3.FlatStyle = FlatStyle.Flat;
            this.btn3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn3.ForeColor = Color.Black;
            this.btn3.HandleEvent = true;
            this.btn3.HoverFontColor = Color.Black;
            this.btn3.HoverImage = null;
            this.btn3.IsDefault1 = false;
            this.btn3.Location = new Point(75, 7);
            this.btn3.Mode = true;
            this.btn3.Name = "btn3";
            this.btn3.NormalFontColor = Color.Black;
            this.btn3.NormalImage = null;
            this.btn3.Selected = false;
            this.btn3.SelectedFontColor = Color.Black;
            this.btn3.SelectedImage = null;
            this.btn3.Size = new Size(76, 30);
            this.btn3.TabIndex = 8;
            this.btn3.Text = "删除所选";
            this.btn3.UseVisualStyleBackColor = false;
            // 
            // btn2
            // 
            this.btn2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn2.BackColor = Color.FromArgb(233, 251, 254);
            this.btn2.DownFontColor = Color.Black;
            this.btn2.DownImage = null;
            this.btn2.FlatAppearance.BorderColor = Color.FromArgb(233, 251, 254);
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatAppearance.CheckedBackColor = Color.FromArgb(233, 251, 254);
            this.btn2.FlatAppearance.MouseDownBackColor = Color.FromArgb(233, 251, 254);
            this.btn2.FlatAppearance.MouseOverBackColor = Color.FromArgb(233, 251, 254);
            this.btn2.FlatStyle = FlatStyle.Flat;
            this.btn2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn2.ForeColor = Color.Black;
            this.btn2.HandleEvent = true;
            this.btn2.HoverFontColor = Color.Black;
            this.btn2.HoverImage = null;
            this.btn2.IsDefault1 = false;
            this.btn2.Location = new Point(157, 7);
            this.btn2.Mode = true;
            this.btn2.Name = "btn2";
            this.btn2.NormalFontColor = Color.Black;
            this.btn2.NormalImage = null;
            this.btn2.Selected = false;
            this.btn2.SelectedFontColor = Color.Black;
            this.btn2.SelectedImage = null;
            this.btn2.Size = new Size(76, 30);
            this.btn2.TabIndex = 7;
            this.btn2.Text = "删除所选";
            this.btn2.UseVisualStyleBackColor = false;
            // 
            // btn1
            // 
            this.btn1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn1.BackColor = Color.FromArgb(233, 251, 254);
            this.btn1.DownFontColor = Color.Black;
            this.btn1.DownImage = null;
            this.btn1.FlatAppearance.BorderColor = Color.FromArgb(233, 251, 254);
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatAppearance.CheckedBackColor = Color.FromArgb(233, 251, 254);
            this.btn1.FlatAppearance.MouseDownBackColor = Color.FromArgb(233, 251, 254);
            this.btn1.FlatAppearance.MouseOverBackColor = Color.FromArgb(233, 251, 254);
            this.btn1.FlatStyle = FlatStyle.Flat;
            this.btn1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn1.ForeColor = Color.Black;
            this.btn1.HandleEvent = true;
            this.btn1.HoverFontColor = Color.Black;
            this.btn1.HoverImage = null;
            this.btn1.IsDefault1 = false;
            this.btn1.Location = new Point(239, 7);
            this.btn1.Mode = true;
            this.btn1.Name = "btn1";
            this.btn1.NormalFontColor = Color.Black;
            this.btn1.NormalImage = null;
            this.btn1.Selected = false;
            this.btn1.SelectedFontColor = Color.Black;
            this.btn1.SelectedImage = null;
            this.btn1.Size = new Size(76, 30);
            this.btn1.TabIndex = 6;
            this.btn1.Text = "删除所选";
            this.btn1.UseVisualStyleBackColor = false;
            // 
            // lblAddClass
            // 
            this.lblAddClass.AutoSize = true;
            this.lblAddClass.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblAddClass.ForeColor = Color.Blue;
            this.lblAddClass.Location = new Point(184, 118);
            this.lblAddClass.Name = "lblAddClass";
            this.lblAddClass.Size = new Size(57, 12);
            this.lblAddClass.TabIndex = 9;
            this.lblAddClass.Text = "加入班级";
            this.lblAddClass.Visible = false;
            this.lblAddClass.Click += new EventHandler(this.lblAddClass_Click);
            // 
            // lblCreateClass
            // 
            this.lblCreateClass.AutoSize = true;
            this.lblCreateClass.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblCreateClass.ForeColor = Color.Blue;
            this.lblCreateClass.Location = new Point(93, 117);
            this.lblCreateClass.Name = "lblCreateClass";
            this.lblCreateClass.Size = new Size(57, 12);
            this.lblCreateClass.TabIndex = 10;
            this.lblCreateClass.Text = "创建班级";
            this.lblCreateClass.Visible = false;
            this.lblCreateClass.Click += new EventHandler(this.lblCreateClass_Click);
            // 
            // btnCreateClass
            // 
            this.btnCreateClass.DownFontColor = Color.Black;
            this.btnCreateClass.DownImage = null;
            this.btnCreateClass.FlatAppearance.BorderColor = Color.FromArgb(233, 251, 254);
            this.btnCreateClass.FlatAppearance.BorderSize = 0;
            this.btnCreateClass.FlatAppearance.CheckedBackColor = Color.FromArgb(233, 251, 254);
            this.btnCreateClass.FlatAppearance.MouseDownBackColor = Color.FromArgb(233, 251, 254);
            this.btnCreateClass.FlatAppearance.MouseOverBackColor = Color.FromArgb(233, 251, 254);
            this.btnCreateClass.FlatStyle = FlatStyle.Flat;
            this.btnCreateClass.ForeColor = Color.Black;
            this.btnCreateClass.HandleEvent = true;
            this.btnCreateClass.HoverFontColor = Color.Black;
            this.btnCreateClass.HoverImage = null;
            this.btnCreateClass.IsDefault1 = false;
            this.btnCreateClass.Location = new Point(94, 103);
            this.btnCreateClass.Mode = false;
            this.btnCreateClass.Name = "btnCreateClass";
            this.btnCreateClass.NormalFontColor = Color.Black;
            this.btnCreateClass.NormalImage = null;
            this.btnCreateClass.Selected = false;
            this.btnCreateClass.SelectedFontColor = Color.Black;
            this.btnCreateClass.SelectedImage = null;
            this.btnCreateClass.Size = new Size(75, 30);
            this.btnCreateClass.TabIndex = 11;
            this.btnCreateClass.Text = "创建班级";
            this.btnCreateClass.UseVisualStyleBackColor = true;
            this.btnCreateClass.Click += new EventHandler(this.lblCreateClass_Click);
            // 
            // btnJionClass
            // 
            this.btnJionClass.DownFontColor = Color.Black;
            this.btnJionClass.DownImage = null;
            this.btnJionClass.FlatAppearance.BorderColor = Color.FromArgb(233, 251, 254);
            this.btnJionClass.FlatAppearance.BorderSize = 0;
            this.btnJionClass.FlatAppearance.CheckedBackColor = Color.FromArgb(233, 251, 254);
            this.btnJionClass.FlatAppearance.MouseDownBackColor = Color.FromArgb(233, 251, 254);
            this.btnJionClass.FlatAppearance.MouseOverBackColor = Color.FromArgb(233, 251, 254);
            this.btnJionClass.FlatStyle = FlatStyle.Flat;
            this.btnJionClass.ForeColor = Color.Black;
            this.btnJionClass.HandleEvent = true;
            this.btnJionClass.HoverFontColor = Color.Black;
            this.btnJionClass.HoverImage = null;
            this.btnJionClass.IsDefault1 = false;
            this.btnJionClass.Location = new Point(145, 103);
            this.btnJionClass.Mode = false;
            this.btnJionClass.Name = "btnJionClass";
            this.btnJionClass.NormalFontColor = Color.Black;
            this.btnJionClass.NormalImage = null;
            this.btnJionClass.Selected = false;
            this.btnJionClass.SelectedFontColor = Color.Black;
            this.btnJionClass.SelectedImage = null;
            this.btnJionClass.Size = new Size(75, 30);
            this.btnJionClass.TabIndex = 12;
            this.btnJionClass.Text = "加入班级";
            this.btnJionClass.UseVisualStyleBackColor = true;
            this.btnJionClass.Click += new EventHandler(this.lblAddClass_Click);
            // 
            // MessageBoxDlgForClass
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(233, 251, 254);
            this.ClientSize = new Size(345, 194);
            this.Controls.Add(this.btnJionClass);
            this.Controls.Add(this.btnCreateClass);
            this.Controls.Add(this.lblCreateClass);
            this.Controls.Add(this.lblAddClass);
            this.Controls.Add(this.lblink);
            this.Controls.Add(this.pnlSpliter);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MessageBoxDlgForClass";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.pnlSpliter, 0);
            this.Controls.SetChildIndex(this.lblink, 0);
            this.Controls.SetChildIndex(this.lblAddClass, 0);
            this.Controls.SetChildIndex(this.lblCreateClass, 0);
            this.Controls.SetChildIndex(this.btnCreateClass, 0);
            this.Controls.SetChildIndex(this.btnJionClass, 0);
            this.Controls.SetChildIndex(this.pbxClose, 0);
            this.Controls.SetChildIndex(this.pspliter, 0);
            ((ISupportInitialize)(this.pbxClose)).EndInit();
            ((ISupportInitialize)(this.pspliter)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxShowImg)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
