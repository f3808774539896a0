/*
 * A row control for a transfer list that shows one file's state, size, progress bar, remaining
 * time and speed, or a painted column header when ShowAsTableHead is set. InitialData binds a
 * FileTransferInf, subscribes to its transfer's progress and completion events and to the shared
 * helper's task-completed event, and picks the first visual state. Those events arrive off the UI
 * thread, so each handler marshals through Invoke to UpdateControlProgress or
 * UpdateControlComplete. The pause button asks the helper to pause or resume and toggles the look
 * between ShowPause and ShowPlaye. On disposal the handlers are detached and references are
 * cleared.
 */
namespace DorlaTo.TransferTask
{
    using DorlaTo.Platform.Core.App;
    using Unity;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using DorlaTo.Common.Res;
    using DorlaTo.Common.Controls;
    using DorlaTo.Common.Controls.CustomButton;
    using DorlaTo.ICore.ITransfer;

    public class UcFileTransferingItem : UserControl
    {
        /// <summary>
        /// Set by InitialData and compared by reference in Instance_TransferTaskCompeleted to tell
        /// this row's task apart from the others.
        /// </summary>
        public FileTransferInf FileTransferInf;
        /// <summary>
        /// Cached delegates passed to Invoke so the transfer threads run the UI updates on the
        /// control's own thread.
        /// </summary>
        private TransferInvoke TransferProgressInvoke;
        private TransferInvoke TransferCompleteInvoke;
        private Color _borderdownColor1 = Color.FromArgb(0xe5, 0xf2, 0xfb);
        private Color _borderdownColor2 = Color.FromArgb(0xf8, 0xfc, 0xff);
        /// <summary>
        /// True in header mode, where OnPaint draws the column titles instead of the row content.
        /// </summary>
        private bool DrawBachGround;
        private Color bacColorstart = Color.FromArgb(0xff, 0xe9, 0xc0);
        private Color bacColorend = Color.FromArgb(0xff, 0xff, 0xff);
        private Color bacColorborder = Color.FromArgb(0xfe, 0xc9, 0x61);
        /// <summary>
        /// Backing field for the lazily resolved _ITransferHelper property, cleared on disposal.
        /// </summary>
        private DorlaTo.ICore.ITransfer.ITransferHelper _iTransferHelper;
        /// <summary>
        /// Byte count at the last progress update forwarded to the UI. Starts at 0 and is used to
        /// throttle updates to roughly one per percent.
        /// </summary>
        private long lastTransferred;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanelContent;
        private Panel pnlPause;
        private ButtonEx btnPause;
        private Label lblSpeed;
        private Label lblremaintime;
        private Panel pnlProgress;
        private FileTransfersBar fileTransfersBar;
        private Label lblFileSize;
        private Panel pnlstatus;
        private PictureBox pbxStatus;
        private Panel pnlSelected;
        private CheckBox cbxSelect;
        private Label lblFileName;
        private Label lblShowCompleted;

        public UcFileTransferingItem()
        {
            this.InitializeComponent();
            this.SetStyles();
            this.btnPause.Enabled = false;
            this.Disposed += new EventHandler(this.UcFileTransferingItem_Disposed);
        }

        private void UcFileTransferingItem_Disposed(object sender, EventArgs e)
        {
            this.DisposeReferce();
        }

