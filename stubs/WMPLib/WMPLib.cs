// Stand-in for the Windows Media Player type library (WMPLib), which needs COM and Windows: media,
// playlist, controls and settings of the stand-in control, holding values and playing no sound.
using System.Collections.Generic;
using AxWMPLib;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsStopped,
        wmppsPaused,
        wmppsPlaying,
        wmppsScanForward,
        wmppsScanReverse,
        wmppsBuffering,
        wmppsWaiting,
        wmppsReady
    }

    public class WMPMedia
    {
        public WMPMedia(string path)
        {
            sourceURL = path;
        }

        public string sourceURL { get; private set; }

        // The stand-in decodes no audio, so it knows no duration.
        public string durationString
        {
            get { return ""; }
        }
    }

    public class WMPPlaylist
    {
        readonly AxWindowsMediaPlayer player;
        readonly List<WMPMedia> items = new List<WMPMedia>();

        public WMPPlaylist(AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public int count
        {
            get { return items.Count; }
        }

        public WMPMedia this[int index]
        {
            get { return items[index]; }
        }

        internal int IndexOf(WMPMedia media)
        {
            return items.IndexOf(media);
        }

        public void insertItem(int index, WMPMedia media)
        {
            items.Insert(index, media);
            player.OnPlaylistChange();
        }

        public void removeItem(WMPMedia media)
        {
            items.Remove(media);
            player.OnPlaylistChange();
        }

        public void clear()
        {
            items.Clear();
            player.OnPlaylistChange();
        }
    }

    public class WMPControls
    {
        readonly AxWindowsMediaPlayer player;

        public WMPControls(AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void playItem(WMPMedia media)
        {
            player.Play(media);
        }

        public void stop()
        {
            player.SetState(WMPPlayState.wmppsStopped);
        }

        public void next()
        {
            Step(1);
        }

        public void previous()
        {
            Step(-1);
        }

        void Step(int step)
        {
            int index = player.currentPlaylist.IndexOf(player.currentMedia);
            if (index >= 0 && index + step >= 0 && index + step < player.currentPlaylist.count)
            {
                playItem(player.currentPlaylist[index + step]);
            }
        }
    }

    public class WMPSettings
    {
        readonly Dictionary<string, bool> modes = new Dictionary<string, bool>();

        public int playCount { get; set; }
        public bool mute { get; set; }
        public bool autoStart { get; set; }
        public bool enableErrorDialogs { get; set; }
        public int balance { get; set; }
        public int volume { get; set; }

        /// <summary>
        /// Modes are only stored and nothing reads them, so loop or shuffle never changes what next
        /// and previous do, unlike the real player, where these modes change the playing order.
        /// </summary>
        public void setMode(string modeName, bool value)
        {
            modes[modeName] = value;
        }
    }
}
