// Plain stand-in for the libvlc player wrapper (a native video renderer, not rebuilt here): it
// keeps the opened file, the play state, the position and the volume so the player controls run.
using System;
using System.Diagnostics;

namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    public class VlcPlayer : IDisposable
    {
        readonly Stopwatch _clock = new Stopwatch();
        double _offset;
        int _volume = 50;

        public VlcPlayer(string pluginPath)
        {
            PluginPath = pluginPath;
        }

        public string PluginPath { get; private set; }
        public string FileName { get; private set; }
        public int RenderWindow { get; private set; }

        public void SetRenderWindow(int handle) { RenderWindow = handle; }
        public void PlayFile(string fileName) { FileName = fileName; _offset = 0; _clock.Restart(); }
        public void PlayNetFile(string url) { PlayFile(url); }
        public void Play() { _clock.Start(); }
        public void Pause() { _clock.Stop(); }
        public void Stop() { _clock.Reset(); _offset = 0; }
        public bool IsPlaying() { return _clock.IsRunning; }
        public double GetPlayTime() { return _offset + _clock.Elapsed.TotalSeconds; }
        public void SetPlayTime(double seconds) { _offset = seconds; if (_clock.IsRunning) _clock.Restart(); else _clock.Reset(); }
        /// <summary>Length of the media; the stand-in cannot read media, so it is unknown (0).</summary>
        public double Duration() { return 0; }
        public int GetVolume() { return _volume; }
        public void SetVolume(int volume) { _volume = volume; }
        public void Dispose() { _clock.Stop(); }
    }
}
