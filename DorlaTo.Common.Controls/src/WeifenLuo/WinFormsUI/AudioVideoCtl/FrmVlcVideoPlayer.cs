/*
 * Plays a local media file or a network stream in the embedded player control and keeps a position
 * slider and two time labels in step with it. One of three Initial* methods opens the source, sets
 * the slider maximum and the total-time label, and sets isFirstRun. Load hooks timerPlay to
 * timerPlay_Tick and hands the player and the timer to the control bar. Once a second, while the
 * player reports Playing, the tick copies the position to CurrentTimePlay, the slider and the
 * label, or resets all three when playback has ended. Releasing the slider, or dragging it while
 * playing, seeks the player and re-enables the timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms.Design;
using System.IO;
using System.ComponentModel.Design.Serialization;
using DorlaTo.Common.Controls;

namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    /// <summary>
    /// 视频播放窗体
    /// </summary>
    public partial class FrmVlcVideoPlayer : FrmResBase
    {
        #region 定义

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmVlcVideoPlayer()
        {
            // InitializeComponent must run first, because the anchor change and the control wiring
            // in Load both use fields it creates.
            InitializeComponent();

            //设置控件的自动收缩属性
            this.msPosition.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Load += new EventHandler(FrmVlcVideoPlayer_Load);
        }
        /// <summary>
        /// 获取或设置当前播放时间
        /// </summary>
        public int CurrentTimePlay { get; set; }

        /// <summary>
        /// 获取或设置鼠标是否在位置条上
        /// </summary>
        protected bool IsHoverOverPosition { get; set; }

        /// <summary>
        /// Each Initial* method sets this flag, and the first tick that sees the player in the
        /// Playing state clears it.
        /// </summary>
        private bool isFirstRun;//是否第一次运行
        /// <summary>
        /// The control bar is given the player and the timer here; InitialData assigns both again
        /// after every open.
        /// </summary>
        private void FrmVlcVideoPlayer_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The handler is attached only at run time; with the designer's 1000 ms interval
                // the position is polled once per second whenever the timer is enabled.
                this.timerPlay.Tick += new EventHandler(timerPlay_Tick);
                this.ucVlcPlayer.Volume = 50;

                ucPlayeClt1.IMediaPlayer = this.ucVlcPlayer;
                ucPlayeClt1.timerPlaye = timerPlay;
            }

        }
        /// <summary>
        /// 关闭时释放播放器
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // The timer is stopped and disposed before the player is closed, so no later tick
            // reads a closed player.
            timerPlay.Enabled = false;
            timerPlay.Dispose();
            this.ucVlcPlayer.Close();
        }
        /// <summary>
        /// 播放状态下，时时取当前的播放时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerPlay_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive in any other state change nothing, so the slider and the label
            // keep their last values.
            if (this.ucVlcPlayer.PlayStatus == PlayStatus.Playing)
            {
                if (isFirstRun)
                {//如果是第一次运行
                    // Passing null for sender and event args runs the maximize handler once, then
                    // seeks to CurrentTimePlay: 0 after InitialData, or the caller's currenttime
                    // after InitialNetData.
                    btnMaxMin_Click(null, null);//点击最大化
                    this.ucVlcPlayer.CurrentPosition = this.CurrentTimePlay;//从当前进度开始播放
                    isFirstRun = false;
                }

                // The cast truncates toward zero, so a position of 12.9 is stored and shown as 12.
                int curPos = (int)this.ucVlcPlayer.CurrentPosition;

                this.CurrentTimePlay = curPos;


                // Playback counts as ended at the slider maximum, or when the player has stopped
                // away from InitPlaytime. With InitPlaytime 120, a stream still sitting at 120
                // that is not playing yet is left alone.
                if (curPos >= this.msPosition.Maximum || (!this.ucVlcPlayer.IsPlaying() && curPos != this.ucVlcPlayer.InitPlaytime))
                {
                    this.ucVlcPlayer.Stop();
                    timerPlay.Enabled = false;
                    this.is_playinig_ = false;
                    this.lblplayeTime.Text = "00:00:00";
                    this.msPosition.Value = 0;
                }
                else
                {
                    this.msPosition.Value = curPos;

                    this.lblplayeTime.Text = this.ucVlcPlayer.CurrentPositionString;
                }
            }

        }
        /// <summary>
        /// 位置条被按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msPosition_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag marks a drag in progress, so MouseMove seeks only while the button is held.
            this.IsHoverOverPosition = true;
        }
        /// <summary>
        /// 位置条被释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msPosition_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsHoverOverPosition = false;

            // Unlike MouseMove, this seek and the timer restart happen in any play state.
            this.ucVlcPlayer.CurrentPosition = this.msPosition.Value;

            this.lblplayeTime.Text = this.ucVlcPlayer.CurrentPositionString;
            this.timerPlay.Enabled = true;


        }
        /// <summary>
        /// 位置条拖动，处于被按下状态时生效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msPosition_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsHoverOverPosition && this.ucVlcPlayer.PlayStatus == PlayStatus.Playing)
            {
                this.ucVlcPlayer.CurrentPosition = this.msPosition.Value;

                this.lblplayeTime.Text = this.ucVlcPlayer.CurrentPositionString;
                this.timerPlay.Enabled = true;
            }
        }

        /// <summary>
        /// The button is hidden by the designer (Visible false), so this file picker runs only if
        /// code shows the button.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.InitialData(ofd.FileName);
            }

        }
        #endregion
        #region 公共方法
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="filename"></param>
        public void InitialData(string filename)
        {
            // With isFirstRun set and CurrentTimePlay at 0, the first Playing tick maximizes the
            // form and seeks to the start.
            this.isFirstRun = true;
            this.CurrentTimePlay = 0;
            FileInfo fileinfo = new FileInfo(filename);
            this.is_playinig_ = true;
            this.Text = fileinfo.Name;
            this.Text = "";
            this.Refresh();

            this.ucVlcPlayer.Open(filename);
            // Duration is read after Open, and the cast truncates it to whole units for the slider
            // range.
            this.msPosition.Maximum = (int)this.ucVlcPlayer.Duration;
            this.lblTatolPlayTime.Text = this.ucVlcPlayer.DurationString;
            ucPlayeClt1.IMediaPlayer = this.ucVlcPlayer;
            ucPlayeClt1.timerPlaye = timerPlay;
            ucPlayeClt1.ShowSoundValue();
            // Only this variant re-links the control bar and starts playback itself. The two
            // WeiKeTang-style methods leave the start to the caller.
            ucPlayeClt1.StartPlay();
        }
        /// <summary>
        /// 初始化微课堂数据
        /// </summary>
        /// <param name="filename"></param>
        public void InitialDataForWeiKeTang(string filename)
        {
            // The flag turns on title centering in the SizeChanged handler; no code in this file
            // clears it.
            this._IsWeiKETang = true;
            this.isFirstRun = true;
            this.CurrentTimePlay = 0;
            FileInfo fileinfo = new FileInfo(filename);
            this.is_playinig_ = true;
            this.Text = "";
            this.Refresh();


            this.ucVlcPlayer.Open(filename);
            this.msPosition.Maximum = (int)this.ucVlcPlayer.Duration;
            this.lblTatolPlayTime.Text = this.ucVlcPlayer.DurationString;
            ucPlayeClt1.ShowSoundValue();
        }
        /// <summary>
        /// 初始化微课堂数据
        /// </summary>
        /// <param name="filename">要播放的媒体的位置，必须是一个URL例如HTTP、RTSP</param>
        /// <param name="tatoltime">影片时长</param>
        /// <param name="currenttime">当前播放到的时刻</param>
        public void InitialNetData(string filename, int tatoltime, double currenttime)
        {
            this._IsWeiKETang = true;
            this.Initplaytime = (int)currenttime;
            // The player's InitPlaytime is the start position that timerPlay_Tick excludes from
            // its end-of-playback test.
            this.ucVlcPlayer.InitPlaytime = this.Initplaytime;

            this.Text = "";
            this.Refresh();


            this.ucVlcPlayer.OpenNet(filename);
            // For a stream, the range comes from the caller's tatoltime, not from the player's
            // Duration.
            this.msPosition.Maximum = tatoltime;//最大播放数
            this.isFirstRun = true;
            this.CurrentTimePlay = (int)currenttime;//当前播放到的时刻
            this.is_playinig_ = true;
            this.lblTatolPlayTime.Text = TimeStringHelper.GetTimeString(tatoltime);
            this.ucPlayeClt1.ShowSoundValue();

        }
        public bool is_playinig_ = false;
        public int Initplaytime = 0;
        private bool _IsWeiKETang = false;
        #endregion

        private void FrmVlcVideoPlayer_SizeChanged(object sender, EventArgs e)
        {
            if (this._IsWeiKETang)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    // The offset uses the title's character count, not its pixel width. For a form
                    // Width of 580 and a 10-character title, x is 290 - 5 = 285. When the form is
                    // not Normal, the primary screen width is used instead.
                    this.lblTitle.Location = new Point(this.Width / 2 - this.lblTitle.Text.Length / 2, lblTitle.Location.Y);
                }
                else
                {
                    this.lblTitle.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - this.lblTitle.Text.Length / 2, lblTitle.Location.Y);
                }
            }
        }




    }
}
