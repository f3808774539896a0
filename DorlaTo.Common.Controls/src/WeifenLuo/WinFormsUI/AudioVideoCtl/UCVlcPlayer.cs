/*
 * Implements IMediaPlayer on a UserControl by wrapping a VlcPlayer that draws into this control's
 * window. Open and OpenNet close any previous player, create a new one from the bin\plugins folder
 * under the current directory, bind it to the window handle and pass it the file or address. Close
 * stops and disposes the player and sets the status back to NotOpen. The other members forward to
 * the player when one exists, and otherwise return 0 or false or do nothing. PlayStatus is kept by
 * these methods alone and is not read back from VLC.
 */
using System;
using System.Windows.Forms;

using log4net;

namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    /// <summary>
    /// Vlc播放控件  -- 自用版本
    /// </summary>
    public partial class UCVlcPlayer : UserControl, IMediaPlayer
    {
        /// <summary>
        /// Null whenever nothing is open; every member checks this before forwarding.
        /// </summary>
        private VlcPlayer vlc_player_;
        private string CurrentPlayFileName;
        private PlayStatus _playStatus = PlayStatus.NotOpen;
        public UCVlcPlayer()
        {
            InitializeComponent();
            this.Disposed += new EventHandler(UCVlcPlayer_Disposed);

        }
       

        /// <summary>
        /// Releases the native player when the control is disposed.
        /// </summary>
        void UCVlcPlayer_Disposed(object sender, EventArgs e)
        {
            if (vlc_player_ != null)
            {
                this.Close();
            }
        }
        /// <summary>
        /// 播放初始化时间
        /// </summary>
        public int InitPlaytime
        {
            // Only stored here; no member of this class reads it.
            get;
            set;
        }
        public PlayStatus PlayStatus
        {
            get { return _playStatus; }
            set { _playStatus = value;}
        }
        /// <summary>
        /// 当前播放时间
        /// </summary>
        public double CurrentPosition
        {
            get
            {
                double r = 0;
                if (vlc_player_ != null)
                {
                    r = vlc_player_.GetPlayTime();
                }
                return r;
            }
            set
            {
                if (vlc_player_ != null)
                {
                    vlc_player_.SetPlayTime(value);
                }
            }
        }
        /// <summary>
        /// 当前播放时间
        /// </summary>
        public string CurrentPositionString
        {
            get
            {
                // With no player open this formats a position of 0.
                return TimeStringHelper.GetTimeString(this.CurrentPosition);
            }
        }
        /// <summary>
        /// 持续时间
        /// </summary>
        public double Duration
        {
            get
            {
                double r = 0;
                if (vlc_player_ != null)
                {
                    r = vlc_player_.Duration();
                }
                return r;
            }
        }
        /// <summary>
        /// 持续时间
        /// </summary>
        public string DurationString
        {
            get
            {
                return TimeStringHelper.GetTimeString(this.Duration);
            }
        }

        /// <summary>
        /// 音量[0~100]
        /// </summary>
        public int Volume
        {
            get
            {
                int r = 0;
                if (vlc_player_ != null)
                {
                    // Returns 0 when nothing is open.
                    r = vlc_player_.GetVolume();
                }
                return r;
            }
            set
            {
                if (vlc_player_ != null)
                {
                    // A volume set before Open has no effect and is not remembered.
                    vlc_player_.SetVolume(value);
                }
            }
        }


        public void Open(string fileName)
        {
            // The plugin path is built from Environment.CurrentDirectory, so it follows the
            // process's working directory, not the executable's folder.
            string dllpath = System.Environment.CurrentDirectory + "\\bin\\plugins\\";
            // Stops and disposes any earlier player before it is replaced.
            this.Close();
            vlc_player_ = new VlcPlayer(dllpath);


            // Reading Handle creates the control's window if it does not exist yet, giving VLC a
            // surface to render into.
            IntPtr renderWindowHandle = this.Handle;
            vlc_player_.SetRenderWindow((int)renderWindowHandle);
            CurrentPlayFileName = fileName;
            vlc_player_.PlayFile(CurrentPlayFileName);

            // The status is recorded as Stoping after opening; IsPlaying asks VLC directly instead
            // of using this field.
            _playStatus = PlayStatus.Stoping;
        }

        public void OpenNet(string fileName)
        {
            string dllpath = System.Environment.CurrentDirectory + "\\bin\\plugins\\";
            this.Close();
            vlc_player_ = new VlcPlayer(dllpath);


            IntPtr renderWindowHandle = this.Handle;
            vlc_player_.SetRenderWindow((int)renderWindowHandle);
            CurrentPlayFileName = fileName;
            // Same steps as Open, except the name is passed to PlayNetFile.
            vlc_player_.PlayNetFile(CurrentPlayFileName);

            _playStatus = PlayStatus.Stoping;
        }
        public void Play()
        {
            if (vlc_player_ != null)
            {
                vlc_player_.Play();
                // The status changes only when a player exists, so Play before Open leaves
                // NotOpen.
                this.PlayStatus = PlayStatus.Playing;
            }
        }

        public void Stop()
        {
            if (vlc_player_ != null)
            {
                vlc_player_.Stop();
                this.PlayStatus = PlayStatus.Stoping;
            }
        }

        public void Pause()
        {
            if (vlc_player_ != null)
            {
                vlc_player_.Pause();
                this.PlayStatus = PlayStatus.Pausing;
            }
        }

        public bool IsPlaying()
        {
            if (vlc_player_ == null)
                return false;
            return vlc_player_.IsPlaying();
        }

        public void Close()
        {
            if (vlc_player_ != null)
            {
                // Stops before disposing, then clears the field so later calls and the Disposed
                // handler treat the control as closed.
                vlc_player_.Stop();
                vlc_player_.Dispose();
                vlc_player_ = null;
                this.PlayStatus = PlayStatus.NotOpen;
            } 
        }
    }
}
