/*
 * Provides a control bar that drives an IMediaPlayer the host assigns to the public field. The
 * stop, start and pause buttons call the player's matching methods and switch the optional
 * timerPlaye on or off. The sound button and the slider both set the player's Volume. Every
 * handler checks IMediaPlayer and timerPlaye for null, so the buttons leave playback alone until
 * the host sets them. HasSound and OldSoundValue carry the mute state from one sound-button click
 * to the next, and SoundImage redraws the sound icon from HasSound.
 */
using System;
using System.Windows.Forms;


namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    /// <summary>
    /// 播放器控件
    /// </summary>
    public partial class UCPlayeClt : UserControl
    {
        /// <summary>
        /// Set by the host after construction; while it is null the button and slider handlers skip
        /// every player call.
        /// </summary>
        public IMediaPlayer IMediaPlayer;
        /// <summary>
        /// 播放进度时间
        /// </summary>
        public Timer timerPlaye;

        /// <summary>
        /// True while the speaker icon is shown; it flips on every click of the sound button, even
        /// when no player is attached.
        /// </summary>
        private bool HasSound = true;
        /// <summary>
        /// Volume saved at mute time so unmuting can restore it; it starts at 50, the slider's
        /// designer Value.
        /// </summary>
        private int OldSoundValue = 50;

        public UCPlayeClt()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Resource images are loaded only at run time, where they replace the designer's
            // "buttonEx1" texts; in the designer the buttons keep their text.
            if (!this.DesignMode)
            {
                IntiaBGImage();
            }

            // Handlers are attached when the control loads, not in the constructor.
            btnPause.Click += new EventHandler(btnPause_Click);
            btnStart.Click += new EventHandler(btnStart_Click);
            btnStop.Click += new EventHandler(btnStop_Click);
            btnSound.Click += new EventHandler(btnSound_Click);
            ucMediaSlider.ValueChanged += new UCMediaSlider.ValueChangedDelegate(ucMediaSlider_ValueChanged);
        }

        private void ucMediaSlider_ValueChanged(object sender, EventArgs e)
        {
            if (this.IMediaPlayer != null)
            {
                // The slider's designer range of 0 to 100 is passed straight through as the player
                // volume.
                this.IMediaPlayer.Volume = ucMediaSlider.Value;
            }
        }



        private void btnSound_Click(object sender, EventArgs e)
        {
            if (this.IMediaPlayer != null)
            {
                if (HasSound)
                {
                    // Mute: if the volume is 70, it saves 70, sets the player to 0 and moves the
                    // slider to 0.
                    OldSoundValue = this.IMediaPlayer.Volume;
                    this.IMediaPlayer.Volume = 0;
                    ucMediaSlider.Value = this.IMediaPlayer.Volume;
                }
                else
                {
                    // Unmute restores the saved value (70 in the example) and reads it back from
                    // the player, so the slider shows what the player actually holds.
                    this.IMediaPlayer.Volume = OldSoundValue;
                    ucMediaSlider.Value = this.IMediaPlayer.Volume;
                }
            }

            HasSound = !HasSound;
            SoundImage();
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Clears the Selected look on all three transport buttons before acting.
            ShowOrigion();
            if (this.IMediaPlayer != null)
            {
                // InitPlaytime is reset to 0 before the player is stopped.
                this.IMediaPlayer.InitPlaytime = 0;
                this.IMediaPlayer.Stop();
            }
            if (timerPlaye != null)
            {
                // Stop disables the progress timer and start enables it; pause leaves the timer's
                // state unchanged.
                timerPlaye.Enabled = false;
            }
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            ShowOrigion();
            if (this.IMediaPlayer != null)
            {
                this.IMediaPlayer.Play();
            }
            if (timerPlaye != null)
            {
                timerPlaye.Enabled = true;
            }
        }
        private void btnPause_Click(object sender, EventArgs e)
        {
            ShowOrigion();
            if (this.IMediaPlayer != null)
            {
                this.IMediaPlayer.Pause();
            }
        }

        private void IntiaBGImage()
        {
            this.btnPause.Text = "";
            this.btnStart.Text = "";
            this.btnStop.Text = "";
            this.btnSound.Text = "";

            this.btnPause.NormalImage = DorlaTo.Common.Res.ImageResource.resshowdlg_pause_up;
            this.btnPause.HoverImage = DorlaTo.Common.Res.ImageResource.resshowdlg_pause_over;
            this.btnPause.DownImage = DorlaTo.Common.Res.ImageResource.resshowdlg_pause_down;
            this.btnPause.SelectedImage = DorlaTo.Common.Res.ImageResource.resshowdlg_pause_down;

            this.btnStart.NormalImage = DorlaTo.Common.Res.ImageResource.resshowdlg_play_up;
            this.btnStart.HoverImage = DorlaTo.Common.Res.ImageResource.resshowdlg_play_over;
            this.btnStart.DownImage = DorlaTo.Common.Res.ImageResource.resshowdlg_play_down;
            this.btnStart.SelectedImage = DorlaTo.Common.Res.ImageResource.resshowdlg_play_down;

            this.btnStop.NormalImage = DorlaTo.Common.Res.ImageResource.resshowdlg_stop_up;
            this.btnStop.HoverImage = DorlaTo.Common.Res.ImageResource.resshowdlg_stop_over;
            this.btnStop.DownImage = DorlaTo.Common.Res.ImageResource.resshowdlg_stop_down;
            this.btnStop.SelectedImage = DorlaTo.Common.Res.ImageResource.resshowdlg_stop_down;


            // Sets the sound icon from HasSound, which is true at first, so the speaker icon is
            // shown.
            SoundImage();
        }
        private void ShowOrigion()
        {
            if (btnPause.Selected == true)
            {
                btnPause.Selected = false;
            }
            if (btnStart.Selected == true)
            {
                btnStart.Selected = false;
            }
            if (btnStop.Selected == true)
            {
                btnStop.Selected = false;
            }
        }
        /// <summary>
        /// All four image states get the same picture, so the sound button looks the same on hover
        /// and press; only muting switches it to the closed-speaker picture.
        /// </summary>
        private void SoundImage()
        {
            if (HasSound)
            {
                this.btnSound.NormalImage = DorlaTo.Common.Res.ImageResource.resshowdlg_speaker_up;
                this.btnSound.HoverImage = DorlaTo.Common.Res.ImageResource.resshowdlg_speaker_up;
                this.btnSound.DownImage = DorlaTo.Common.Res.ImageResource.resshowdlg_speaker_up;
                this.btnSound.SelectedImage = DorlaTo.Common.Res.ImageResource.resshowdlg_speaker_up;
            }
            else
            {
                this.btnSound.NormalImage = DorlaTo.Common.Res.ImageResource.resshowdlg_speakerclose_up;
                this.btnSound.HoverImage = DorlaTo.Common.Res.ImageResource.resshowdlg_speakerclose_up;
                this.btnSound.DownImage = DorlaTo.Common.Res.ImageResource.resshowdlg_speakerclose_up;
                this.btnSound.SelectedImage = DorlaTo.Common.Res.ImageResource.resshowdlg_speakerclose_up;
            }
        }
        /// <summary>
        /// Lets the host move the slider to the player's current volume, for example after opening
        /// a file.
        /// </summary>
        public void ShowSoundValue()
        {
            if (this.IMediaPlayer != null)
            {
                ucMediaSlider.Value = this.IMediaPlayer.Volume;
            }
        }

        /// <summary>
        /// Starts playback as a click on the start button would, then syncs the slider;
        /// IMediaPlayer must be set before this is called.
        /// </summary>
        public void StartPlay()
        {
            btnStart_Click(null, null);
            ucMediaSlider.Value = this.IMediaPlayer.Volume;
        }


    }
}
