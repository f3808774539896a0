/*
 * Shows a play/pause/stop bar with a frame slider and a "current/total帧" label, and raises
 * EventFlashStatusChanged on each button click while leaving playback itself to the event's
 * handler. The host sends frame data in through SetTotalFrame and then SetCurrentFrame. Setstate
 * keeps one rule: Start is enabled exactly when Pause, Stop and the slider are disabled. After
 * Load only Start is usable; Play flips that, and Pause and Stop flip it back.
 */
namespace WeifenLuo.WinFormsUI.FlashCtrl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DorlaTo.Common.Controls;
    using DorlaTo.Common.Controls.CustomButton;
    using DorlaTo.Common.Res;
    using WeifenLuo.WinFormsUI.AudioVideoCtl;

    public class UcAnnimalPlayerCltToolWindow : UserControl
    {
        public event Action<FlashStatus> EventFlashStatusChanged;

        /// <summary>
        /// Frame count last given to SetTotalFrame; SetCurrentFrame formats the label against it
        /// rather than against the slider's Maximum.
        /// </summary>
        private int _totalframe;

        protected UCMediaSlider msPosition;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labinfo;
        private ButtonEx btnPause;
        private ButtonEx btnStart;
        private ButtonEx btnStop;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;

        public UcAnnimalPlayerCltToolWindow()
        {
            this.InitializeComponent();
            this.IntiaBGImage();
            this.Load += new EventHandler(this.UcAnnimalPlayerClt_Load);

            // Unhooked again in the Disposed handler below, so the slider no longer calls back
            // into this control.
            this.Disposed += UcAnnimalPlayerCltToolWindow_Disposed;
            msPosition.Scrolled += new UCMediaSlider.ScrollDelegate(msPosition_Scrolled);
            this.BackColor = Color.FromArgb(70, 159, 219);
        }

        void UcAnnimalPlayerCltToolWindow_Disposed(object sender, EventArgs e)
        {
            if (msPosition != null)
            {
                msPosition.Scrolled -= new UCMediaSlider.ScrollDelegate(msPosition_Scrolled);
            }
        }

        private void msPosition_Scrolled(object sender, EventArgs e)
        {
            // Dragging updates only the label, e.g. value 30 of maximum 120 shows "30/120帧"; this
            // handler raises no event, so the host is not told the new position.
            labinfo.Text = string.Format("{0}/{1}帧", msPosition.Value, msPosition.Maximum);
        }

        private void UcAnnimalPlayerClt_Load(object sender, EventArgs e)
        {
            // Starts in the stopped layout, so only the Start button can be pressed.
            this.Setstate(false);
        }

        public void SetTotalFrame(int totalframe)
        {
            _totalframe = totalframe;

            msPosition.Maximum = _totalframe;
            // The label resets to frame 1: SetTotalFrame(120) gives "1/120帧", and the slider's
            // range becomes 0 to 120 without moving its value.
            labinfo.Text = string.Format("{0}/{1}帧", 1, _totalframe);

        }

        public void SetCurrentFrame(int curvalue)
        {
            msPosition.Value = curvalue;
            // Call SetTotalFrame first, because _totalframe is 0 until then, so SetCurrentFrame(5)
            // would display "5/0帧".
            labinfo.Text = string.Format("{0}/{1}帧", curvalue, _totalframe);
        }

        #region 界面相关
        /// <summary>
        /// 初始化背景图片
        /// </summary>
        private void IntiaBGImage()
        {
            //设计器下不启用图片
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                // In the designer the buttons keep their placeholder text, and no image resources
                // are loaded.
                return;
            }
            this.btnPause.Text = "";
            this.btnStart.Text = "";
            this.btnStop.Text = "";
            this.btnPause.NormalImage = ImageResource.resshowdlg_pause_up;
            this.btnPause.HoverImage = ImageResource.resshowdlg_pause_over;
            this.btnPause.DownImage = ImageResource.resshowdlg_pause_down;
            this.btnPause.SelectedImage = ImageResource.resshowdlg_pause_down;
            this.btnStart.NormalImage = ImageResource.resshowdlg_play_up27;
            this.btnStart.HoverImage = ImageResource.resshowdlg_play_over27;
            this.btnStart.DownImage = ImageResource.resshowdlg_play_down27;
            this.btnStart.SelectedImage = ImageResource.resshowdlg_play_down27;
            this.btnStop.NormalImage = ImageResource.resshowdlg_stop_up;
            this.btnStop.HoverImage = ImageResource.resshowdlg_stop_over;
            this.btnStop.DownImage = ImageResource.resshowdlg_stop_down;
            this.btnStop.SelectedImage = ImageResource.resshowdlg_stop_down;
        }
        #endregion



        private void Setstate(bool enabled)
        {
            this.btnPause.Enabled = enabled;
            // Start is always the inverse of the other three, so the bar is either ready to play
            // or playing, never both.
            this.btnStart.Enabled = !enabled;
            this.btnStop.Enabled = enabled;

            this.msPosition.Enabled = enabled;
        }

        private void m_timer_Tick(object sender, EventArgs e)
        {

        }
        public void stop()
        {
            // Unlike the designer's initial Value of 0, stopping parks the slider at 1, matching
            // the "1/n帧" text.
            msPosition.Value = 1;
            labinfo.Text = string.Format("{0}/{1}帧", msPosition.Value, msPosition.Maximum);

            this.Setstate(false);
        }
        void onfire(FlashStatus obj)
        {
            if (EventFlashStatusChanged != null)
            {
                EventFlashStatusChanged(obj);
            }
        }
        private void btnplay_Click(object sender, EventArgs e)
        {
            onfire(FlashStatus.Play);
            this.Setstate(true);

        }

        private void btnstop_Click(object sender, EventArgs e)
        {
            onfire(FlashStatus.Stop);
            // stop() is public, so the host can also reset the bar without a click and without
            // raising any event.
            this.stop();
        }

        private void btnpause_Click(object sender, EventArgs e)
        {
            onfire(FlashStatus.Pause);
            this.Setstate(false);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labinfo = new System.Windows.Forms.Label();
            this.btnPause = new ButtonEx();
            this.btnStart = new ButtonEx();
            this.btnStop = new ButtonEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.msPosition = new UCMediaSlider();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labinfo
            // 
            this.labinfo.AutoSize = true;
            this.labinfo.Location = new System.Drawing.Point(7, 17);
            this.labinfo.Name = "labinfo";
            this.labinfo.Size = new System.Drawing.Size(35, 12);
            this.labinfo.TabIndex = 9;
            this.labinfo.Text = "1/1帧";
            this.labinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnPause.DownFontColor = System.Drawing.Color.Black;
            this.btnPause.DownImage = null;
            this.btnPause.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnPause.FlatAppearance.BorderSize = 0;
            this.btnPause.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnPause.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnPause.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.ForeColor = System.Drawing.Color.Black;
            this.btnPause.HoverFontColor = System.Drawing.Color.Black;
            this.btnPause.HoverImage = null;
            this.btnPause.Location = new System.Drawing.Point(81, 10);
            this.btnPause.Mode = false;
            this.btnPause.Name = "btnPause";
            this.btnPause.NormalFontColor = System.Drawing.Color.Black;
            this.btnPause.NormalImage = null;
            this.btnPause.Selected = false;
            this.btnPause.SelectedFontColor = System.Drawing.Color.Black;
            this.btnPause.SelectedImage = null;
            this.btnPause.Size = new System.Drawing.Size(20, 25);
            this.btnPause.TabIndex = 12;
            this.btnPause.Text = "buttonEx1";
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.Click += new System.EventHandler(this.btnpause_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStart.DownFontColor = System.Drawing.Color.Black;
            this.btnStart.DownImage = null;
            this.btnStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.ForeColor = System.Drawing.Color.Black;
            this.btnStart.HoverFontColor = System.Drawing.Color.Black;
            this.btnStart.HoverImage = null;
            this.btnStart.Location = new System.Drawing.Point(34, 2);
            this.btnStart.Mode = false;
            this.btnStart.Name = "btnStart";
            this.btnStart.NormalFontColor = System.Drawing.Color.Black;
            this.btnStart.NormalImage = null;
            this.btnStart.Selected = false;
            this.btnStart.SelectedFontColor = System.Drawing.Color.Black;
            this.btnStart.SelectedImage = null;
            this.btnStart.Size = new System.Drawing.Size(42, 41);
            this.btnStart.TabIndex = 11;
            this.btnStart.Text = "s";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnplay_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStop.DownFontColor = System.Drawing.Color.Black;
            this.btnStop.DownImage = null;
            this.btnStop.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ForeColor = System.Drawing.Color.Black;
            this.btnStop.HoverFontColor = System.Drawing.Color.Black;
            this.btnStop.HoverImage = null;
            this.btnStop.Location = new System.Drawing.Point(7, 10);
            this.btnStop.Mode = false;
            this.btnStop.Name = "btnStop";
            this.btnStop.NormalFontColor = System.Drawing.Color.Black;
            this.btnStop.NormalImage = null;
            this.btnStop.Selected = false;
            this.btnStop.SelectedFontColor = System.Drawing.Color.Black;
            this.btnStop.SelectedImage = null;
            this.btnStop.Size = new System.Drawing.Size(23, 25);
            this.btnStop.TabIndex = 10;
            this.btnStop.Text = "buttonEx1";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnstop_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(113, 45);
            this.panel1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.panel2.Controls.Add(this.labinfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(266, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(74, 45);
            this.panel2.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.panel3.Controls.Add(this.msPosition);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(113, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(153, 45);
            this.panel3.TabIndex = 0;
            // 
            // msPosition
            // 
            this.msPosition.Animated = false;
            this.msPosition.AnimationSize = 0.2F;
            this.msPosition.AnimationSpeed = WeifenLuo.WinFormsUI.AudioVideoCtl.UCMediaSlider.AnimateSpeed.Normal;
            this.msPosition.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.msPosition.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.msPosition.BackGroundImage = null;
            this.msPosition.ButtonAccentColor = System.Drawing.Color.DarkSlateGray;
            this.msPosition.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 216, 214);
            this.msPosition.ButtonColor = System.Drawing.Color.White;
            this.msPosition.ButtonCornerRadius = ((uint)(2u));
            this.msPosition.ButtonSize = new System.Drawing.Size(12, 12);
            this.msPosition.ButtonStyle = WeifenLuo.WinFormsUI.AudioVideoCtl.UCMediaSlider.ButtonType.Round;
            this.msPosition.ContextMenuStrip = null;
            this.msPosition.LargeChange = 2;
            this.msPosition.Location = new System.Drawing.Point(3, 13);
            this.msPosition.Maximum = 10;
            this.msPosition.Minimum = 0;
            this.msPosition.Name = "msPosition";
            this.msPosition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msPosition.ShowButtonOnHover = false;
            this.msPosition.Size = new System.Drawing.Size(144, 19);
            this.msPosition.SliderFlyOut = WeifenLuo.WinFormsUI.AudioVideoCtl.UCMediaSlider.FlyOutStyle.None;
            this.msPosition.SmallChange = 1;
            this.msPosition.SmoothScrolling = true;
            this.msPosition.TabIndex = 6;
            this.msPosition.TickColor = System.Drawing.Color.DarkGray;
            this.msPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msPosition.TickType = WeifenLuo.WinFormsUI.AudioVideoCtl.UCMediaSlider.TickMode.Standard;
            this.msPosition.TrackBorderColor = System.Drawing.Color.White;
            this.msPosition.TrackDepth = 1;
            this.msPosition.TrackFillColor = System.Drawing.Color.White;
            this.msPosition.TrackProgressColor = System.Drawing.Color.White;
            this.msPosition.TrackShadow = true;
            this.msPosition.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msPosition.TrackStyle = WeifenLuo.WinFormsUI.AudioVideoCtl.UCMediaSlider.TrackType.Value;
            this.msPosition.Value = 0;
            // 
            // UcAnnimalPlayerCltToolWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcAnnimalPlayerCltToolWindow";
            this.Size = new System.Drawing.Size(340, 45);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
