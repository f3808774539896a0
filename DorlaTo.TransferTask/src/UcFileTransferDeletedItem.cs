/*
 * Renders one row of a deleted-transfer list, or the header row above such rows when
 * ShowAsTableHead is true. InitialData copies a FileTransferInf into the labels, status icon and
 * restore button. OnPaint always draws a two-line bottom border, and in header mode also draws a
 * gradient with column captions whose widths follow the layout panel's columns (60, 60, three
 * equal shares, 120). Header mode hides the layout panel, so only the painted captions show.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Res;
using DorlaTo.ICore.ITransfer;

namespace DorlaTo.TransferTask
{
    public delegate void TransferInvoke(Object sender, Object e);
    public partial class UcFileTransferDeletedItem : UserControl
    {
        public UcFileTransferDeletedItem()
        {
            InitializeComponent();
            SetStyles();
        }

        private void SetStyles()
        {
            // Double buffering together with AllPaintingInWmPaint makes each repaint happen in one
            // buffered pass, and ResizeRedraw repaints the whole control on resize, so the bottom
            // border and header gradient are redrawn at the new width.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.FixedHeight | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer,
                     true
                );
            // Opaque is turned off so the background is painted before OnPaint draws over it.
            SetStyle(ControlStyles.Opaque,
                     false);
            UpdateStyles();
        }
       

        #region field


        /// <summary>
        /// Holds the record last passed to InitialData and is null until then.
        /// </summary>
        public FileTransferInf FileTransferInf;
        bool DrawBachGround = false;

        Color bacColorstart = Color.FromArgb(0xff, 0xe9, 0xc0);
        Color bacColorend = Color.FromArgb(0xff, 0xff, 0xff);
        Color bacColorborder = Color.FromArgb(0xfe, 0xc9, 0x61);

        #endregion

        #region property

        Color _borderdownColor1 = Color.FromArgb(0xE5, 0xF2, 0xFB);

        /// <summary>
        /// The DefaultValue matches the field's initial color, so the designer only serializes
        /// values that differ from it.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(Color), "229, 242, 251")]
        [System.ComponentModel.Description("下边框颜色")]
        public Color BorderdownColor1
        {
            get { return _borderdownColor1; }
            set
            {
                _borderdownColor1 = value;
                // Invalidate makes the new border color appear on the next paint.
                Invalidate();
            }
        }

        Color _borderdownColor2 = Color.FromArgb(0xF8, 0xFC, 0xFF);
        [System.ComponentModel.DefaultValue(typeof(Color), "248, 252, 255")]
        [System.ComponentModel.Description("下边框颜色")]
        public Color BorderdownColor2
        {
            get { return _borderdownColor2; }
            set
            {
                _borderdownColor2 = value;
                Invalidate();
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            base.OnPaint(e);

            // The bottom pixel row gets BorderdownColor1 and the row above it gets
            // BorderdownColor2, giving a two-tone bottom edge.
            using (Pen grayPen = new Pen(BorderdownColor1))
            {
                e.Graphics.DrawLine(grayPen, 0, Height - 1, Width, Height - 1);
            }
            using (Pen grayPen = new Pen(BorderdownColor2))
            {
                e.Graphics.DrawLine(grayPen, 0, Height - 2, Width, Height - 2);
            }
            // In header mode the gradient fill covers the whole control, including the border
            // lines just drawn, so the bottom line is drawn again afterwards in bacColorborder.
            if (DrawBachGround)
            {
                Rectangle rect = new Rectangle(0, 0, Width, Height);

                // With a 90-degree angle the gradient runs from bacColorstart at the top to
                // bacColorend at the bottom.
                using (Brush brush = new LinearGradientBrush(rect, bacColorstart, bacColorend, 90F))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }


                using (Pen grayPen = new Pen(bacColorborder))
                {
                    e.Graphics.DrawLine(grayPen, 0, Height - 1, Width, Height - 1);
                }
                string[] texts = new string[] { "", "状态", "文件名", "大小", "创建时间", "" };
                int[] colwidth = new int[] { 60, 60, 0, 0, 0, 120 };
                // The 240 fixed pixels (60 + 60 + 120) are removed and the rest is split evenly;
                // for a width of 735 each middle column gets (735 - 240) / 3 = 165 with integer
                // division.
                colwidth[4] = colwidth[3] = colwidth[2] = (Width - 120 - 120) / 3;
                int i = 0;

                // i is the running left edge of the current column, so each caption rectangle
                // starts where the previous column ended.
                using (LinearGradientBrush leftBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, Height), Color.FromArgb(238, 182, 59), Color.FromArgb(255, 255, 251)))
                using (LinearGradientBrush rightBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, Height), Color.FromArgb(254, 243, 223), Color.FromArgb(255, 255, 251)))
                    for (int j = 0; j < colwidth.Length; j++)
                    {
                        string text = texts[j];
                        int width = colwidth[j];
                        Rectangle rect1 = new Rectangle(i, 0, width, Height);
                        DrawText(text, e.Graphics, rect1);
                        // The first column has no divider on its left; every later column gets a
                        // pair of one-pixel vertical lines, e.g. at x = 59 and 60 for the second
                        // column, inset 3 pixels from the top and bottom.
                        if (j != 0)
                        {
                            using (Pen pen = new Pen(leftBrush))
                                e.Graphics.DrawLine(pen, i - 1, 3, i - 1, Height - 3);
                            using (Pen pen = new Pen(rightBrush))
                                e.Graphics.DrawLine(pen, i, 3, i, Height - 3);
                        }
                        i += width;
                    }
            }
        }
        private void DrawText(string text, Graphics g, Rectangle rect)
        {
            TextRenderer.DrawText(g, text, Font, rect, Color.Black,
                     TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        /// <summary>
        /// 是否显示header
        /// </summary>
        public bool ShowAsTableHead
        {
            get { return DrawBachGround; }
            set
            {
                DrawBachGround = value;
                // Hiding the layout panel keeps its labels from covering the captions painted in
                // OnPaint.
                tableLayoutPanelContent.Visible = !value;
                // Height is set to 26 whichever value is assigned.
                Height = 26;
                Invalidate();
            }
        }


        public bool Selected
        {
            get { return cbxSelect.Checked; }
            set { cbxSelect.Checked = value; }
        }

        #endregion

        /// <summary>
        /// The status icon checks transfer state first: a transferring entry shows the downloading
        /// icon whatever its direction; otherwise a Download gets the green download icon and any
        /// other direction gets the upload icon.
        /// </summary>
        public void InitialData(FileTransferInf ftfi)
        {
            FileTransferInf = ftfi;
            lblFileName.Text = FileTransferInf.Title;
            lblFileSize.Text = SizeHelper.GetText(FileTransferInf.RemoteFileSize);
            // The column headed as creation time shows the transfer start time, formatted with
            // date and minutes.
            lblremaintime.Text = ftfi.TransferStartTime.ToString("yyyy年MM月dd日  HH:mm");
            if (ftfi.FileTransferState == FileTransferState.Transfering)
            {
                pbxStatus.Image = ImageResource.download_downloading;

            }
            else if (FileTransferInf.FileTransferDirection == FileTransferDirection.Download)
            {
                pbxStatus.Image = ImageResource.download_downloadgreen;
            }
            else
            {
                pbxStatus.Image = ImageResource.download_uploadgreen;

            }
            btnPause.NormalImage = ImageResource.download_undo_up;
            btnPause.HoverImage = ImageResource.download_undo_over;
            btnPause.DownImage = ImageResource.download_undo_down;
            btnPause.SelectedImage = ImageResource.download_undo_down;
            btnPause.Text = "还原";

        }
       

        private void btnPause_Click(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// The panel is anchored on all four sides, and its width is also set to the control's
        /// width here after each resize.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            tableLayoutPanelContent.Width = Width;
        }




    }
}
