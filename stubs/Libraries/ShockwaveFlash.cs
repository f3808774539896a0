// Plain stand-in for the Shockwave Flash ActiveX control (a device-specific renderer, not rebuilt
// here): it keeps the movie, the frame and the play state so the Flash player controls run.
using System;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    /// <summary>
    /// A ready state of 4 and 100 percent are raised at once inside the Movie setter, unlike the
    /// real control, which raises them as the movie loads.
    /// </summary>
    public class _IShockwaveFlashEvents_OnReadyStateChangeEvent : EventArgs
    {
        public _IShockwaveFlashEvents_OnReadyStateChangeEvent(int newState) { this.newState = newState; }
        public int newState;
    }

    public class _IShockwaveFlashEvents_OnProgressEvent : EventArgs
    {
        public _IShockwaveFlashEvents_OnProgressEvent(int percentDone) { this.percentDone = percentDone; }
        public int percentDone;
    }

    public class _IShockwaveFlashEvents_FlashCallEvent : EventArgs
    {
        public string request;
    }

    public class _IShockwaveFlashEvents_FSCommandEvent : EventArgs
    {
        public string command;
        public string args;
    }

    public delegate void _IShockwaveFlashEvents_OnReadyStateChangeEventHandler(object sender, _IShockwaveFlashEvents_OnReadyStateChangeEvent e);
    public delegate void _IShockwaveFlashEvents_OnProgressEventHandler(object sender, _IShockwaveFlashEvents_OnProgressEvent e);

    public class AxShockwaveFlash : Control, System.ComponentModel.ISupportInitialize
    {
        string _movie;
        bool _playing;

        public event _IShockwaveFlashEvents_OnReadyStateChangeEventHandler OnReadyStateChange;
        public event _IShockwaveFlashEvents_OnProgressEventHandler OnProgress;

        public string AllowFullScreen { get; set; }
        public AxHost.State OcxState { get; set; }
        public int FrameNum { get; private set; }
        /// <summary>
        /// TotalFrames is never set here and stays 0, unlike the real control, which reports the
        /// loaded movie's frame count.
        /// </summary>
        public int TotalFrames { get; private set; }
        public int ReadyState { get; private set; }

        /// <summary>Loading a movie makes it ready (state 4) and fully loaded.</summary>
        public string Movie
        {
            get { return _movie; }
            set
            {
                _movie = value;
                FrameNum = 0;
                ReadyState = 4;
                OnReadyStateChange?.Invoke(this, new _IShockwaveFlashEvents_OnReadyStateChangeEvent(4));
                OnProgress?.Invoke(this, new _IShockwaveFlashEvents_OnProgressEvent(100));
            }
        }

        public int PercentLoaded() { return _movie == null ? 0 : 100; }
        public void GotoFrame(int frame) { FrameNum = Math.Max(0, TotalFrames > 0 ? Math.Min(frame, TotalFrames - 1) : frame); }
        /// <summary>
        /// Play only sets a flag, and FrameNum never advances as it does during real playback.
        /// </summary>
        public void Play() { _playing = true; }
        public void Stop() { _playing = false; }
        public void StopPlay() { _playing = false; }
        public void Rewind() { FrameNum = 0; }
        public bool IsPlaying() { return _playing; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
