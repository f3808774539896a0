namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    /// <summary>
    /// 播放状态
    /// </summary>
    public enum PlayStatus
    {
        NotOpen,
        Stoping,
        Playing,
        Pausing
    }

    /// <summary>
    /// 播放器：音量和播放控制
    /// </summary>
    public interface IMediaPlayer
    {
        int Volume { get; set; }
        int InitPlaytime { get; set; }
        void Play();
        void Stop();
        void Pause();
    }
}

namespace WeifenLuo.WinFormsUI.FlashCtrl
{
    /// <summary>
    /// 动画的播放状态
    /// </summary>
    public enum FlashStatus
    {
        Play,
        Pause,
        Stop
    }
}
