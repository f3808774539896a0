using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Res;

namespace DorlaTo.Common.Controls
{
    /// <summary>
    /// 大对话框基类：无边框，45 像素的深色标题栏和 15 像素的底栏，右上角关闭按钮，可拖动
    /// </summary>
    public class FrmBaseBigMsgDlg : Form
    {
        protected PictureBox pbxClose;
        protected PictureBox pspliter;
        public ButtonEx btnIco;
        public PictureBox pctIco;
        private Point _dragStart;
        private bool _isMouseDown;

        public FrmBaseBigMsgDlg()
        {
            pctIco = new PictureBox { Name = "pctIco", BackColor = Color.Transparent, Location = new Point(16, 19), Size = new Size(15, 17), TabStop = false };
            pspliter = new PictureBox { Name = "pspliter", Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(14, 30), SizeMode = PictureBoxSizeMode.StretchImage, TabStop = false, Visible = false };
            pbxClose = new PictureBox { Name = "pbxClose", Anchor = AnchorStyles.Top | AnchorStyles.Right, BackColor = Color.Transparent, Size = new Size(23, 23), TabStop = false };
            btnIco = new ButtonEx { Name = "btnIco", Anchor = AnchorStyles.Top | AnchorStyles.Right, BackColor = Color.Transparent, Size = new Size(16, 16), TabStop = false, Visible = false };
            pbxClose.Click += pbxClose_Click;
            pbxClose.MouseEnter += (s, e) => pbxClose.Image = ImageResource.massageBigDlg_close_over;
            pbxClose.MouseLeave += (s, e) => pbxClose.Image = ImageResource.massageBigDlg_close_up;
            Controls.Add(pctIco);
            Controls.Add(btnIco);
            Controls.Add(pspliter);
            Controls.Add(pbxClose);
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                pbxClose.Image = ImageResource.massageBigDlg_close_up;
                pspliter.Image = ImageResource.massageBigDlg_line;
            }
            base.OnLoad(e);
        }

        protected virtual void pbxClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            pbxClose.Location = new Point(Width - 13 - pbxClose.Width, 12);
            pspliter.Location = new Point(Width - 12 - pbxClose.Width - pspliter.Width, pspliter.Location.Y);
            base.OnSizeChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width <= 0 || Height <= 0) return;
            Color dark = Color.FromArgb(51, 51, 51);
            using (Brush b = new SolidBrush(dark))
            {
                e.Graphics.FillRectangle(b, -1, -1, Width + 2, 47);
                e.Graphics.FillRectangle(b, -1, Height - 15, Width + 2, 15);
            }
            using (Pen pen = new Pen(Color.FromArgb(173, 173, 173)))
            {
                e.Graphics.DrawLine(pen, 0, 45, 0, Height - 15);
                e.Graphics.DrawLine(pen, Width - 1, 45, Width - 1, Height - 15);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(pctIco.Right + 6, 18), Color.White);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (WindowState != FormWindowState.Maximized && e.Button == MouseButtons.Left && e.Y < 45)
            {
                _isMouseDown = true;
                _dragStart = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_isMouseDown)
                Location = new Point(Left + e.X - _dragStart.X, Top + e.Y - _dragStart.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _isMouseDown = false;
        }
    }

    /// <summary>
    /// 提示对话框：不带班级按钮的 MessageBoxDlgForClass
    /// </summary>
    public class MessageBoxDlg : MessageBoxDlgForClass
    {
        public MessageBoxDlg()
            : base(0)
        {
            foreach (string name in new[] { "btnCreateClass", "btnJionClass", "lblCreateClass", "lblAddClass" })
                foreach (Control control in Controls.Find(name, true))
                    control.Visible = false;
        }
    }

    /// <summary>
    /// 带边框的面板
    /// </summary>
    public class BorderPanel : Panel
    {
        public Color BorderColor { get; set; } = Color.Gray;
        public int BorderWidth { get; set; } = 1;
        /// <summary>
        /// 为 true 时画边框
        /// </summary>
        public bool UseCustomDraw { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!UseCustomDraw || BorderWidth <= 0) return;
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                BorderColor, BorderWidth, ButtonBorderStyle.Solid, BorderColor, BorderWidth, ButtonBorderStyle.Solid,
                BorderColor, BorderWidth, ButtonBorderStyle.Solid, BorderColor, BorderWidth, ButtonBorderStyle.Solid);
        }
    }
}