        private void SetStyles()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer lets OnPaint draw
            // without flicker. ResizeRedraw is needed because the header column widths are
            // computed from the current Width.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.FixedHeight | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string[] textarr;
            int[] widtharr;
            int i;
            LinearGradientBrush leftBrush;
            LinearGradientBrush rightbrush;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            base.OnPaint(e);
            // These two lines form the bottom border under every row. In header mode the gradient
            // fill below paints over them and draws its own border line.
            using (Pen p1 = new Pen(this.BorderdownColor1))
            {
                e.Graphics.DrawLine(p1, 0, base.Height - 1, base.Width, base.Height - 1);
            }
            using (Pen p1 = new Pen(this.BorderdownColor2))
            {
                e.Graphics.DrawLine(p1, 0, base.Height - 2, base.Width, base.Height - 2);
            }
            if (this.DrawBachGround)
            {
                Rectangle area = new Rectangle(0, 0, base.Width, base.Height);
                using (LinearGradientBrush p1 = new LinearGradientBrush(area, this.bacColorstart, this.bacColorend, 90f))
                {
                    e.Graphics.FillRectangle(p1, area);
                }
                using (Pen p1 = new Pen(this.bacColorborder))
                {
                    e.Graphics.DrawLine(p1, 0, base.Height - 1, base.Width, base.Height - 1);
                }
                textarr = new string[] { "", "状态", "文件名", "大小", "进度", "剩余时间", "速度", "" };
                widtharr = new int[] { 60, 60, 0, 60, 0, 120, 60, 0x51 };
                // Splits the width left after the fixed columns (four of 60, plus 120 and 81)
                // equally between the file-name and progress columns, matching the two 50% columns
                // of the table layout. For example, a Width of 731 gives (731 - 240 - 120 - 81) /
                // 2 = 145 each.
                widtharr[4] = widtharr[2] = (((base.Width - 240) - 120) - 0x51) / 2;
                i = 0;
                leftBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, base.Height), Color.FromArgb(0xee, 0xb6, 0x3b), Color.FromArgb(0xff, 0xff, 0xfb));
                rightbrush = new LinearGradientBrush(new Point(0, 0), new Point(0, base.Height), Color.FromArgb(0xfe, 0xf3, 0xdf), Color.FromArgb(0xff, 0xff, 0xfb));
                for (int k = 0; k < widtharr.Length; k++)
                {
                    string text = textarr[k];
                    int width = widtharr[k];
                    Rectangle textRect = new Rectangle(i, 0, width, base.Height);
                    this.DrawText(text, e.Graphics, textRect);
                    // Every column except the first gets a two-pixel divider at its left edge, a
                    // darker line at i - 1 and a lighter one at i, inset 3 pixels from top and
                    // bottom.
                    if (k != 0)
                    {
                        using (Pen m = new Pen(leftBrush))
                        {
                            e.Graphics.DrawLine(m, ((float)i) - 1f, 3f, ((float)i) - 1f, (float)(base.Height - 3));
                        }
                        using (Pen m = new Pen(rightbrush))
                        {
                            e.Graphics.DrawLine(m, (float)i, 3f, (float)i, (float)(base.Height - 3));
                        }
                    }
                    i += width;
                }
            }
        }

        private void DrawText(string text, Graphics g, Rectangle rect)
        {
            TextRenderer.DrawText(g, text, this.Font, rect, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// Setters invalidate so the new bottom-border color appears on the next paint.
        /// </summary>
        [Description("下边框颜色"), DefaultValue(typeof(Color), "229, 242, 251")]
        public Color BorderdownColor1
        {
            get
            {
                return this._borderdownColor1;
            }
            set
            {
                this._borderdownColor1 = value;
                base.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "248, 252, 255"), Description("下边框颜色")]
        public Color BorderdownColor2
        {
            get
            {
                return this._borderdownColor2;
            }
            set
            {
                this._borderdownColor2 = value;
                base.Invalidate();
            }
        }

        private DorlaTo.ICore.ITransfer.ITransferHelper _ITransferHelper
        {
            get
            {
                if (this._iTransferHelper == null)
                {
                    // Resolved from the Unity container under the name "TransferHelper" on first
                    // use, then reused until DisposeReferce clears it.
                    this._iTransferHelper = MyApp.ServiceLocator.GetInstance<Unity.IUnityContainer>().Resolve<ITransferHelper>("TransferHelper", new Unity.Resolution.ResolverOverride[0]);
                }
                return this._iTransferHelper;
            }
        }

        public void InitialData(FileTransferInf ftfi)
        {
            this.FileTransferInf = ftfi;
            // A transfer already running shows the pause look with the button enabled. Every
            // other state shows the queued look, and the button stays disabled until the first
            // progress update enables it.
            if (ftfi.FileTransferState == FileTransferState.Transfering)
            {
                this.ShowPause();
                this.btnPause.Enabled = true;
            }
            else
            {
                this.ShowPause();
            }
            // The size stays a placeholder until the first progress update or the completed branch
            // below supplies a real value.
            this.lblFileName.Text = this.FileTransferInf.Title;
            this.lblFileSize.Text = "未获取";
            this.fileTransfersBar.FileSize = this.FileTransferInf.RemoteFileSize;
            this.TransferProgressInvoke = new TransferInvoke(this.UpdateControlProgress);
            this.TransferCompleteInvoke = new TransferInvoke(this.UpdateControlComplete);
            this.FileTransferInf.Transfer.TransferProgress += new EventHandler<TransferProgressEventArgs>(this.Transfer_TransferProgress);
            this.FileTransferInf.Transfer.TransferComplete += new EventHandler<DorlaTo.ICore.ITransfer.TransferCompleteEventArgs>(this.Transfer_TransferComplete);
            this._ITransferHelper.TransferTaskCompeleted += new EventHandler<TransferTaskEventArgs>(this.Instance_TransferTaskCompeleted);
            // An already-completed transfer gets no further progress events, so the bar is filled
            // here directly by setting the transferred size equal to the file size.
            if (ftfi.FileTransferState == FileTransferState.Completed)
            {
                this.ShowComplete();
                this.fileTransfersBar.FileSize = this.FileTransferInf.RemoteFileSize;
                this.fileTransfersBar.TotalTransfersSize = this.fileTransfersBar.FileSize;
                this.lblFileSize.Text = SizeHelper.GetText(this.fileTransfersBar.FileSize);
            }
        }

        private void Transfer_TransferComplete(object sender, DorlaTo.ICore.ITransfer.TransferCompleteEventArgs e)
        {
            // Invoke needs a window handle, so events that arrive before the handle exists or
            // after it is gone are dropped. Invoke is synchronous, which means the transfer thread
            // waits until the UI update finishes.
            if (base.IsHandleCreated)
            {
                TransferInvoke method = this.TransferCompleteInvoke;
                object[] args = new object[] { sender, e };
                base.Invoke(method, args);
            }
        }

        private void Instance_TransferTaskCompeleted(object sender, TransferTaskEventArgs e)
        {
            if (base.IsHandleCreated)
            {
                // The helper raises this event for every task, so only the one carrying this row's
                // FileTransferInf instance is shown.
                if (this.FileTransferInf == e.FileTransferInf)
                {
                    TransferInvoke method = this.TransferCompleteInvoke;
                    object[] args = new object[] { sender, e };
                    base.Invoke(method, args);
                }
            }
        }

        private void Transfer_TransferProgress(object sender, TransferProgressEventArgs e)
        {
            if (base.IsHandleCreated)
            {
                // Updates are forwarded only after more than 1% of the total has moved since the
                // last forwarded value. For example, with a total of 1,000,000 bytes the threshold
                // is 10,000. The final event, where transferred equals total, is always forwarded
                // so the row ends at 100%.
                if ((e.BytesTransferred - this.lastTransferred) > (e.BytesTotalNeedTransferred / 100L))
                {
                    this.lastTransferred = e.BytesTransferred;
                    TransferInvoke method = this.TransferProgressInvoke;
                    object[] args = new object[] { sender, e };
                    base.Invoke(method, args);
                }
                else if (e.BytesTransferred == e.BytesTotalNeedTransferred)
                {
                    TransferInvoke method = this.TransferProgressInvoke;
                    object[] args = new object[] { sender, e };
                    base.Invoke(method, args);
                }
            }
        }

        private void UpdateControlComplete(object sender, object data)
        {
            this.ShowComplete();
        }

        public void ShowComplete()
        {
            this.lblremaintime.Text = "";
            this.lblSpeed.Text = "";
            this.btnPause.Visible = false;
            this.lblShowCompleted.Visible = true;
        }

        private void UpdateControlProgress(object sender, object data)
        {
            // Undoes the completed look, because progress can still arrive for an item shown as
            // completed. The button is enabled here on the first update after InitialData left it
            // disabled.
            if (!this.btnPause.Visible)
            {
                this.btnPause.Visible = true;
            }
            if (this.lblShowCompleted.Visible)
            {
                this.lblShowCompleted.Visible = false;
            }

            this.btnPause.Enabled = true;
            TransferProgressEventArgs e = data as TransferProgressEventArgs;
            this.fileTransfersBar.FileSize = e.BytesTotalNeedTransferred;
            this.fileTransfersBar.TotalTransfersSize = e.BytesTransferred;
            this.lblFileSize.Text = SizeHelper.GetText(e.BytesTotalNeedTransferred);
            this.lblSpeed.Text = string.Format("{0}/s", SizeHelper.GetText(e.KilobytesPerSecond));
            long nsize = e.BytesTotalNeedTransferred - e.BytesTransferred;
            // The remaining time is the remaining bytes times the elapsed time divided by the
            // bytes done. For example, with 750 bytes left, 10 s elapsed and 250 bytes done, this
            // gives 30 s, shown as 00:00:30.
            int times = (int)((nsize * e.ElapsedTime.TotalSeconds) / e.BytesTransferred);
            int h = times / 3600;
            int min = (times - (h * 3600)) / 60;
            int seccount = ((times - (h * 3600)) - (min * 60));
            // A zero seconds part is shown as 1, so 120 s displays as 00:02:01 rather than
            // 00:02:00.
            if (seccount == 0)
            {
                seccount = 1;
            }
            // Prefixing "00" and keeping the last two characters zero-pads each part. An hour
            // count above 99 keeps only its last two digits.
            string shstr = "00" + h.ToString();
            shstr = shstr.Substring(shstr.Length - 2, 2);
            string minstr = "00" + min.ToString();
            minstr = minstr.Substring(minstr.Length - 2, 2);
            string secstr = "00" + seccount.ToString();
            secstr = secstr.Substring(secstr.Length - 2, 2);
            this.lblremaintime.Text = string.Format("{0}:{1}:{2}", shstr, minstr, secstr);
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the helper call runs so repeated clicks are ignored.
            // The branch is chosen from the button text that ShowPause and ShowPlaye set.
            this.btnPause.Enabled = false;
            if (this.btnPause.Text == "暂停")
            {
                // Without a transfer the helper is not called, but the button and status still
                // switch to the other look.
                if ((this.FileTransferInf != null) && (this.FileTransferInf.Transfer != null))
                {
                    this._ITransferHelper.PauseTransfer(this.FileTransferInf);
                }
                this.ShowPlaye();
            }
            else
            {
                if ((this.FileTransferInf != null) && (this.FileTransferInf.Transfer != null))
                {
                    this._ITransferHelper.ResumeTransfer(this.FileTransferInf);
                }
                this.ShowPause();
            }
            this.btnPause.Enabled = true;
        }

        public void ShowPause()
        {
            this.btnPause.NormalImage = ImageResource.download_pause_up;
            this.btnPause.HoverImage = ImageResource.download_pause_over;
            this.btnPause.DownImage = ImageResource.download_pause_down;
            this.btnPause.SelectedImage = ImageResource.download_pause_down;
            this.btnPause.Text = "暂停";
            // Upload status is shown for any non-download direction, and also when no
            // FileTransferInf is bound yet.
            if ((this.FileTransferInf != null) && (this.FileTransferInf.FileTransferDirection == FileTransferDirection.Download))
            {
                this.pbxStatus.Image = ImageResource.download_downloadgreen;
            }
            else
            {
                this.pbxStatus.Image = ImageResource.download_uploadgreen;
            }
            this.lblremaintime.Text = "";
            this.lblSpeed.Text = "排队中";
        }

        public void ShowPlaye()
        {
            this.btnPause.NormalImage = ImageResource.download_play_up;
            this.btnPause.HoverImage = ImageResource.download_play_over;
            this.btnPause.DownImage = ImageResource.download_play_down;
            this.btnPause.SelectedImage = ImageResource.download_play_down;
            this.btnPause.Text = "开始";
            this.pbxStatus.Image = ImageResource.download_pause_up;
            this.lblremaintime.Text = "";
            this.lblSpeed.Text = "暂停中";
        }

        private void RemoveEvent()
        {
            if ((this.FileTransferInf != null) && (this.FileTransferInf.Transfer != null))
            {
                this.FileTransferInf.Transfer.TransferProgress -= new EventHandler<TransferProgressEventArgs>(this.Transfer_TransferProgress);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keeps the content table as wide as the control.
            this.tableLayoutPanelContent.Width = base.Width;
        }

        public bool Selected
        {
            get
            {
                return this.cbxSelect.Checked;
            }
            set
            {
                this.cbxSelect.Checked = value;
            }
        }

        public bool ShowAsTableHead
        {
            get
            {
                return this.DrawBachGround;
            }
            set
            {
                this.DrawBachGround = value;
                this.tableLayoutPanelContent.Visible = !value;
                // Header mode hides the content table, fixes the height at 26 pixels and
                // invalidates so OnPaint draws the titles.
                base.Height = 0x1a;
                base.Invalidate();
            }
        }

        private void DisposeReferce()
        {
            // Detaches all three handlers so the transfer and the shared helper no longer hold
            // this control through their events. Then it drops every reference, which leaves the
            // control unusable afterwards.
            if ((this.FileTransferInf != null) && (this.FileTransferInf.Transfer != null))
            {
                this.FileTransferInf.Transfer.TransferProgress -= new EventHandler<TransferProgressEventArgs>(this.Transfer_TransferProgress);
                this.FileTransferInf.Transfer.TransferComplete -= new EventHandler<DorlaTo.ICore.ITransfer.TransferCompleteEventArgs>(this.Transfer_TransferComplete);
                this._ITransferHelper.TransferTaskCompeleted -= new EventHandler<TransferTaskEventArgs>(this.Instance_TransferTaskCompeleted);
            }
            this.FileTransferInf = null;
            this.TransferProgressInvoke = null;
            this.TransferCompleteInvoke = null;
            this._iTransferHelper = null;
            this.tableLayoutPanelContent = null;
            this.pnlPause = null;
            this.lblSpeed = null;
            this.lblremaintime = null;
            this.pnlProgress = null;
            this.lblFileSize = null;
            this.pnlstatus = null;
            this.pnlSelected = null;
            this.lblFileName = null;
            this.fileTransfersBar = null;
            this.pbxStatus = null;
            this.cbxSelect = null;
            this.btnPause = null;
            this.lblShowCompleted = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose raises the Disposed event, which runs DisposeReferce. RemoveEvent
            // afterwards acts only if FileTransferInf and its Transfer are still set.
            base.Dispose(disposing);
            this.RemoveEvent();
        }

        /// <summary>
        /// Builds an eight-column, single-row table whose fixed widths (60, 60, 60, 120, 60, 81)
        /// and two 50% columns match the header layout computed in OnPaint. The pause panel stacks
        /// the completed label over the pause button in the last column.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelContent = new TableLayoutPanel();
            this.pnlPause = new Panel();
            this.btnPause = new ButtonEx();
            this.lblSpeed = new Label();
            this.lblremaintime = new Label();
            this.pnlProgress = new Panel();
            this.fileTransfersBar = new FileTransfersBar();
            this.lblFileSize = new Label();
            this.pnlstatus = new Panel();
            this.pbxStatus = new PictureBox();
            this.pnlSelected = new Panel();
            this.cbxSelect = new CheckBox();
            this.lblFileName = new Label();
            this.lblShowCompleted = new Label();
            this.tableLayoutPanelContent.SuspendLayout();
            this.pnlPause.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.pnlstatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbxStatus).BeginInit();
            this.pnlSelected.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanelContent.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Left;
            this.tableLayoutPanelContent.ColumnCount = 8;
            this.tableLayoutPanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            this.tableLayoutPanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60f));
            this.tableLayoutPanelContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 81f));
            this.tableLayoutPanelContent.Controls.Add(this.pnlPause, 7, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblSpeed, 6, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblremaintime, 5, 0);
            this.tableLayoutPanelContent.Controls.Add(this.pnlProgress, 4, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblFileSize, 3, 0);
            this.tableLayoutPanelContent.Controls.Add(this.pnlstatus, 1, 0);
            this.tableLayoutPanelContent.Controls.Add(this.pnlSelected, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblFileName, 2, 0);
            this.tableLayoutPanelContent.Location = new Point(0, 0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.RowCount = 1;
            this.tableLayoutPanelContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanelContent.Size = new Size(0x2db, 0x1f);
            this.tableLayoutPanelContent.TabIndex = 0;
            this.pnlPause.Controls.Add(this.lblShowCompleted);
            this.pnlPause.Controls.Add(this.btnPause);
            this.pnlPause.Dock = DockStyle.Fill;
            this.pnlPause.Location = new Point(0x28e, 0);
            this.pnlPause.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPause.Name = "pnlPause";
            this.pnlPause.Size = new Size(0x51, 0x1f);
            this.pnlPause.TabIndex = 7;
            this.btnPause.DownFontColor = Color.Black;
            this.btnPause.DownImage = null;
            this.btnPause.FlatAppearance.BorderColor = SystemColors.Control;
            this.btnPause.FlatAppearance.BorderSize = 0;
            this.btnPause.FlatAppearance.CheckedBackColor = SystemColors.Control;
            this.btnPause.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.btnPause.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.btnPause.FlatStyle = FlatStyle.Flat;
            this.btnPause.Font = new System.Drawing.Font("宋体", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnPause.ForeColor = Color.Black;
            this.btnPause.HoverFontColor = Color.Black;
            this.btnPause.HoverImage = null;
            this.btnPause.Location = new Point(3, 3);
            this.btnPause.Mode = true;
            this.btnPause.Name = "btnPause";
            this.btnPause.NormalFontColor = Color.Black;
            this.btnPause.NormalImage = null;
            this.btnPause.Selected = false;
            this.btnPause.SelectedFontColor = Color.Black;
            this.btnPause.SelectedImage = null;
            this.btnPause.Size = new Size(0x4b, 0x19);
            this.btnPause.TabIndex = 0;
            this.btnPause.Text = "暂停";
            this.btnPause.TextAlign = ContentAlignment.MiddleRight;
            this.btnPause.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new EventHandler(this.btnPause_Click);
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Dock = DockStyle.Fill;
            this.lblSpeed.Location = new Point(0x255, 0);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new Size(0x36, 0x1f);
            this.lblSpeed.TabIndex = 6;
            this.lblSpeed.Text = "0kb/s";
            this.lblSpeed.TextAlign = ContentAlignment.MiddleCenter;
            this.lblremaintime.AutoSize = true;
            this.lblremaintime.Dock = DockStyle.Fill;
            this.lblremaintime.Location = new Point(0x1dd, 0);
            this.lblremaintime.Name = "lblremaintime";
            this.lblremaintime.Size = new Size(0x72, 0x1f);
            this.lblremaintime.TabIndex = 5;
            this.lblremaintime.Text = "00:00:00";
            this.lblremaintime.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlProgress.Controls.Add(this.fileTransfersBar);
            this.pnlProgress.Dock = DockStyle.Fill;
            this.pnlProgress.Location = new Point(330, 3);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new Size(0x8d, 0x19);
            this.pnlProgress.TabIndex = 4;
            this.fileTransfersBar.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.fileTransfersBar.FileSize = 0L;
            this.fileTransfersBar.Location = new Point(15, 5);
            this.fileTransfersBar.Name = "fileTransfersBar";
            this.fileTransfersBar.Size = new Size(0x6f, 14);
            this.fileTransfersBar.TabIndex = 0;
            this.fileTransfersBar.Text = "fileTransfersBar1";
            this.fileTransfersBar.TotalTransfersSize = 0L;
            this.lblFileSize.AutoSize = true;
            this.lblFileSize.Dock = DockStyle.Fill;
            this.lblFileSize.Location = new Point(270, 0);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new Size(0x36, 0x1f);
            this.lblFileSize.TabIndex = 3;
            this.lblFileSize.Text = "0MB";
            this.lblFileSize.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlstatus.Controls.Add(this.pbxStatus);
            this.pnlstatus.Dock = DockStyle.Fill;
            this.pnlstatus.Location = new Point(0x3f, 3);
            this.pnlstatus.Name = "pnlstatus";
            this.pnlstatus.Size = new Size(0x36, 0x19);
            this.pnlstatus.TabIndex = 1;
            this.pbxStatus.Location = new Point(20, 3);
            this.pbxStatus.Name = "pbxStatus";
            this.pbxStatus.Size = new Size(15, 0x11);
            this.pbxStatus.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbxStatus.TabIndex = 0;
            this.pbxStatus.TabStop = false;
            this.pnlSelected.Controls.Add(this.cbxSelect);
            this.pnlSelected.Dock = DockStyle.Fill;
            this.pnlSelected.Location = new Point(3, 3);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Size = new Size(0x36, 0x19);
            this.pnlSelected.TabIndex = 0;
            this.cbxSelect.AutoSize = true;
            this.cbxSelect.Location = new Point(0x12, 5);
            this.cbxSelect.Name = "cbxSelect";
            this.cbxSelect.Size = new Size(15, 14);
            this.cbxSelect.TabIndex = 0;
            this.cbxSelect.UseVisualStyleBackColor = true;
            this.lblFileName.AutoSize = true;
            this.lblFileName.Dock = DockStyle.Fill;
            this.lblFileName.Location = new Point(0x7b, 0);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(0x8d, 0x1f);
            this.lblFileName.TabIndex = 2;
            this.lblFileName.Text = "文件名称";
            this.lblFileName.TextAlign = ContentAlignment.MiddleCenter;
            this.lblShowCompleted.AutoSize = true;
            this.lblShowCompleted.Location = new Point(4, 8);
            this.lblShowCompleted.Name = "lblShowCompleted";
            this.lblShowCompleted.Size = new Size(0x5f, 12);
            this.lblShowCompleted.TabIndex = 1;
            this.lblShowCompleted.Text = "正在检测数据...";
            this.lblShowCompleted.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tableLayoutPanelContent);
            this.Font = new System.Drawing.Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(0, 0x70, 0xa3);
            base.Name = "UcFileTransferingItem";
            base.Size = new Size(0x2db, 0x24);
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanelContent.PerformLayout();
            this.pnlPause.ResumeLayout(false);
            this.pnlPause.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.pnlstatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pbxStatus).EndInit();
            this.pnlSelected.ResumeLayout(false);
            this.pnlSelected.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shared signature for both UI update methods. The second argument carries the original
        /// event args, which UpdateControlProgress casts back to TransferProgressEventArgs.
        /// </summary>
        private delegate void TransferInvoke(object send, object e);
    }
}
