// Stand-in for the Windows Media Player ActiveX control, which needs COM and Windows: it keeps the
// playlist and the play state that the player sets, plays no sound and shows them as one line of text.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlaylistChangeEventHandler(object sender, _WMPOCXEvents_PlaylistChangeEvent e);

    public class _WMPOCXEvents_PlaylistChangeEvent
    {
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public AxWindowsMediaPlayer()
        {
            currentPlaylist = new WMPPlaylist(this);
            Ctlcontrols = new WMPControls(this);
        }

        public event _WMPOCXEvents_PlaylistChangeEventHandler PlaylistChange;

        public AxHost.State OcxState { get; set; }
        public WMPPlaylist currentPlaylist { get; private set; }
        public WMPControls Ctlcontrols { get; private set; }
        public WMPSettings settings { get; } = new WMPSettings();
        public WMPPlayState playState { get; private set; }
        public WMPMedia currentMedia { get; private set; }

        public string URL
        {
            get { return currentMedia == null ? "" : currentMedia.sourceURL; }
            // Assigning a URL always starts playback in this stub and ignores settings.autoStart,
            // unlike the real control, which waits for a play call when autoStart is false.
            set { Play(newMedia(value)); }
        }

        public WMPMedia newMedia(string path)
        {
            return new WMPMedia(path);
        }

        public void close()
        {
            currentMedia = null;
            SetState(WMPPlayState.wmppsStopped);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void Play(WMPMedia media)
        {
            currentMedia = media;
            SetState(WMPPlayState.wmppsPlaying);
        }

        internal void SetState(WMPPlayState state)
        {
            playState = state;
            Invalidate();
        }

        internal void OnPlaylistChange()
        {
            PlaylistChange?.Invoke(this, new _WMPOCXEvents_PlaylistChangeEvent());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawString(playState + " " + URL, Font, Brushes.Black, 4, 4);
        }
    }
}
