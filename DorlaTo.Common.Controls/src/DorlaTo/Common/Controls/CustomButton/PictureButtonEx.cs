using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomButton
{
    /// <summary>
    /// 图片按钮：常态、悬停、按下、选中、禁用各一张图片，可作为对话框的结果按钮
    /// </summary>
    public class PictureButtonEx : PictureBox, IButtonControl
    {
        private bool _hover, _down;

        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image DownImage { get; set; }
        public Image SelectedImage { get; set; }
        public Image DisenabledImage { get; set; }
        /// <summary>
        /// 为 true 时单击切换选中状态
        /// </summary>
        public bool Mode { get; set; }
        public bool Selected { get; set; }
        public DialogResult DialogResult { get; set; }

        public PictureButtonEx()
        {
            SizeMode = PictureBoxSizeMode.StretchImage;
            Cursor = Cursors.Hand;
        }

        private Image Current()
        {
            if (!Enabled) return DisenabledImage ?? NormalImage;
            if (Selected && SelectedImage != null) return SelectedImage;
            if (_down && DownImage != null) return DownImage;
            if (_hover && HoverImage != null) return HoverImage;
            return NormalImage;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Setting Image invalidates the control again: only a changed state sets it.
            Image current = Current();
            if (Image != current) Image = current;
            base.OnPaint(pe);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        protected override void OnMouseEnter(EventArgs e) { _hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _hover = _down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _down = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnClick(EventArgs e)
        {
            if (Mode) Selected = !Selected;
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }
    }
}
