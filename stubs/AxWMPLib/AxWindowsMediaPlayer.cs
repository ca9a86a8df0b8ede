// Stand-in for the Windows Media Player ActiveX control (AxWMPLib / WMPLib), which Mono cannot
// host. It decodes nothing: it keeps the player's state, moves the position with the clock, reads
// the clip's length from its MP4/MOV/3GP header and draws the file name and position as text.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    /// <summary>
    /// The WMPLib enum also has buffering, waiting, transitioning, ready and reconnecting states.
    /// The stub player never enters those states, nor wmppsMediaEnded.
    /// </summary>
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsScanForward = 4,
        wmppsScanReverse = 5,
        wmppsMediaEnded = 8
    }

    public class WMPSettings
    {
        public bool mute;
    }

    public class WMPMedia
    {
        private readonly Control owner;

        public WMPMedia(Control owner, double duration)
        {
            this.owner = owner;
            this.duration = duration;
        }

        public double duration { get; private set; }

        // The stand-in shows the clip over its whole area, so its source size is the control's.
        public int imageSourceWidth { get { return owner.Width; } }

        public int imageSourceHeight { get { return owner.Height; } }

        /// <summary>
        /// Seconds from the movie header (moov/mvhd) of an MP4/MOV/3GP file; 0 when there is none.
        /// </summary>
        public static double ReadDuration(string path)
        {
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
                {
                    long end = reader.BaseStream.Length;
                    while (reader.BaseStream.Position + 8 <= end)
                    {
                        long start = reader.BaseStream.Position;
                        long size = ReadUInt(reader, 4);
                        string type = new string(reader.ReadChars(4));
                        if (size == 1)
                            size = ReadUInt(reader, 8);
                        else if (size == 0)
                            size = end - start;
                        if (size < 8)
                            return 0;
                        if (type == "moov")
                        {
                            // Into the movie box: its children follow its header.
                            end = start + size;
                            continue;
                        }
                        if (type == "mvhd")
                        {
                            int version = reader.ReadByte();
                            reader.ReadBytes(3 + (version == 1 ? 16 : 8));
                            long timescale = ReadUInt(reader, 4);
                            long duration = ReadUInt(reader, version == 1 ? 8 : 4);
                            return timescale == 0 ? 0 : (double)duration / timescale;
                        }
                        reader.BaseStream.Position = start + size;
                    }
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        private static long ReadUInt(BinaryReader reader, int bytes)
        {
            long value = 0;
            for (int i = 0; i < bytes; i++)
                value = (value << 8) | reader.ReadByte();
            return value;
        }
    }

    public class WMPControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;

        public WMPControls(AxWMPLib.AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public double currentPosition
        {
            get { return player.Position(); }
            set { player.Seek(value); }
        }

        public void play() { player.SetState(WMPPlayState.wmppsPlaying); }

        public void pause() { player.SetState(WMPPlayState.wmppsPaused); }

        public void fastForward() { player.SetState(WMPPlayState.wmppsScanForward); }

        public void fastReverse() { player.SetState(WMPPlayState.wmppsScanReverse); }

        public void stop()
        {
            player.SetState(WMPPlayState.wmppsStopped);
            player.Seek(0);
        }
    }
}

namespace AxWMPLib
{
    /// <summary>
    /// WMPLib's generated wrapper derives from AxHost and hosts the ActiveX player. This one is a
    /// plain Control, so OcxState is stored but never applied.
    /// </summary>
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        // Seconds of clip per second of clock while scanning forward or back.
        public const double ScanRate = 5.0;

        private string url = "";
        private double basePosition;
        private readonly Stopwatch clock = new Stopwatch();
        private readonly Timer repaint = new Timer();

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPLib.WMPControls(this);
            settings = new WMPLib.WMPSettings();
            currentMedia = new WMPLib.WMPMedia(this, 0);
            playState = WMPLib.WMPPlayState.wmppsUndefined;
            uiMode = "full";
            BackColor = Color.Black;
            ForeColor = Color.White;
            repaint.Interval = 500;
            repaint.Tick += delegate { Invalidate(); };
            repaint.Start();
        }

        public AxHost.State OcxState { get; set; }

        public WMPLib.WMPControls Ctlcontrols { get; private set; }

        public WMPLib.WMPSettings settings { get; private set; }

        public WMPLib.WMPMedia currentMedia { get; private set; }

        public WMPLib.WMPPlayState playState { get; private set; }

        public string uiMode { get; set; }

        public bool fullScreen { get; set; }

        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                currentMedia = new WMPLib.WMPMedia(this, url == "" ? 0 : WMPLib.WMPMedia.ReadDuration(url));
                // Windows Media Player's autoStart setting defaults to true and starts playback
                // when a new URL is set. This stub leaves the clip stopped at 0 seconds.
                SetState(url == "" ? WMPLib.WMPPlayState.wmppsUndefined : WMPLib.WMPPlayState.wmppsStopped);
                Seek(0);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void SetState(WMPLib.WMPPlayState state)
        {
            basePosition = Position();
            playState = state;
            clock.Restart();
            Invalidate();
        }

        internal void Seek(double seconds)
        {
            basePosition = seconds;
            clock.Restart();
            Invalidate();
        }

        internal double Position()
        {
            double rate = 0;
            if (playState == WMPLib.WMPPlayState.wmppsPlaying)
                rate = 1;
            else if (playState == WMPLib.WMPPlayState.wmppsScanForward)
                rate = ScanRate;
            else if (playState == WMPLib.WMPPlayState.wmppsScanReverse)
                rate = -ScanRate;

            double position = Math.Max(0, basePosition + rate * clock.Elapsed.TotalSeconds);
            double duration = currentMedia.duration;
            // Windows Media Player passes through wmppsMediaEnded and raises PlayStateChange at
            // the end of a clip. Here the state drops straight to Stopped at 0, with no event, and
            // only when the position is next read.
            if (duration > 0 && position >= duration && rate > 0)
            {
                // The end of a clip of known length stops the player.
                playState = WMPLib.WMPPlayState.wmppsStopped;
                basePosition = 0;
                clock.Restart();
                return 0;
            }
            return position;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = string.Format("{0}\n{1:0.0} / {2:0.0} s  {3}{4}{5}", Path.GetFileName(url), Position(),
                currentMedia.duration, playState, settings.mute ? "  mute" : "", fullScreen ? "  full screen" : "");
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(text, Font, brush, 4, 4);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                repaint.Dispose();
            base.Dispose(disposing);
        }
    }
}
