/*
 * Runs the main player window, which plays a dash-camera style video beside its GPS track. The
 * video list is kept in videos.xml under basedir. Double-clicking an entry stops the player,
 * clears the readouts and plays the video. The track comes from a matching .GMAP file if one
 * exists, otherwise from the native GPSReader library, and is loaded into a fresh GpsTrackRecorder
 * and the map form's line. timer1 then converts the player position to milliseconds on each tick,
 * looks up the matching track point, centers the map and fills the speed, distance, coordinate and
 * G-sensor readouts. Picture boxes act as buttons: they show a selected image on mouse down and
 * act on mouse up, and every resize recomputes button layout, icon resolution and font sizes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using AxWMPLib;
using PlayBarEX;
using Models;
using AppCore;
using GPSPlayer.ResourceStrings;

namespace GPSPlayer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Used for every number parsed from .GMAP records, so digits and the decimal point read
        /// the same whatever the user's regional settings are.
        /// </summary>
        CultureInfo culturInv = new CultureInfo("en-US");

        /// <summary>
        /// Sequential layout makes Marshal.PtrToStructure copy the native buffer into these fields
        /// in exactly the declared order, so reordering or retyping a field changes what every
        /// later field reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct ES_GR_GPSInfo
        {
            public byte valid;
            /// <summary>
            /// ns and ew are compared with the letters 'N'/'S' and 'E'/'W'; a point whose letters
            /// match neither pair is skipped when the track is built.
            /// </summary>
            public byte ns;
            public byte ew;
            public byte unit;
            /// <summary>
            /// lat and log arrive as magnitudes; the reader negates lat for 'S' and log for 'W',
            /// and passes log as the second coordinate wherever a point is built.
            /// </summary>
            public double lat;
            public double log;
            public double speed;
            public double high;
            /// <summary>
            /// The six date and time parts are passed straight to the DateTime constructor, so an
            /// out-of-range value throws and only that point is dropped.
            /// </summary>
            public char year;
            public char month;
            public char day;
            public char hour;
            public char minute;
            public char second;
            /// <summary>
            /// x, y and z are multiplied by 100 and truncated to short before they reach the
            /// recorder, so 0.537 is stored as 53.
            /// </summary>
            public double x;
            public double y;
            public double z;
        }

        /// <summary>
        /// Wraps the fixed array so the whole native buffer can be sized with Marshal.SizeOf and
        /// copied back in one call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct ES_GR_GPSInfos
        {
            // As many entries as the native side fills at most: one a second for an hour.
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3600)]
            public ES_GR_GPSInfo[] infos;
        }

        /// <summary>
        /// Shown use: the caller passes a video path and an unmanaged buffer sized for
        /// ES_GR_GPSInfos, and count comes back by reference as the number of entries to read from
        /// that buffer.
        /// </summary>
        [DllImport("GPSReader.dll")]
        public static extern void ES_GR_GetGPSInfos(string path, IntPtr pInfo, ref int count);

        /// <summary>
        /// Folder for the shared videos.xml list; MainForm_Load creates it before MovieLoader is
        /// given the path.
        /// </summary>
        public string basedir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\PRIRIZO\";
        /// <summary>
        /// Entries are looked up with list-box indices (selection, drawing, removal), so its order
        /// must match listBoxVideos item for item.
        /// </summary>
        public MovieLoader movieList;
        /// <summary>
        /// Holds the track of the video now playing; it stays null until the first video loads, and
        /// timer1_Tick does nothing while it is null.
        /// </summary>
        GpsTrackRecorder g_sensor;
        /// <summary>
        /// Index of the playing entry, or -1 when none; it is passed by reference to reflesh and
        /// adjusted after removals.
        /// </summary>
        int currentPlayMovie = -1;
        /// <summary>
        /// Set only when a held button actually starts a scan, and cleared on mouse up;
        /// MainForm_Deactivate uses both flags to end a scan left running.
        /// </summary>
        bool isPressFastForward = false;
        bool isPressFastReverse = false;

        public MainForm()
        {
            // Must run first: every control the next lines and the handlers touch is created here.
            InitializeComponent();
            Text = App.AppResources.AboutInfo.GetWindowTitle();
            Icon = App.AppResources.AboutInfo.GetAppIcon();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The layout manager arranges the companion windows and applies the view settings
            // before any video is loaded.
            WindowLayoutManager.GetInstance().LayoutForms();
            WindowLayoutManager.GetInstance().ApplyViewSettings();

            // The folder is created before MovieLoader receives it, because the list file is read
            // and written inside it.
            if (!Directory.Exists(basedir))
            {
                Directory.CreateDirectory(basedir);
            }

            movieList = new MovieLoader(listBoxVideos, basedir);
            // Fills listBoxVideos from the stored list; currentPlayMovie goes by reference so the
            // loader can correct the index.
            movieList.reflesh(ref currentPlayMovie);
        }

        /// <summary>
        /// Only sets the check marks; the caller reports which companion windows are visible, and
        /// this method opens or closes nothing.
        /// </summary>
        public void ShowViewMenu(bool isMapFormShow, bool isGSensorFormShow)
        {
            mapToolStripMenuItem.Checked = isMapFormShow;
            gSensorToolStripMenuItem.Checked = isGSensorFormShow;
        }

        // 显示或隐藏地图
        private void mapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shares the toggle with the map picture button, so both controls flip the same
            // setting.
            mapToggle();
        }

        // 切换GSensor显示.
        private void gSensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flipping the flag alone changes nothing on screen; ApplyViewSettings then shows or
            // hides the G-sensor window to match.
            WindowLayoutManager.GetInstance().ShowGSensorForm = !WindowLayoutManager.GetInstance().ShowGSensorForm;
            WindowLayoutManager.GetInstance().ApplyViewSettings();
        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, so the main window waits until the settings dialog closes.
            SettingForm setting = new SettingForm();
            setting.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the main form, which ends the message loop when this is the application's
            // main window.
            Close();
        }

        #region 播放条的事件处理

        /// <summary>
        /// 用户操作进度条调整播放进度
        /// </summary>
        private void musicBar1_OnValueChanged(MusicBar bar, double value)
        {
            // The bar runs from 0 to MaxValue 100, so the new position is a percentage of the
            // duration: value 25 on a 200-second clip seeks to 50 seconds. With nothing loaded the
            // state is undefined and the bar snaps back to 0.
            if (axWindowsMediaPlayer1.playState != WMPLib.WMPPlayState.wmppsUndefined)
            {
                axWindowsMediaPlayer1.Ctlcontrols.currentPosition = ((value * axWindowsMediaPlayer1.currentMedia.duration) / 100);
            }
            else
            {
                musicBar1.Value = 0.0;
            }
        }

        #endregion

        private void mapToggle()
        {
            // Shared by the View menu and the map button; ApplyViewSettings makes the flipped flag
            // take effect.
            WindowLayoutManager.GetInstance().ShowMapForm = !WindowLayoutManager.GetInstance().ShowMapForm;
            WindowLayoutManager.GetInstance().ApplyViewSettings();
        }

        /// <summary>
        /// Chooses the data source for a list entry and starts playback; indices outside the list
        /// are ignored.
        /// </summary>
        private void playVideo(int videoIndex)
        {
            if (videoIndex < 0 || videoIndex > movieList.Count - 1)
            {
                return;
            }

            VideoEntry movie = (VideoEntry)movieList[videoIndex];
            // Looks for a sidecar file with the video's base name in the same folder: for a movie
            // whose Path is clip.mp4 inside folder D:\v, this tests D:\v/clip.GMAP.
            string mapDataPath = movie.Directory + "/" + Path.GetFileNameWithoutExtension(movie.Path) + ".GMAP";

            if (File.Exists(mapDataPath))
            {
                // A .GMAP file, when present, always takes precedence over data the native reader
                // could extract from the video itself.
                playVideoWithExternalGMap(movie.Path, mapDataPath);
            }
            else
            {
                playVideoWithBuiltInGMap(movie.Path);
            }
        }

        /// <summary>
        /// 播放带有 GPS 数据的视频，播放完成后，G-Sensor 数据可供使用
        /// </summary>
        private void playVideoWithBuiltInGMap(string filename)
        {
            // Reads its GPS points through the native GPSReader library and fills the same map and
            // recorder state as the .GMAP path.
            MapForm map = WindowLayoutManager.GetInstance().GetMapForm();

            if (!File.Exists(filename))
            {
                MessageBox.Show(Strings.FileNotExistText(), Strings.HintText(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Playback starts before the track is parsed. timer1 is a Windows Forms timer ticking
            // on the UI thread, so no tick runs until the track is built and ComputeDistances has
            // been called.
            axWindowsMediaPlayer1.URL = filename;
            axWindowsMediaPlayer1.Ctlcontrols.play();

            // Six images for one button; setPictureBoxImage chooses one by the button's current
            // width so the icon stays sharp.
            setPictureBoxImage(this.buttonPlay, 
                Properties.Resources.Pause48Image(),
                Properties.Resources.Pause64Image(),
                Properties.Resources.Pause72Image(),
                Properties.Resources.Pause80Image(),
                Properties.Resources.Pause96Image(),
                Properties.Resources.Pause128Image()
                );

            timer1.Start();

            // 清除传感器记录
            map.firstPoint = null;
            // A new recorder replaces the previous video's track, so later ticks never read stale
            // points.
            g_sensor = new GpsTrackRecorder();
            
            // 清除坐标记录
            map.lineArray = new List<GPoint>();

            // The struct is created only so Marshal can size an unmanaged buffer for the whole
            // fixed array.
            ES_GR_GPSInfos gpsInfos = new ES_GR_GPSInfos();

            int size = Marshal.SizeOf(gpsInfos);
            IntPtr intPtr = Marshal.AllocHGlobal(size);
            int count = 0;
            // Count comes back through the reference and bounds the loop below; entries past it
            // are not read.
            ES_GR_GetGPSInfos(filename, intPtr, ref count);

            // The buffer is copied into managed memory before it is freed; reversing these two
            // lines would read freed memory.
            gpsInfos = (ES_GR_GPSInfos)Marshal.PtrToStructure(intPtr, gpsInfos.GetType());
            Marshal.FreeHGlobal(intPtr);
            // DateTime(0) marks "no start time yet"; its ToBinary() is 0, which is what the check
            // below tests.
            DateTime tmFirstPoint = new DateTime(0);

            for (int i = 0; i < count; i++)
            {
                ES_GR_GPSInfo info = gpsInfos.infos[i];
                try
                {
                    // A point with impossible date parts throws here and is dropped by the catch
                    // below; the loop continues with the next point.
                    DateTime t = new DateTime(info.year, info.month, info.day,
                        info.hour, info.minute, info.second);

                    // The first point with a valid date sets the start time even if its hemisphere
                    // letters later cause it to be skipped, so offsets can start above zero.
                    if (tmFirstPoint.ToBinary() == 0)
                    {
                        tmFirstPoint = t;
                        g_sensor.SetStartTime(t);
                    }

                    if (info.ns != 'N' && info.ns != 'S')
                        continue;
                    if (info.ew != 'E' && info.ew != 'W')
                        continue;

                    // Seconds since the start time; it is multiplied by 1000 when passed, so the
                    // recorder's offsets share the millisecond unit timer1_Tick uses for the
                    // player position.
                    double offset = t.Subtract(tmFirstPoint).TotalSeconds;

                    // Signs follow the usual convention: south latitudes and west longitudes
                    // become negative.
                    if (info.ns == 'S')
                        info.lat = -info.lat;
                    if (info.ew == 'W')
                        info.log = -info.log;

                    // Invariant formatting keeps '.' as the decimal separator in the strings given
                    // to the map, whatever the user's locale.
                    map.lineArray.Add(new GPoint(info.lat.ToString(CultureInfo.InvariantCulture), info.log.ToString(CultureInfo.InvariantCulture)));

                    if (map.firstPoint == null)
                        map.firstPoint = new GPoint(info.lat.ToString(CultureInfo.InvariantCulture), info.log.ToString(CultureInfo.InvariantCulture));

                    // Each axis is scaled by 100 and truncated to short, so 0.537 g is stored as
                    // 53; speed passes through unchanged.
                    g_sensor.AddPoint(info.lat, info.log, offset * 1000,
                        (short)(info.x * 100), (short)(info.y * 100), (short)(info.z * 100), info.speed);
                }
                catch (Exception e)
                {
                    // The failure is written to the console and the point skipped, so one bad
                    // entry does not abort the track.
                    Console.Out.WriteLine(e);
                }
            }

            // Called once after all points are added, in both playback paths, before the map and
            // the IsEmpty check run.
            g_sensor.ComputeDistances();

            // The browser is called only once the map page's script has loaded; before that, only
            // lineArray and firstPoint are filled.
            if (map.isJSLoaded)
            {
                // With points the polyline is drawn; with none, the previous video's points are
                // cleared so an old track is not left on the map.
                if (map.lineArray.Count > 0)
                    map.browser.AddPline(map.lineArray);
                else
                    map.browser.ClearPoints();

                map.browser.MoveAnFlyTo(map.firstPoint);
            }

            // When IsEmpty returns true, the user is warned and the video list is enabled again,
            // after listBoxVideos_DoubleClick may have disabled it.
            if (g_sensor.IsEmpty())
            {
                MessageBox.Show(Strings.NoGpsDataText(), Strings.HintText(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                VideoListEnable(true);
            }
        }

        /// <summary>
        /// 播放带有 GPS 数据的视频，播放完成后，G-Sensor 数据可供使用
        /// </summary>
        private void playVideoWithExternalGMap(string filename, string mapDataPath)
        {
            // Same flow as the built-in path, but parses GPS and sensor samples from a text .GMAP
            // file.
            MapForm map = WindowLayoutManager.GetInstance().GetMapForm();

            if (!File.Exists(filename))
            {
                MessageBox.Show(Strings.FileNotExistText(), Strings.HintText(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            axWindowsMediaPlayer1.URL = filename;
            axWindowsMediaPlayer1.Ctlcontrols.play();

            setPictureBoxImage(this.buttonPlay,
                Properties.Resources.Pause48Image(),
                Properties.Resources.Pause64Image(),
                Properties.Resources.Pause72Image(),
                Properties.Resources.Pause80Image(),
                Properties.Resources.Pause96Image(),
                Properties.Resources.Pause128Image()
                );

            timer1.Start();

            // 清除传感器记录
            map.firstPoint = null;
            g_sensor = new GpsTrackRecorder();

            // 清除坐标记录
            map.lineArray = new List<GPoint>();

            // The path is tested again here; if the file is gone, the recorder stays empty and the
            // empty-track warning below appears.
            if (File.Exists(mapDataPath))
            {
                // Read whole as ASCII; record fields are located by fixed character offsets, so
                // each character counts as one position.
                StreamReader streamReader = new StreamReader(mapDataPath, Encoding.ASCII);
                string content = streamReader.ReadToEnd();
                streamReader.Close();

                // Either control character ends a record. The loop stops one short of the last
                // piece, so text after the final separator is never parsed.
                char[] seperator = new char[] { (char)0x3, (char)0xC };
                string[] records = content.Split(seperator);
                DateTime tmFirstPoint = new DateTime(0);

                for (int i = 0; i < records.Length - 1; i++)
                {
                    try
                    {
                        if (tmFirstPoint.ToBinary() == 0)
                        {
                            // The last 14 characters of a record hold the timestamp: a four-digit
                            // year at len-14, then two digits each for month, day, hour, minute
                            // and second. A 40-character record takes its year from positions 26
                            // to 29.
                            int len = records[i].Length;
                            tmFirstPoint = new DateTime(Int32.Parse(records[i].Substring(len - 14, 4), this.culturInv), Int32.Parse(records[i].Substring(len - 10, 2), this.culturInv), Int32.Parse(records[i].Substring(len - 8, 2), this.culturInv), Int32.Parse(records[i].Substring(len - 6, 2), this.culturInv), Int32.Parse(records[i].Substring(len - 4, 2), this.culturInv), Int32.Parse(records[i].Substring(len - 2, 2), this.culturInv));
                            g_sensor.SetStartTime(tmFirstPoint);
                        }

                        // Position 0 holds the latitude hemisphere letter and position 9 the
                        // longitude letter; records with other characters there are skipped.
                        if (records[i][0] != 'N' && records[i][0] != 'S')
                            continue;
                        if (records[i][9] != 'E' && records[i][9] != 'W')
                            continue;

                        // Same 14-character timestamp, read here with offsets counted forward from
                        // its start.
                        int start = records[i].Length - 14;
                        DateTime t = new DateTime(Int32.Parse(records[i].Substring(start, 4), this.culturInv), Int32.Parse(records[i].Substring(start + 4, 2), this.culturInv), Int32.Parse(records[i].Substring(start + 6, 2), this.culturInv), Int32.Parse(records[i].Substring(start + 8, 2), this.culturInv), Int32.Parse(records[i].Substring(start + 10, 2), this.culturInv), Int32.Parse(records[i].Substring(start + 12, 2), this.culturInv));

                        // Seconds since the first record's time, converted to milliseconds when
                        // passed to the recorder.
                        double offset = t.Subtract(tmFirstPoint).TotalSeconds;

                        double lat = 0.0;
                        double lon = 0.0;

                        // Latitude is two degree digits at positions 1-2 plus a six-digit field at
                        // 3-8 divided by 600000. For a record starting N31123456, that gives 31 +
                        // 123456/600000 = 31.20576.
                        if (records[i][0] == 'N')
                        {
                            lat = Double.Parse(records[i].Substring(1, 2), this.culturInv);
                            lat += Double.Parse(records[i].Substring(3, 6), this.culturInv) / 600000;
                        }
                        else if (records[i][0] == 'S')
                        {
                            // South negates both parts, so the fractional part is subtracted
                            // rather than added and the magnitude stays the same.
                            lat = -Double.Parse((records[i].Substring(1, 2)), this.culturInv);
                            lat -= Double.Parse(records[i].Substring(3, 6), this.culturInv) / 600000;
                        }

                        // Longitude is three degree digits at positions 10-12 plus six digits at
                        // 13-18 divided by 600000: 121 and 234567 give 121.390945.
                        if (records[i][9] == 'E')
                        {
                            lon = Double.Parse(records[i].Substring(10, 3), this.culturInv);
                            lon += Double.Parse(records[i].Substring(13, 6), this.culturInv) / 600000;
                        }
                        else if (records[i][9] == 'W')
                        {
                            lon = -Double.Parse(records[i].Substring(10, 3), this.culturInv);
                            lon -= Double.Parse(records[i].Substring(13, 6), this.culturInv) / 600000;
                        }

                        // Invariant strings keep '.' as the decimal separator for the map script.
                        map.lineArray.Add(new GPoint(lat.ToString(CultureInfo.InvariantCulture), lon.ToString(CultureInfo.InvariantCulture)));

                        if (map.firstPoint == null)
                            map.firstPoint = new GPoint(lat.ToString(CultureInfo.InvariantCulture), lon.ToString(CultureInfo.InvariantCulture));

                        // A record shorter than 64 characters carries position and time only, so
                        // it is stored with zero sensor readings and zero speed.
                        if (records[i].Length < 64)
                        {
                            // XYZ = 0, speed = 0
                            g_sensor.AddPoint(lat, lon, offset * 1000, 0, 0, 0, 0);
                            continue;
                        }

                        // Sensor data starts at position 27 as 16 groups of three 4-character
                        // fields (x, y, z), 12 characters per group, ending at position 219.
                        int fieldStart = 27;
                        double x = 0.0;
                        double y = 0.0;
                        double z = 0.0;

                        try
                        {
                            // Each sample is divided by 1600, so the sum is the mean of the 16
                            // samples divided by 100. If every x field reads 0050, x = 16 × 50 /
                            // 1600 = 0.5, which is stored below as 50.
                            for (int j = 0; j < 16; j++)
                            {
                                string field = records[i].Substring(fieldStart, 4);
                                x += ((Double.Parse(field, this.culturInv)) / 1600);

                                field = records[i].Substring(fieldStart + 4, 4);
                                y += ((Double.Parse(field, this.culturInv)) / 1600);

                                field = records[i].Substring(fieldStart + 8, 4);
                                z += ((Double.Parse(field, this.culturInv)) / 1600);

                                fieldStart += 12;
                            }
                        }
                        catch (Exception e)
                        {
                            Console.Out.WriteLine(e);
                        }

                        // This format carries no speed, so speed is always 0 for .GMAP tracks.
                        g_sensor.AddPoint(lat, lon, offset * 1000, (short)(x * 100), (short)(y * 100), (short)(z * 100), 0);
                    }
                    catch (Exception e)
                    {
                        // Any other parse failure drops just this record.
                        Console.Out.WriteLine(e);
                    }
                }
            }

            g_sensor.ComputeDistances();

            // GPS 坐标上传到地图视图显示
            if (map.isJSLoaded)
            {
                if (map.lineArray.Count > 0)
                    map.browser.AddPline(map.lineArray);
                else
                    map.browser.ClearPoints();

                map.browser.MoveAnFlyTo(map.firstPoint);
            }

            if (g_sensor.IsEmpty())
            {
                MessageBox.Show(Strings.NoGpsDataText(), Strings.HintText(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Reaches this form through the layout manager; the effect is the same as the
                // direct call in the built-in path.
                WindowLayoutManager.GetInstance().GetMainForm().VideoListEnable(true);
            }
        }

        /// <summary>
        /// Runs on the UI thread while playback is active. It keeps the player's controls and the
        /// play icon in step with the player's state, moves the progress bar, and shows the GPS
        /// point that matches the current position.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (g_sensor == null)
                return;

            // If the video file disappears during playback, the player is stopped, and the stopped
            // check below then leaves full screen.
            if (!File.Exists(axWindowsMediaPlayer1.URL))
            {
                axWindowsMediaPlayer1.Ctlcontrols.stop();
            }

            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
            {
                setFullScreenMode(false);
            }

            // Keeps the player's own controls visible only in full screen, including after the
            // user leaves full screen through the player itself.
            if (axWindowsMediaPlayer1.fullScreen)
            {
                axWindowsMediaPlayer1.uiMode = "full"; 
            } 
            else
            {
                axWindowsMediaPlayer1.uiMode = "none";
            }

            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                setPictureBoxImage(this.buttonPlay, 
                    Properties.Resources.Pause48Image(),
                    Properties.Resources.Pause64Image(),
                    Properties.Resources.Pause72Image(),
                    Properties.Resources.Pause80Image(),
                    Properties.Resources.Pause96Image(),
                    Properties.Resources.Pause128Image());
            }
            else
            {
                setPictureBoxImage(this.buttonPlay, 
                    Properties.Resources.Play48Image(),
                    Properties.Resources.Play64Image(),
                    Properties.Resources.Play72Image(),
                    Properties.Resources.Play80Image(),
                    Properties.Resources.Play96Image(),
                    Properties.Resources.Play128Image());
            }

            double playPosition;

            // Guarded because duration is 0 before the media reports its length; the bar keeps its
            // value until then.
            if (axWindowsMediaPlayer1.currentMedia.duration != 0) {
                musicBar1.Value = ((axWindowsMediaPlayer1.Ctlcontrols.currentPosition / axWindowsMediaPlayer1.currentMedia.duration) * 100);
            }

            // Minutes are not wrapped at an hour: 125.7 seconds shows as 02:05, and 3725 seconds
            // as 62:05.
            labelCurrentTime.Text = String.Format("{0:D2}:{1:D2}",
                (int) axWindowsMediaPlayer1.Ctlcontrols.currentPosition/60,
                ((int) axWindowsMediaPlayer1.Ctlcontrols.currentPosition)%60);

            labelTotalTime.Text = String.Format("{0:D2}:{1:D2}",
                (int) axWindowsMediaPlayer1.currentMedia.duration/60,
                ((int) axWindowsMediaPlayer1.currentMedia.duration)%60);

            // Milliseconds, the same unit as the offsets handed to the recorder when the track was
            // built.
            playPosition = axWindowsMediaPlayer1.Ctlcontrols.currentPosition*1000;

            // Passed to TryGetPointAt, which receives the point found for this position.
            GPSPoint gpsInfo = new GPSPoint();
            
            // When TryGetPointAt returns false, the readouts keep their last values.
            if (!g_sensor.TryGetPointAt(playPosition, gpsInfo))
                return;

            // Tested only after a point is found; a stopped player clears the readouts instead of
            // showing a position.
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
            {
                GPSStatePause();
                return;
            }

            // The map window follows the vehicle on each tick while playing.
            WindowLayoutManager.GetInstance().GetMapForm().browser.MoveAndCenter(gpsInfo);

            // p is read from points at the index IndexAt returns for this position.
            int index = g_sensor.IndexAt(playPosition);
            var p = (GPSPoint) g_sensor.points[index];

            // 设置车速
            labelSpeed.Text = ((int) p.speed).ToString();
            labelCurrentDist.Text = ((int) p.distFromSrc).ToString();
            labelTotalDist.Text = ((int) (p.distFromSrc + p.distToDes)).ToString();

            // The sign picks the hemisphere letter and the magnitude is passed positive, so -33.5
            // shows as S with 33.500000.
            if (p.lat >= 0)
                labelLat.Text = toDegreeMinuteString('N', p.lat); else
                labelLat.Text = toDegreeMinuteString('S', -p.lat);

            if (p.lon >= 0)
                labelLon.Text = toDegreeMinuteString('E', p.lon); else
                labelLon.Text = toDegreeMinuteString('W', -p.lon);

            // The G-sensor window receives the stored axis values, which are 100 times the
            // original readings.
            WindowLayoutManager.GetInstance().GetGSensorForm().SetValue(p.SensorX, p.SensorY, p.SensorZ);
        }

        /// <summary>
        /// Resets every readout to zero placeholders, on a stopped player and before a new video
        /// starts.
        /// </summary>
        private void GPSStatePause()
        {
            labelLat.Text = "N: 000.000000°";
            labelLon.Text = "W: 000.000000°";
            labelSpeed.Text = "0";
            labelTotalDist.Text = "0";
            labelCurrentDist.Text = "0";
            WindowLayoutManager.GetInstance().GetGSensorForm().SetValue(0, 0, 0);
        }

        /// <summary>
        /// Formats decimal degrees with six decimals and pads with spaces so numbers of different
        /// digit counts line up: 121.390945 gives "E: 121.390945°", 31.20576 gives "N:  31.205760°"
        /// and 5.5 gives "E:   5.500000°".
        /// </summary>
        private string toDegreeMinuteString(char direction, double degree)
        {
            if (degree > 100)
                return String.Format("{0}: {1:###.000000}°", direction, degree);

            if (degree > 10)
                return String.Format("{0}:  {1:##.000000}°", direction, degree);

            return String.Format("{0}:   {1:0.000000}°", direction, degree);
        }

        #region 自动化布局部分

        /// <summary>
        /// Draws a black border around each cell of the readout table so the three readout areas
        /// appear boxed.
        /// </summary>
        private void tableLayoutPanelBottom2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.Black))
                e.Graphics.DrawRectangle(pen, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Every size change recomputes positions, icon sizes and fonts of the bottom area.
            adjustAllControls();
        }

        /// <summary>
        /// The bottom controls are laid out from the areas' current sizes; the row of transport
        /// buttons is placed before the tool buttons, which fill the space to its right.
        /// </summary>
        private void adjustAllControls()
        {
            // Runs on each resize and covers controls added since the last call.
            MySetDoubleBuffered(this);

            adjustBottom1Area();

            adjustBottom21Control();

            adjustBottom22Control();

            adjustBottom23Control();
        }

        /// <summary>
        /// DoubleBuffered is not public on controls, so it is set through reflection on each child
        /// and, recursively, on their children.
        /// </summary>
        private void MySetDoubleBuffered(Control control)
        {
            foreach (Control item in control.Controls)
            {
                item.GetType().GetProperty("DoubleBuffered", 
                   System.Reflection.BindingFlags.Instance
                   | System.Reflection.BindingFlags.NonPublic).
                   SetValue(item, true, null);
                MySetDoubleBuffered(item);
            }
        }

        private void adjustBottom1Area()
        {
            // Order matters: adjustBottom1ButtonSize reads panelBottom12's location and width,
            // which this first call sets.
            adjustBottomAreaButtonSize();
            adjustBottom1ButtonSize();
        }

        // 主窗口大小改变时,调节下方按钮大小.
        private void adjustBottomAreaButtonSize()
        {
            // The transport buttons are 60% of the panel height, the play button 80%, and the row
            // is centered under the player column. With height 50 and width 800: small 30, big 40,
            // row 160 wide at x = 320; volume sits at 0, slow at 30, play at 60, fast at 100 and
            // full at 130.
            int width = tableLayoutPanelPlayer.Width;
            int height = panelBottom12.Height;

            int smallSize = (int) (height*0.6);
            int bigSize = (int) (height*0.8);

            int recordSize = bigSize + smallSize*4;
            panelBottom12.Location = new Point(width/2 - recordSize/2, 0);
            panelBottom12.Size = new Size(recordSize, height);

            buttonVolumn.Location = new Point(0, 0);
            buttonVolumn.Size = new Size(smallSize, height);
            // The icon follows the current mute state so a resize keeps showing mute when sound is
            // off.
            if (axWindowsMediaPlayer1.settings.mute)
                setPictureBoxImage(this.buttonVolumn, 
                    Properties.Resources.Mute48Image(),
                    Properties.Resources.Mute64Image(),
                    Properties.Resources.Mute72Image(),
                    Properties.Resources.Mute80Image(),
                    Properties.Resources.Mute96Image(),
                    Properties.Resources.Mute128Image()); else
                setPictureBoxImage(this.buttonVolumn, 
                    Properties.Resources.Volume48Image(),
                    Properties.Resources.Volume64Image(),
                    Properties.Resources.Volume72Image(),
                    Properties.Resources.Volume80Image(),
                    Properties.Resources.Volume96Image(),
                    Properties.Resources.Volume128Image());

            buttonSlow.Location = new Point(smallSize, 0);
            buttonSlow.Size = new Size(smallSize, height);
            // A 30-pixel button falls in the lowest width band and gets the 48-pixel image.
            setPictureBoxImage(this.buttonSlow,
                Properties.Resources.Slow48Image(),
                Properties.Resources.Slow64Image(),
                Properties.Resources.Slow72Image(),
                Properties.Resources.Slow80Image(),
                Properties.Resources.Slow96Image(),
                Properties.Resources.Slow128Image());

            buttonPlay.Location = new Point(smallSize*2, 0);
            buttonPlay.Size = new Size(bigSize, height);
            // Chosen from the player state so a resize during playback keeps the pause icon.
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                setPictureBoxImage(this.buttonPlay, 
                    Properties.Resources.Pause48Image(),
                    Properties.Resources.Pause64Image(),
                    Properties.Resources.Pause72Image(),
                    Properties.Resources.Pause80Image(),
                    Properties.Resources.Pause96Image(),
                    Properties.Resources.Pause128Image());
            } else
            {
                setPictureBoxImage(this.buttonPlay,
                    Properties.Resources.Play48Image(),
                    Properties.Resources.Play64Image(),
                    Properties.Resources.Play72Image(),
                    Properties.Resources.Play80Image(),
                    Properties.Resources.Play96Image(),
                    Properties.Resources.Play128Image());
            }

            buttonFast.Location = new Point(smallSize*2 + bigSize, 0);
            buttonFast.Size = new Size(smallSize, height);
            setPictureBoxImage(this.buttonFast,
                Properties.Resources.Fast48Image(),
                Properties.Resources.Fast64Image(),
                Properties.Resources.Fast72Image(),
                Properties.Resources.Fast80Image(),
                Properties.Resources.Fast96Image(),
                Properties.Resources.Fast128Image());

            buttonFull.Location = new Point(smallSize*3 + bigSize, 0);
            buttonFull.Size = new Size(smallSize, height);
            setPictureBoxImage(this.buttonFull,
                Properties.Resources.Full48Image(),
                Properties.Resources.Full64Image(),
                Properties.Resources.Full72Image(),
                Properties.Resources.Full80Image(),
                Properties.Resources.Full96Image(),
                Properties.Resources.Full128Image());
        }

        // 设置封包背面的按钮的图标和一些属性
        private void adjustBottom1ButtonSize()
        {
            // The four tool buttons fit into the width left to the right of the transport row.
            // Each wants 40% of the height, cast to int before multiplying: height 50 gives 20 × 4
            // = 80, and with only 60 pixels left the group shrinks to 60, each button 15 wide.
            int height = panelBottom13.Height;
            int widthLeft = panelBottom1.Width - panelBottom12.Location.X - panelBottom12.Width;

            int recordSizeOrg = (int) (height*0.4)*4;
            int recordSizeForShow = Math.Min(widthLeft, recordSizeOrg);

            // Right-aligned against the panel's edge.
            panelBottom13.Location = new Point(panelBottom1.Width - recordSizeForShow, 0);
            panelBottom13.Size = new Size(recordSizeForShow, height);

            //设置截取图片的按钮
            int templateSize = recordSizeForShow/4;
            buttonCap.Location = new Point(0, (int) (height*0.1));
            buttonCap.Size = new Size(templateSize, templateSize);
            // This overload uses the 32, 48 and 64 width bands, which suit these smaller buttons.
            setPictureBoxImage(this.buttonCap,
                Properties.Resources.Cap32Image(),
                Properties.Resources.Cap48Image(),
                Properties.Resources.Cap64Image(),
                Properties.Resources.Cap72Image());

            // 设置打开截图目录的按钮
            buttonPic.Location = new Point(templateSize, (int) (height*0.1));
            buttonPic.Size = new Size(templateSize, templateSize);
            setPictureBoxImage(this.buttonPic,
                Properties.Resources.Pic32Image(),
                Properties.Resources.Pic48Image(),
                Properties.Resources.Pic64Image(),
                Properties.Resources.Pic72Image());


            // 设置设置按钮 
            buttonSetting.Location = new Point(templateSize*2, (int) (height*0.1));
            buttonSetting.Size = new Size(templateSize, templateSize);
            setPictureBoxImage(this.buttonSetting, 
                Properties.Resources.Setting32Image(),
                Properties.Resources.Setting48Image(),
                Properties.Resources.Setting64Image(),
                Properties.Resources.Setting72Image());

            // 设置地图按钮
            buttonMap.Location = new Point(templateSize*3, (int) (height*0.1));
            buttonMap.Size = new Size(templateSize, templateSize);
            setPictureBoxImage(this.buttonMap,
                Properties.Resources.Map32Image(),
                Properties.Resources.Map48Image(),
                Properties.Resources.Map64Image(),
                Properties.Resources.Map72Image());
        }

        // 调整经纬度显示区域
        private void adjustBottom21Control()
        {
            // The coordinate area holds a picture with a 20:27 width-to-height ratio beside two
            // text lines. With height 100: picture 70 high and (int)(70 × 20 / 27) = 51 wide; the
            // text gets 60% of the height, 30 per line.
            int width = panelBottom21.Width;
            int height = panelBottom21.Height;

            int picHeight = (int) (height*0.7);
            int picWidth = (int) (picHeight*20/27d);
            int textHeight = (int) (height*0.6);

            // The widest text a coordinate line can show, so a font that fits it fits every value.
            string sample = "W: 000.000000°";
            int fontSize = getFitFontSize((int) (0.9*width - picWidth - 6d), textHeight/2, sample);
            labelLat.Font = new Font("Consolas", fontSize, FontStyle.Regular);
            labelLon.Font = new Font("Consolas", fontSize, FontStyle.Regular);

            Size textSize = measureStringDisplaySize(labelLat.Font, sample);
            // The picture, text, a 6-pixel gap and a 10% margin are centered as one group in the
            // panel.
            int totalWidth = picWidth + textSize.Width + 6 + (int) (width*0.1);
            int left = (width - totalWidth)/2;

            pictureBoxBottom21.Location = new Point(left, (int) (height*0.2));
            pictureBoxBottom21.Size = new Size(picWidth, picHeight);

            // Text starts 5% of the width past the picture and 30% of the height down; the table
            // is two measured lines tall.
            tableLayoutPanelBottom212.Location = new Point(left + picWidth + (int) (0.05*width), (int) (height*0.3));
            tableLayoutPanelBottom212.Size = new Size(textSize.Width, textSize.Height*2);
        }

        // 调整车速显示区域
        private void adjustBottom22Control()
        {
            // The speed area has the title across the top 25%, the number in the lower 70%, and
            // the unit in the bottom-right corner.
            int width = panelBottom22.Width;
            int height = panelBottom22.Height;

            int titleFontSize = getFitFontSize(width, (int) (height*0.25), labelBottom221.Text);
            labelBottom221.Font = new Font("Trebuchet MS", titleFontSize, FontStyle.Regular);

            // Fitted to three digits so speeds up to 999 keep their size.
            int speedFontSize = getFitFontSize(width - 6, (int) (height*0.7f), "000");
            labelSpeed.Font = new Font("Trebuchet MS", speedFontSize, FontStyle.Regular);
            labelSpeed.Location = new Point(3, (int) (height*0.3f));
            labelSpeed.Size = new Size(width - 6, (int) (height*0.7f));

            int unitFontSize = getFitFontSize((int) (width*0.3), (int) (height*0.3), labelBottom222.Text);
            labelBottom222.Font = new Font("Trebuchet MS", unitFontSize, FontStyle.Regular);
            Size unitSize = measureStringDisplaySize(labelBottom222.Font, labelBottom222.Text);
            // Placed by its measured size so its right and bottom edges meet the panel's corner.
            labelBottom222.Location = new Point(width - unitSize.Width, height - unitSize.Height);
        }

        // 调整里程显示区域
        private void adjustBottom23Control()
        {
            // All six labels share one size so the distance rows line up.
            int fontSize = getBottom23FontSize();
            labelBottom231.Font = new Font("Trebuchet MS", fontSize, FontStyle.Regular);
            labelCurrentDist.Font = new Font("Trebuchet MS", fontSize, FontStyle.Regular);
            labelBottom2322.Font = new Font("Trebuchet MS", fontSize, FontStyle.Regular);
            labelBottom233.Font = new Font("Trebuchet MS", fontSize, FontStyle.Regular);
            labelTotalDist.Font = new Font("Trebuchet MS", fontSize, FontStyle.Regular);
            labelBottom2342.Font = new Font("Trebuchet MS", fontSize, FontStyle.Regular);
        }

        // 取里程区域各标签都能容纳的最大字号
        private int getBottom23FontSize()
        {
            // Starting at int.MaxValue lets the first Min take the first result; the smallest
            // fitting size over all labels wins.
            int fontSize = int.MaxValue;
            fontSize = Math.Min(fontSize, getFitFontSize(labelBottom231.Width - 6, labelBottom231.Height, labelBottom231.Text));
            // Five zeros reserve room for distances up to 99999.
            fontSize = Math.Min(fontSize, getFitFontSize(labelCurrentDist.Width - 6, labelCurrentDist.Height, "00000"));
            fontSize = Math.Min(fontSize, getFitFontSize(labelBottom2322.Width - 6, labelBottom2322.Height, labelBottom2322.Text));
            fontSize = Math.Min(fontSize, getFitFontSize(labelBottom233.Width - 6, labelBottom233.Height, labelBottom233.Text));
            fontSize = Math.Min(fontSize, getFitFontSize(labelTotalDist.Width - 6, labelTotalDist.Height, "00000"));
            fontSize = Math.Min(fontSize, getFitFontSize(labelBottom2342.Width - 6, labelBottom2342.Height, labelBottom2342.Text));
            return fontSize;
        }

        /// <summary>
        /// Uses the same TextRenderer flags as getFitFontSize, so measured sizes agree with the
        /// sizes used for fitting.
        /// </summary>
        private Size measureStringDisplaySize(Font font, string text)
        {
            using (Graphics graphics = this.CreateGraphics())
                return TextRenderer.MeasureText(graphics, text, font, new Size(0, 0), TextFormatFlags.LeftAndRightPadding);
        }

        // 计算在给定区域内能显示文字的最大字号
        private int getFitFontSize(int maxWidth, int maxHeight, string text)
        {
            // Grows from 1 until the text overflows and returns the last size that fitted, or 1
            // when even size 1 does not fit, since a font cannot be made at size 0. Called on
            // every resize.
            int fontSize = 1;
            Graphics graphics = this.CreateGraphics();
            while (true)
            {
                Font font = new Font("Trebuchet MS", fontSize, FontStyle.Regular);
                Size size = TextRenderer.MeasureText(graphics, text, font, new Size(0, 0), TextFormatFlags.LeftAndRightPadding);
                font.Dispose();
                // With maxHeight 30, if size 18 still fits and 19 is too tall, 18 is returned.
                // Each step builds and disposes a font, so the cost grows with the size found.
                if (size.Width > maxWidth || size.Height > maxHeight)
                {
                    graphics.Dispose();
                    return Math.Max(fontSize - 1, 1);
                }
                fontSize++;
            }
        }


        // 在PictureBox控件上设置图片.
        private void setPictureBoxImage(PictureBox p,Image small, Image small2, Image normal, Image normal2)
        {
            // Width bands: up to 32 takes the first image, up to 48 the second, up to 64 the
            // third, anything wider the fourth; a 40-pixel button gets the second.
            if (p.Width <= 32)
            {
                p.Image = small;
                return;
            }

            if (p.Width <= 48)
            {
                p.Image = small2;
                return;
            }

            if (p.Width <= 64)
            {
                p.Image = normal;
                return;
            }

            p.Image = normal2;
            return;
        }

        // 在 PictureBox 控件上设置图片,包含面积更大的类型.
        private void setPictureBoxImage(PictureBox p, Image small, Image small2, Image normal, Image normal2, Image normal3, Image big)
        {
            // Width bands: up to 48, 64, 72, 80 and 96 take the first five images in turn, and
            // anything wider the last; a 70-pixel button gets the third.
            if (p.Width <= 48)
            {
                p.Image = small;
                return;
            }

            if (p.Width <= 64)
            {
                p.Image = small2;
                return;
            }

            if (p.Width <= 72)
            {
                p.Image = normal;
                return;
            }

            if (p.Width <= 80)
            {
                p.Image = normal2;
                return;
            }

            if (p.Width <= 96)
            {
                p.Image = normal3;
                return;
            }

            p.Image = big;
        }

        #endregion

        #region 事件处理

        #region 抓取图片界面

        /// <summary>
        /// Each picture button follows the same pattern: the selected image on mouse down, then the
        /// normal image and the action on mouse up.
        /// </summary>
        private void buttonCap_MouseDown(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonCap,
                Properties.Resources.CapSelected32Image(),
                Properties.Resources.CapSelected48Image(),
                Properties.Resources.CapSelected64Image(),
                Properties.Resources.CapSelected72Image());
        }

        private void buttonCap_MouseUp(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonCap,
                Properties.Resources.Cap32Image(),
                Properties.Resources.Cap48Image(),
                Properties.Resources.Cap64Image(),
                Properties.Resources.Cap72Image());

            // The folder comes from the settings and is created if missing; if creating it fails,
            // a message appears and nothing is captured.
            string path = SettingConfig.instance.PicPath;

            try
            {
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
            } catch (Exception)
            {
                MessageBox.Show(Strings.ScreenshotFailedText(), Strings.HintText(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Named by the local time down to the second, as a .jpg in the configured folder.
            string fileName = path + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".jpg";

            fileCap(fileName);
        }

        /// <summary>
        /// 从播放窗口截取图片并保存为文件
        /// </summary>
        /// <param name="filename">文件名</param>
        private void fileCap(string filename)
        {
            // 如果URL长度为零,说明未设置媒体URL,返回.
            if (axWindowsMediaPlayer1.URL == "")
                return;

            // 如果视频未播放或者暂停,不允许截图.
            WMPLib.WMPPlayState state = axWindowsMediaPlayer1.playState;
            // Only a playing or paused video has a frame on screen to capture.
            if (state != WMPLib.WMPPlayState.wmppsPaused &&
                state != WMPLib.WMPPlayState.wmppsPlaying)
                return;

            // The video is scaled to fit the player panel, so the ratio that is smaller of the two
            // decides the scale and the picture is centered. A 1920×1080 video in an 800×600 panel
            // gives zoom 0.4167, a 800×450 image and offsets 0 and 75.
            int showWidth = panelPlayer.Width;
            int showHeight = panelPlayer.Height;

            int movieWidth = axWindowsMediaPlayer1.currentMedia.imageSourceWidth;
            int movieHeight = axWindowsMediaPlayer1.currentMedia.imageSourceHeight;

            double zoom = 0;
            if ((1.0*showWidth / movieWidth) < (1.0*showHeight / movieHeight))
                zoom = (1.0*showWidth / movieWidth); else
                zoom = (1.0*showHeight / movieHeight);

            double a = zoom * movieWidth;
            double b = zoom * movieHeight;

            int offsetX = (int) ((showWidth - a)/2);
            int offsetY = (int) ((showHeight - b)/2);

            // The screen position of the panel's client origin; the centering offsets are added to
            // it.
            Rectangle sourceRect = panelPlayer.RectangleToScreen(Rectangle.Empty);
            using (Bitmap bitmap = new Bitmap((int)a, (int)b))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    // Copies pixels from the screen, so the capture is whatever is visible in that
                    // rectangle at this moment.
                    graphics.CopyFromScreen(sourceRect.X + offsetX, sourceRect.Y + offsetY,
                        0, 0, bitmap.Size, CopyPixelOperation.SourceCopy);
                    // Saved through a stream: Mono's Bitmap.Save hands the path to libgdiplus
                    // as it is, which would take the backslashes as part of the file's name.
                    using (FileStream stream = File.Create(filename))
                    {
                        bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
            }

            // Tells the user the full path of the saved image.
            MessageBox.Show(Strings.ImageSaveInText() + " " + filename, Strings.HintText(), MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }

        #endregion

        #region 打开图片界面

        private void buttonPic_MouseDown(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonPic,
                Properties.Resources.PicSelected32Image(),
                Properties.Resources.PicSelected48Image(),
                Properties.Resources.PicSelected64Image(),
                Properties.Resources.PicSelected72Image());
        }

        private void buttonPic_MouseUp(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonPic,
                Properties.Resources.Pic32Image(),
                Properties.Resources.Pic48Image(),
                Properties.Resources.Pic64Image(),
                Properties.Resources.Pic72Image());

            // Uses the same configured folder as screenshots and creates it if missing before
            // opening it.
            string path = SettingConfig.instance.PicPath;

            try
            {
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
            } catch (Exception)
            {
                MessageBox.Show(Strings.OpenCatalogueFailedText(), Strings.HintText(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Quoted, so a folder with spaces in its name reaches explorer.exe as one argument.
            System.Diagnostics.Process.Start("explorer.exe", "\"" + path + "\"");
        }
        #endregion

        #region 设置界面

        private void buttonSetting_MouseDown(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonSetting, 
                Properties.Resources.SettingSelected32Image(),
                Properties.Resources.SettingSelected48Image(),
                Properties.Resources.SettingSelected64Image(),
                Properties.Resources.SettingSelected72Image());
        }

        private void buttonSetting_MouseUp(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonSetting, 
                Properties.Resources.Setting32Image(),
                Properties.Resources.Setting48Image(),
                Properties.Resources.Setting64Image(),
                Properties.Resources.Setting72Image());


            // Modal, like the File menu's Settings item.
            SettingForm settingForm = new SettingForm();
            settingForm.ShowDialog();
        }

        #endregion

        #region 地图界面
        private void buttonMap_MouseDown(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonMap, 
                Properties.Resources.MapSelected32Image(),
                Properties.Resources.MapSelected48Image(),
                Properties.Resources.MapSelected64Image(),
                Properties.Resources.MapSelected72Image());
        }

        private void buttonMap_MouseUp(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonMap, 
                Properties.Resources.Map32Image(),
                Properties.Resources.Map48Image(),
                Properties.Resources.Map64Image(),
                Properties.Resources.Map72Image());

            // Shares the toggle with the View menu's map item.
            mapToggle();
        }

        #endregion

        #region 音乐界面
        private void buttonVolumn_MouseDown(object sender, MouseEventArgs e)
        {
            // The selected image shows the current mute state, since mouse up is what toggles it.
            if (axWindowsMediaPlayer1.settings.mute)
                setPictureBoxImage(this.buttonVolumn, 
                    Properties.Resources.MuteSelected48Image(),
                    Properties.Resources.MuteSelected64Image(),
                    Properties.Resources.MuteSelected72Image(),
                    Properties.Resources.MuteSelected80Image(),
                    Properties.Resources.MuteSelected96Image(),
                    Properties.Resources.MuteSelected128Image()); else
                setPictureBoxImage(this.buttonVolumn, 
                    Properties.Resources.VolumeSelected48Image(),
                    Properties.Resources.VolumeSelected64Image(),
                    Properties.Resources.VolumeSelected72Image(),
                    Properties.Resources.VolumeSelected80Image(),
                    Properties.Resources.VolumeSelected96Image(),
                    Properties.Resources.VolumeSelected128Image());
        }

        private void buttonVolumn_MouseUp(object sender, MouseEventArgs e)
        {
            updateVolumn();
        }

        private void updateVolumn()
        {
            // With no media loaded, mute is left as it is and only the normal volume icon is
            // restored.
            WMPLib.WMPPlayState state = axWindowsMediaPlayer1.playState;
            if (state == WMPLib.WMPPlayState.wmppsUndefined)
            {
                setPictureBoxImage(this.buttonVolumn, 
                    Properties.Resources.Volume48Image(),
                    Properties.Resources.Volume64Image(),
                    Properties.Resources.Volume72Image(),
                    Properties.Resources.Volume80Image(),
                    Properties.Resources.Volume96Image(),
                    Properties.Resources.Volume128Image());

                return;
            }

            // Flips mute and shows the icon for the new state.
            if (axWindowsMediaPlayer1.settings.mute)
            {
                axWindowsMediaPlayer1.settings.mute = false;
                setPictureBoxImage(this.buttonVolumn, 
                    Properties.Resources.Volume48Image(),
                    Properties.Resources.Volume64Image(),
                    Properties.Resources.Volume72Image(),
                    Properties.Resources.Volume80Image(),
                    Properties.Resources.Volume96Image(),
                    Properties.Resources.Volume128Image());
            } 
            else
            {
                axWindowsMediaPlayer1.settings.mute = true;
                setPictureBoxImage(this.buttonVolumn, 
                    Properties.Resources.Mute48Image(),
                    Properties.Resources.Mute64Image(),
                    Properties.Resources.Mute72Image(),
                    Properties.Resources.Mute80Image(),
                    Properties.Resources.Mute96Image(),
                    Properties.Resources.Mute128Image());
            }
        }

        #endregion

        #region 快捷键减退
        private void buttonSlow_MouseDown(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonSlow,
                Properties.Resources.SlowSelected48Image(),
                Properties.Resources.SlowSelected64Image(),
                Properties.Resources.SlowSelected72Image(),
                Properties.Resources.SlowSelected80Image(),
                Properties.Resources.SlowSelected96Image(),
                Properties.Resources.SlowSelected128Image());

            // Scanning starts only from playing or paused, and the flag is set only then.
            WMPLib.WMPPlayState state = axWindowsMediaPlayer1.playState;
            if (state == WMPLib.WMPPlayState.wmppsPlaying || state == WMPLib.WMPPlayState.wmppsPaused)
            {
                axWindowsMediaPlayer1.Ctlcontrols.fastReverse();
                isPressFastReverse = true;
            }
        }

        private void buttonSlow_MouseUp(object sender, MouseEventArgs e)
        {
            slowMouseUp();
        }

        private void slowMouseUp()
        {
            // Called on mouse up and when the form loses activation; it resumes normal play only
            // if the player is still scanning backward.
            setPictureBoxImage(this.buttonSlow,
                Properties.Resources.Slow48Image(),
                Properties.Resources.Slow64Image(),
                Properties.Resources.Slow72Image(),
                Properties.Resources.Slow80Image(),
                Properties.Resources.Slow96Image(),
                Properties.Resources.Slow128Image());

            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsScanReverse)
            {
                axWindowsMediaPlayer1.Ctlcontrols.play();
            }

            isPressFastReverse = false;
        }

        #endregion
        
        #region 播放/暂停控制
        private void buttonPlay_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the selected form of whichever icon is on the button now; the action waits for
            // mouse up.
            WMPLib.WMPPlayState state = axWindowsMediaPlayer1.playState;
            if (state == WMPLib.WMPPlayState.wmppsPlaying)
            {
                 setPictureBoxImage(this.buttonPlay, 
                    Properties.Resources.PauseSelected48Image(),
                    Properties.Resources.PauseSelected64Image(),
                    Properties.Resources.PauseSelected72Image(),
                    Properties.Resources.PauseSelected80Image(),
                    Properties.Resources.PauseSelected96Image(),
                    Properties.Resources.PauseSelected128Image());
            } else
            {
                setPictureBoxImage(this.buttonPlay, 
                    Properties.Resources.PlaySelected48Image(),
                    Properties.Resources.PlaySelected64Image(),
                    Properties.Resources.PlaySelected72Image(),
                    Properties.Resources.PlaySelected80Image(),
                    Properties.Resources.PlaySelected96Image(),
                    Properties.Resources.PlaySelected128Image());
            }

        }

        private void buttonPlay_MouseUp(object sender, MouseEventArgs e)
        {
            playMouseUp();
        }

        private void playMouseUp()
        {
            // Undefined means no media, so only the icon is reset. Playing pauses; any other state
            // plays.
            WMPLib.WMPPlayState state = axWindowsMediaPlayer1.playState;
            if (state == WMPLib.WMPPlayState.wmppsUndefined)
            {
                setPictureBoxImage(this.buttonPlay, 
                    Properties.Resources.Play48Image(),
                    Properties.Resources.Play64Image(),
                    Properties.Resources.Play72Image(),
                    Properties.Resources.Play80Image(),
                    Properties.Resources.Play96Image(),
                    Properties.Resources.Play128Image());

                return;
            }

            if (state == WMPLib.WMPPlayState.wmppsPlaying)
            {
                axWindowsMediaPlayer1.Ctlcontrols.pause();
                setPictureBoxImage(this.buttonPlay, 
                    Properties.Resources.Play48Image(),
                    Properties.Resources.Play64Image(),
                    Properties.Resources.Play72Image(),
                    Properties.Resources.Play80Image(),
                    Properties.Resources.Play96Image(),
                    Properties.Resources.Play128Image());

                return;
            }

            axWindowsMediaPlayer1.Ctlcontrols.play();
            setPictureBoxImage(this.buttonPlay,
                Properties.Resources.Pause48Image(),
                Properties.Resources.Pause64Image(),
                Properties.Resources.Pause72Image(),
                Properties.Resources.Pause80Image(),
                Properties.Resources.Pause96Image(),
                Properties.Resources.Pause128Image());

            // A paused video already had the timer running; from stopped or ended, the timer is
            // started again.
            if (state != WMPLib.WMPPlayState.wmppsPaused)
            {
                timer1.Start();
            }
        }
        #endregion
        
        #region 快捷键增加
        private void buttonFast_MouseDown(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonFast,
                Properties.Resources.FastSelected48Image(),
                Properties.Resources.FastSelected64Image(),
                Properties.Resources.FastSelected72Image(),
                Properties.Resources.FastSelected80Image(),
                Properties.Resources.FastSelected96Image(),
                Properties.Resources.FastSelected128Image());

            // Same as reverse scanning: only from playing or paused, and the flag is set only
            // then.
            WMPLib.WMPPlayState state = axWindowsMediaPlayer1.playState;
            if (state == WMPLib.WMPPlayState.wmppsPlaying || state == WMPLib.WMPPlayState.wmppsPaused)
            {
                axWindowsMediaPlayer1.Ctlcontrols.fastForward();
                isPressFastForward = true;
            }
        }

        private void buttonFast_MouseUp(object sender, MouseEventArgs e)
        {
            fastMouseUp();
        }

        private void fastMouseUp()
        {
            setPictureBoxImage(this.buttonFast,
                Properties.Resources.Fast48Image(),
                Properties.Resources.Fast64Image(),
                Properties.Resources.Fast72Image(),
                Properties.Resources.Fast80Image(),
                Properties.Resources.Fast96Image(),
                Properties.Resources.Fast128Image());

            // Resumes normal play only if the player is still scanning forward.
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsScanForward)
            {
                axWindowsMediaPlayer1.Ctlcontrols.play();
            }

            isPressFastForward = false;
        }
        #endregion
        
        #region 全屏切换
        private void buttonFull_MouseDown(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonFull,
                Properties.Resources.FullSelected48Image(),
                Properties.Resources.FullSelected64Image(),
                Properties.Resources.FullSelected72Image(),
                Properties.Resources.FullSelected80Image(),
                Properties.Resources.FullSelected96Image(),
                Properties.Resources.FullSelected128Image());
        }

        private void buttonFull_MouseUp(object sender, MouseEventArgs e)
        {
            setPictureBoxImage(this.buttonFull,
                Properties.Resources.Full48Image(),
                Properties.Resources.Full64Image(),
                Properties.Resources.Full72Image(),
                Properties.Resources.Full80Image(),
                Properties.Resources.Full96Image(),
                Properties.Resources.Full128Image());

            // Full screen is entered only while media is loaded and neither stopped nor ended.
            WMPLib.WMPPlayState state = axWindowsMediaPlayer1.playState;
            if ((state != WMPLib.WMPPlayState.wmppsStopped) &&
                (state != WMPLib.WMPPlayState.wmppsUndefined) &&
                (state != WMPLib.WMPPlayState.wmppsMediaEnded))
                setFullScreenMode(true);
        }

        /// <summary>
        /// uiMode is set together with fullScreen; timer1_Tick also keeps uiMode in step on each
        /// tick.
        /// </summary>
        private void setFullScreenMode(bool enable)
        {
            if (enable)
            {
                axWindowsMediaPlayer1.uiMode = "full";
                axWindowsMediaPlayer1.fullScreen = true;
            }
            else
            {
                axWindowsMediaPlayer1.uiMode = "none";
                axWindowsMediaPlayer1.fullScreen = false;
            }
        }
        #endregion

        #endregion

        private void listBoxVideos_DoubleClick(object sender, EventArgs e)
        {
            // Nothing is selected, so there is nothing to play.
            if (listBoxVideos.SelectedIndex == -1)
            {
                return;
            }

            VideoEntry item = (VideoEntry) movieList[listBoxVideos.SelectedIndex];

            if (!File.Exists(item.Path))
            {
                MessageBox.Show(Strings.FileNotExistText(), Strings.HintText(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // Double-clicking the current entry replays it only if it has stopped; while playing
            // or paused it is left alone.
            if (listBoxVideos.SelectedIndex == currentPlayMovie)
            {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
                {
                    axWindowsMediaPlayer1.URL = item.Path;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                return;
            }

            // With MapForm.IsChinese() and a loaded map, the list is disabled before playing; the
            // IsEmpty branch of the playback methods enables it again.
            if (MapForm.IsChinese() && WindowLayoutManager.GetInstance().GetMapForm().isJSLoaded)
            {
                VideoListEnable(false);
            }

            // The index is recorded and the player stopped before playVideo loads the new track.
            currentPlayMovie = listBoxVideos.SelectedIndex;
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            GPSStatePause();
            playVideo(listBoxVideos.SelectedIndex);
            listBoxVideos.Enabled = false;
            listBoxVideos.Enabled = true;
        }

        /// <summary>
        /// Each entry is drawn 45 pixels tall, enough for the file name and the date line under it.
        /// </summary>
        private void listBoxVideos_MeasureItem(object sender,MeasureItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            e.ItemHeight = 45;
        }

        /// <summary>
        /// Draws the file name in 14.25-point type and, when a creation time is known, the time 22
        /// pixels lower in 10-point type.
        /// </summary>
        private void listBoxVideos_DrawItem(object sender,DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            e.DrawBackground();
            e.DrawFocusRectangle();
            VideoEntry item = (VideoEntry)movieList[e.Index];
            Font nameFont = new Font("Trebuchet MS", 14.25f, FontStyle.Regular);
            string fileName = Path.GetFileName(item.Path);
            Size realSize = measureStringDisplaySize(nameFont, fileName);
            // HorizontalExtent grows to the widest name plus 10 pixels so long names can be
            // scrolled into view; it never shrinks here.
            if (realSize.Width + 10 > listBoxVideos.HorizontalExtent)
                listBoxVideos.HorizontalExtent = realSize.Width + 10;
            e.Graphics.DrawString(fileName, nameFont, Brushes.White, e.Bounds.X + 3, e.Bounds.Y);

            // 如果记录的时间不为空,则显示时间数据.
            if (item.Created.ToBinary() != 0)
                using (Font dateFont = new Font("Trebuchet MS", 10, FontStyle.Regular))
                    e.Graphics.DrawString(item.Created.ToString(), dateFont,
                                          Brushes.White, e.Bounds.X + 3, e.Bounds.Y + 22);
            nameFont.Dispose();
        }

        #region 文件拖动增加
        private void addVideoFile(string path)
        {
            // The list file is created with an empty Videos root when missing, so the load below
            // always has a document to open.
            string localXmlFilePath = basedir + "\\videos.xml";

            if (!File.Exists(localXmlFilePath))
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Videos></Videos>");
                doc.Save(localXmlFilePath);
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(localXmlFilePath);
                XmlNode root = doc.SelectSingleNode("Videos");

                XmlNode xn_select;
                // An entry whose Path attribute equals the new path already exists, so the path is
                // not added twice.
                xn_select = doc.SelectSingleNode("Videos/Video[@Path=\"" + path + "\"]");
                if (xn_select != null)
                    return; 

                XmlElement xelKey = doc.CreateElement("Video");
                XmlAttribute xa_path = doc.CreateAttribute("Path");
                xa_path.Value = path;

                xelKey.Attributes.Append(xa_path);
                root.AppendChild(xelKey);
                doc.Save(localXmlFilePath);
            }
            catch (Exception)
            {
                // Any failure while loading or saving deletes the list file, so the next call
                // starts again from an empty list.
                File.Delete(localXmlFilePath);
            }
        }

        /// <summary>
        /// Wired to the form, so a drop anywhere on the window is accepted. Dropped items are
        /// expanded into video files first, then added one by one, and the list is refreshed once
        /// at the end.
        /// </summary>
        private void listBoxVideos_DragDrop(object sender, DragEventArgs e)
        {
            List<string> paths = new List<string>();
            foreach (string filePath in (Array) e.Data.GetData(DataFormats.FileDrop))
            {
                paths.AddRange(getMovieFromPath(filePath));
            }

            foreach (string filePath in paths)
            {
                addVideoFile(filePath);
            }

            movieList.reflesh(ref currentPlayMovie);
        }

        /// <summary>
        /// A file is kept when its lower-cased extension is in the list; a folder is searched
        /// recursively, its own files first and then each subfolder in turn.
        /// </summary>
        private List<string> getMovieFromPath(string filePath)
        {
            List<string> moveExtList = new List<string>();
            moveExtList.Add(".mov");
            moveExtList.Add(".mp4");
            moveExtList.Add(".avi");
            moveExtList.Add(".3gp");
            moveExtList.Add(".ts");
            List<string> filePathList = new List<string>();

            if (File.Exists(filePath) && moveExtList.Contains(Path.GetExtension(filePath).ToLower()))
            {
                filePathList.Add(filePath);
            }

            if (Directory.Exists(filePath))
            {
                foreach (string s in Directory.GetFiles(filePath))
                {
                    if (moveExtList.Contains(Path.GetExtension(s).ToLower()))
                    {
                        filePathList.Add(s);
                    }
                }

                foreach (string d in Directory.GetDirectories(filePath))
                {
                    filePathList.AddRange(getMovieFromPath(d));
                }
            }
            return filePathList;
        }

        private void listBoxVideos_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag is accepted; what is not a video file or a folder is filtered out on drop.
            e.Effect = DragDropEffects.Link;
        }
        #endregion

        /// <summary>
        /// Opens a multi-select file dialog and adds each chosen file to the list, like the add
        /// button; the list is refreshed even when the dialog is cancelled.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Strings.VideoFilesText() + "|" + "*.mov;*.avi;*.mp4;*.3gp;*.ts";
            dlg.Multiselect = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                foreach (string f in dlg.FileNames)
                {
                    addVideoFile(f);
                }
            }
            movieList.reflesh(ref currentPlayMovie);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm dialog = new AboutForm();
            dialog.ShowDialog();
        }

        // add 按钮鼠标按下事件,显示选中图
        private void pictureBoxAdd_MouseDown(object sender, MouseEventArgs e)
        {
            // Swaps in the pressed image; the file dialog opens on mouse up.
            pictureBoxAdd.Image = Properties.Resources.AddSelectIcon();
        }

        // add 按钮鼠标放开事件, 显示正常图,激发添加事件.
        private void pictureBoxAdd_MouseUp(object sender, MouseEventArgs e)
        {
            // Adds each chosen file through addVideoFile, which skips paths already in the list.
            pictureBoxAdd.Image = Properties.Resources.AddIcon();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Strings.VideoFilesText() + "|*.mov;*.avi;*.mp4;*.3gp;*.ts";
            dlg.Multiselect = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                foreach (string f in dlg.FileNames)
                {
                    addVideoFile(f);
                }
            }
            movieList.reflesh(ref currentPlayMovie);
        }

        // remove 按钮鼠标按下事件,显示选中图
        private void pictureBoxRemove_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBoxRemove.Image = Properties.Resources.RemoveSelectedIcon();
        }

        // remove 按钮鼠标放开事件, 显示正常图,激发删除事件.
        private void pictureBoxRemove_MouseUp(object sender, MouseEventArgs e)
        {
            // Removes every selected entry from the list file. Removing the playing video stops it
            // and plays the entry that moved into its place.
            pictureBoxRemove.Image = Properties.Resources.RemoveIcon();

            string localXmlFilePath = basedir + "\\videos.xml";
            bool bRemoveCurrent = false;
            int removeBeforeCurrent = 0;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(localXmlFilePath);

                // Counts selected entries before the playing one, which shift its index down, and
                // notes whether the playing one is among them.
                foreach (int i in this.listBoxVideos.SelectedIndices)
                {
                    if (i < this.currentPlayMovie)
                    {
                        removeBeforeCurrent++;
                    }
                    else if (i == this.currentPlayMovie)
                    {
                        bRemoveCurrent = true;
                    }

                    VideoEntry item = (VideoEntry)movieList[i];
                    string path = item.Path;

                    XmlNode xn_select;
                    xn_select = doc.SelectSingleNode("Videos/Video[@Path=\"" + path + "\"]");
                    // Each selected path is removed by its Path attribute before the file is saved
                    // once.
                    xn_select.ParentNode.RemoveChild(xn_select);
                }

                doc.Save(localXmlFilePath);
            }
            catch (Exception)
            {
                File.Delete(localXmlFilePath);
            }

            // The list is reloaded from the file before the index is corrected below.
            movieList.reflesh(ref this.currentPlayMovie);

            if (bRemoveCurrent)
            {
                axWindowsMediaPlayer1.Ctlcontrols.stop();
                axWindowsMediaPlayer1.URL = "";
                setPictureBoxImage(this.buttonPlay,
                    global::GPSPlayer.Properties.Resources.Play48Image(),
                    global::GPSPlayer.Properties.Resources.Play64Image(),
                    global::GPSPlayer.Properties.Resources.Play72Image(),
                    global::GPSPlayer.Properties.Resources.Play80Image(),
                    global::GPSPlayer.Properties.Resources.Play96Image(),
                    global::GPSPlayer.Properties.Resources.Play128Image());

                // If the index is still 3 and entries 1 and 3 were removed, it becomes 2, the
                // entry after the removed video; clamping keeps it within the shortened list.
                currentPlayMovie -= removeBeforeCurrent;
                if (currentPlayMovie >= movieList.Count)
                    currentPlayMovie = movieList.Count - 1;

                // With an empty list nothing is selected or played, and the player stays cleared.
                if (movieList.Count != 0)
                {
                    listBoxVideos.SetSelected(currentPlayMovie, true);
                    playVideo(currentPlayMovie);
                }
            }
        }

        /// <summary>
        /// Ends any scan still running when the window loses activation, so a scan started by a
        /// held button does not keep going.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            if (isPressFastReverse)
            {
                slowMouseUp();
            }

            if (isPressFastForward)
            {
                fastMouseUp();
            }
        }

        // 激活/冻结视频列表
        public void VideoListEnable(bool bEnable)
        {
            // Disables the whole list area, add and remove buttons included, not just the list
            // box.
            this.tableLayoutPanelList.Enabled = bEnable;
        }
    }
}
