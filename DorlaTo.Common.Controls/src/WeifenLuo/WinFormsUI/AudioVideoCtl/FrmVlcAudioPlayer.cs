/*
 * Plays one audio file in a small dialog built on FrmResBase, with a hidden player control doing
 * the playback. InitialData opens the file and sets the seek slider's range to the whole-second
 * duration. The Load handler then hands the player and timer to the controller and starts
 * playback. While playing, a 1000 ms timer moves the slider and the elapsed-time label. Pressing
 * and dragging the slider seeks, and closing the form stops the timer before the player.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common.Controls;

namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    /// <summary>
    /// Audio dialog that uses a hidden player control. The seek slider counts whole units of the
    /// player's CurrentPosition.
    /// </summary>
    public class FrmVlcAudioPlayer : FrmResBase
    {
        private System.ComponentModel.IContainer components = null;
        private UCMediaSlider msPosition;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Protected so that derived forms can reach the player, the timer, the controller and the
        /// time labels.
        /// </summary>
        protected UCVlcPlayer ucVlcPlayer;
        protected System.Windows.Forms.Timer timerPlay;
        protected UCPlayeClt ucPlayeClt1;
        protected System.Windows.Forms.Label lblTatolPlayTime;
        protected System.Windows.Forms.Label lblplayeTime;

        public FrmVlcAudioPlayer()
        {
            // Must run first, because it creates panel1 and every other control used below.
            InitializeComponent();
            // Clips the panel to an octagon at its designer size; the region is not rebuilt when
            // the panel resizes.
            panel1.Region = new System.Drawing.Region(CreatePath(panel1.Width, panel1.Height)); //异形窗体处理
            Load += new EventHandler(FrmVlcVideoPlayer_Load);
            // The max/restore button is hidden, so the dialog keeps the size set in the designer.
            this.SetbtnMaxMinVisible(false);
        }

        /// <summary>
        /// 鼠标是否在滚动条
        /// </summary>
        protected bool IsHoverOverPosition
        {
            // Set only between a press and a release on the slider, not by hovering alone.
            get; set;
        }

        private void FrmVlcVideoPlayer_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The controller gets the player and timer before StartPlay, because it drives
                // both of them.
                timerPlay.Tick += new System.EventHandler(timerPlay_Tick);
                ucPlayeClt1.IMediaPlayer = ucVlcPlayer;
                ucPlayeClt1.timerPlaye = this.timerPlay;
                // Replaces the designer volume of 0 before playback starts.
                ucVlcPlayer.Volume = 50;
                ucPlayeClt1.StartPlay();
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // The timer is stopped before the player closes, so no tick reads a closed player.
            timerPlay.Enabled = false;
            timerPlay.Dispose();
            ucVlcPlayer.Close();
        }

        /// <summary>
        /// 图形定时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerPlay_Tick(object sender, EventArgs e)
        {
            // Ticks do nothing unless playing, and the timer keeps running.
            if (ucVlcPlayer.PlayStatus == WeifenLuo.WinFormsUI.AudioVideoCtl.PlayStatus.Playing)
            {
                // Truncates the position, e.g. 12.9 becomes 12, matching the integer Maximum.
                var seccInt = (int)ucVlcPlayer.CurrentPosition; 
                // End of playback is either the truncated duration or the player reporting that it
                // is not playing. Both reset the display and stop the timer.
                if (seccInt >= msPosition.Maximum || !ucVlcPlayer.IsPlaying()) //图像停止
                {
                    // Example: a duration of 125.7 gives Maximum 125, so the player is stopped at
                    // the first tick at or past position 125.0 and the last fraction is not waited
                    // for.
                    ucVlcPlayer.Stop();
                    this.timerPlay.Enabled = false;
                    lblplayeTime.Text =  "00:00:00";
                    // Puts the slider back at its start, to match the label reset above.
                    msPosition.Value = 0;
                    return;
                }
                msPosition.Value = seccInt;
                lblplayeTime.Text = ucVlcPlayer.CurrentPositionString;
            }
        }

        private void msPosition_MouseDown(object sender, MouseEventArgs e)
        {
            IsHoverOverPosition = true;
        }

        private void msPosition_MouseUp(object sender, MouseEventArgs e)
        {
            IsHoverOverPosition = false;
            // The seek is applied on release whatever the play state, and the timer is restarted.
            ucVlcPlayer.CurrentPosition = msPosition.Value;
            lblplayeTime.Text = ucVlcPlayer.CurrentPositionString;
            // If playback is paused, the timer's ticks do nothing until the player reports Playing
            // again.
            this.timerPlay.Enabled = true;
        }

        private void msPosition_MouseMove(object sender, MouseEventArgs e)
        {
            // Live seeking while dragging happens only during playback.
            if (IsHoverOverPosition && ucVlcPlayer.PlayStatus == WeifenLuo.WinFormsUI.AudioVideoCtl.PlayStatus.Playing)
            {
                ucVlcPlayer.CurrentPosition = msPosition.Value;
                lblplayeTime.Text = ucVlcPlayer.CurrentPositionString;
                this.timerPlay.Enabled = true;
            }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="filename"></param>
        public void InitialData(string filename)
        {
            // FileInfo does not need the file to exist. Its Name keeps only the last path segment
            // with its extension, so a path ending in song.mp3 titles the dialog song.mp3.
            System.IO.FileInfo fInfo = new System.IO.FileInfo(filename);
            this.Text = fInfo.Name;
            // Repaints the hand-drawn title with the file name before the file is opened.
            this.Refresh();
            ucVlcPlayer.Open(filename);
            //控制总时长
            msPosition.Maximum =(int)ucVlcPlayer.Duration;
            lblTatolPlayTime.Text = ucVlcPlayer.DurationString;
            ucPlayeClt1.ShowSoundValue();
        }
        /// <summary>
        /// 坐标移动
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        private static System.Drawing.Drawing2D.GraphicsPath CreatePath(int width, int height)
        {
            List<Point> pointList = new List<Point>();
            // Traces an octagon whose corners are cut 6 px diagonally. For the 500 by 59 panel the
            // points are (0,6), (6,0), (494,0), (500,6), (500,53), (494,59), (6,59) and (0,53).
            pointList.Add(new Point(0, 6));
            pointList.Add(new Point(6, 0));
            pointList.Add(new Point(width - 6, 0));
            pointList.Add(new Point(width, 6));
            pointList.Add(new Point(width, height - 6));
            pointList.Add(new Point(width - 6, height));
            pointList.Add(new Point(6,  height));
            pointList.Add(new Point(0, height - 6));
            Point[] p = pointList.ToArray();
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddPolygon(p);
            return path;
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the slider's mouse handlers. The 1000 ms timer interval sets
        /// how often the position display refreshes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.msPosition = new UCMediaSlider();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTatolPlayTime = new System.Windows.Forms.Label();
            this.lblplayeTime = new System.Windows.Forms.Label();
            this.ucVlcPlayer = new UCVlcPlayer();
            this.timerPlay = new System.Windows.Forms.Timer(this.components);
            this.ucPlayeClt1 = new UCPlayeClt();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // msPosition
            // 
            this.msPosition.Animated = false;
            this.msPosition.AnimationSize = 0.2F;
            this.msPosition.AnimationSpeed = UCMediaSlider.AnimateSpeed.Normal;
            this.msPosition.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.msPosition.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.msPosition.BackGroundImage = null;
            this.msPosition.ButtonAccentColor = System.Drawing.Color.Black;
            this.msPosition.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 216, 214);
            this.msPosition.ButtonColor = System.Drawing.Color.White;
            this.msPosition.ButtonCornerRadius = ((uint)(4u));
            this.msPosition.ButtonSize = new System.Drawing.Size(14, 14);
            this.msPosition.ButtonStyle = UCMediaSlider.ButtonType.Round;
            this.msPosition.ContextMenuStrip = null;
            this.msPosition.LargeChange = 2;
            this.msPosition.Location = new System.Drawing.Point(72, 0);
            this.msPosition.Maximum = 10;
            this.msPosition.Minimum = 0;
            this.msPosition.Name = "msPosition";
            this.msPosition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.msPosition.ShowButtonOnHover = false;
            this.msPosition.Size = new System.Drawing.Size(350, 56);
            this.msPosition.SliderFlyOut = UCMediaSlider.FlyOutStyle.None;
            this.msPosition.SmallChange = 1;
            this.msPosition.SmoothScrolling = true;
            this.msPosition.TabIndex = 0;
            this.msPosition.TickColor = System.Drawing.Color.DarkGray;
            this.msPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.msPosition.TickType = UCMediaSlider.TickMode.Standard;
            this.msPosition.TrackBorderColor = System.Drawing.Color.FromArgb(160, 255, 255, 255);
            this.msPosition.TrackDepth = 6;
            this.msPosition.TrackFillColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.msPosition.TrackProgressColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.msPosition.TrackShadow = false;
            this.msPosition.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.msPosition.TrackStyle = UCMediaSlider.TrackType.Value;
            this.msPosition.Value = 0;
            this.msPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msPosition_MouseDown);
            this.msPosition.MouseMove += new System.Windows.Forms.MouseEventHandler(this.msPosition_MouseMove);
            this.msPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msPosition_MouseUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTatolPlayTime);
            this.panel1.Controls.Add(this.lblplayeTime);
            this.panel1.Controls.Add(this.msPosition);
            this.panel1.Location = new System.Drawing.Point(41, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 59);
            this.panel1.TabIndex = 8;
            // 
            // lblTatolPlayTime
            // 
            this.lblTatolPlayTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTatolPlayTime.AutoSize = true;
            this.lblTatolPlayTime.ForeColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.lblTatolPlayTime.Location = new System.Drawing.Point(435, 23);
            this.lblTatolPlayTime.Name = "lblTatolPlayTime";
            this.lblTatolPlayTime.Size = new System.Drawing.Size(53, 12);
            this.lblTatolPlayTime.TabIndex = 8;
            this.lblTatolPlayTime.Text = "00:00:00";
            // 
            // lblplayeTime
            // 
            this.lblplayeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblplayeTime.AutoSize = true;
            this.lblplayeTime.ForeColor = System.Drawing.Color.FromArgb(70, 159, 219);
            this.lblplayeTime.Location = new System.Drawing.Point(9, 23);
            this.lblplayeTime.Name = "lblplayeTime";
            this.lblplayeTime.Size = new System.Drawing.Size(53, 12);
            this.lblplayeTime.TabIndex = 7;
            this.lblplayeTime.Text = "00:00:00";
            // 
            // ucVlcPlayer
            // 
            this.ucVlcPlayer.BackColor = System.Drawing.Color.Black;
            this.ucVlcPlayer.CurrentPosition = 0D;
            this.ucVlcPlayer.Location = new System.Drawing.Point(12, 34);
            this.ucVlcPlayer.Name = "ucVlcPlayer";
            this.ucVlcPlayer.PlayStatus = WeifenLuo.WinFormsUI.AudioVideoCtl.PlayStatus.Stoping;
            this.ucVlcPlayer.Size = new System.Drawing.Size(40, 37);
            this.ucVlcPlayer.TabIndex = 9;
            this.ucVlcPlayer.Visible = false;
            this.ucVlcPlayer.Volume = 0;
            // 
            // timerPlay
            // 
            this.timerPlay.Interval = 1000;
            this.timerPlay.Tick += new System.EventHandler(this.timerPlay_Tick);
            // 
            // ucPlayeClt1
            // 
            this.ucPlayeClt1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPlayeClt1.Location = new System.Drawing.Point(8, 96);
            this.ucPlayeClt1.Name = "ucPlayeClt1";
            this.ucPlayeClt1.Size = new System.Drawing.Size(564, 57);
            this.ucPlayeClt1.TabIndex = 10;
            // 
            // FrmVlcAudioPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 162);
            this.Controls.Add(this.ucPlayeClt1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucVlcPlayer);
            this.DoubleBuffered = true;
            this.Name = "FrmVlcAudioPlayer";
            this.Text = "FrmVlcAudioPlayer";
            this.Controls.SetChildIndex(this.ucVlcPlayer, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ucPlayeClt1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
