/*
 * Plays generated clips in the shared main window through the UI helper and checks what the window
 * shows. The route and readouts come from a .GMAP file beside the clip, or from GPS sentences
 * found inside the clip. The tests also cover the messages for a clip without GPS or a deleted
 * file, the player buttons and seek bar, and the camera and folder buttons. The playing tests go
 * through UI.Play, which makes the video list hold only their own clips.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using GPSPlayer.ResourceStrings;
using WMPLib;
using Xunit;

namespace GPSPlayer.Tests
{
    public class PlaybackTests
    {
        private static readonly DateTime Start = new DateTime(2024, 1, 2, 3, 4, 0);

        private readonly MainForm main = UI.MainWindow();

        private AxWindowsMediaPlayer Player { get { return UI.Field<AxWindowsMediaPlayer>(main, "axWindowsMediaPlayer1"); } }

        private string Label(object form, string name)
        {
            return UI.Field<Label>(form, name).Text;
        }

        /// <summary>
        /// Holds the clip at a position and lets the window's timer tick once.
        /// </summary>
        private void TickAt(double seconds)
        {
            // Pausing first keeps the position from moving between the seek and the tick, so the
            // readouts come from exactly the time given.
            Player.Ctlcontrols.pause();
            Player.Ctlcontrols.currentPosition = seconds;
            UI.Call(main, "timer1_Tick", main, EventArgs.Empty);
        }

        [Fact]
        public void AClipWithAGmapFileBesideItPlaysWithItsRouteAndReadouts()
        {
            string clip = Clips.Mp4(Path.Combine(Clips.Folder("gmap"), "A001.MOV"), 30);
            // Under the record layout, N31120000 is 31 degrees 12.0000 minutes, or 31.2 degrees,
            // and E121300000 is 121 degrees 30 minutes, or 121.5. Each later record adds 0.06
            // minutes (0.001 degree) of latitude and two seconds.
            Clips.Gmap(clip,
                Clips.Record("N31120000", "E121300000", Start),
                Clips.Record("N31120600", "E121300000", Start.AddSeconds(2), 100, 200, 1600),
                Clips.Record("N31121200", "E121300000", Start.AddSeconds(4)));
            // The map's script calls are captured from console output while the clip loads and the
            // first tick runs.
            StringWriter map = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(map);
            try
            {
                Assert.Empty(UI.Play(main, clip));
                // At 3.5 s the record at two seconds is in force, so its latitude of 31.201, its
                // sensor values and about one leg of distance show. The time label shows whole
                // seconds.
                UI.Run(() => TickAt(3.5));
            }
            finally
            {
                Console.SetOut(console);
            }

            UI.Run(() =>
            {
                Assert.Equal(clip, Player.URL);
                Assert.Equal("00:03", Label(main, "labelCurrentTime"));
                Assert.Equal("00:30", Label(main, "labelTotalTime"));
                Assert.Equal("0", Label(main, "labelSpeed"));
                // 0.06 minutes of latitude is about 111 m a leg.
                Assert.InRange(int.Parse(Label(main, "labelCurrentDist")), 105, 116);
                Assert.InRange(int.Parse(Label(main, "labelTotalDist")), 210, 232);
                Assert.Equal("N:  31.201000°", Label(main, "labelLat"));
                Assert.Equal("E: 121.500000°", Label(main, "labelLon"));
                GSensorForm gSensor = AppCore.WindowLayoutManager.GetInstance().GetGSensorForm();
                // The raw sensor values 100, 200 and 1600 show as 1.00, 2.00 and 16.00 g.
                Assert.Equal(new[] { "X:   1.00 g", "Y:   2.00 g", "Z:  16.00 g" },
                    new[] { Label(gSensor, "labelX"), Label(gSensor, "labelY"), Label(gSensor, "labelZ") });
            });
            string[] lines = map.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
            // Loading clears the map, adds each point and then the line, and then moves to and
            // flies to the first point. The tick then moves to the point in force and centres on
            // it; the last arguments, 0 and 2, match the records' offsets in seconds.
            Assert.Equal(new[] { "clearPoints()", "addPoint('31.2','121.5')", "addPoint('31.201','121.5')", "addPoint('31.202','121.5')",
                "addPline()", "moveMyPosition('31.2','121.5','0')", "flyto('31.2','121.5','0')",
                "moveMyPosition('31.201','121.5','2')", "setCenter('31.201','121.5','2')" }, lines);
        }

        [Fact]
        public void AClipWithGpsInsideIsReadThroughGPSReader()
        {
            // Five RMC sentences one second apart. At s = 2 the latitude is 33 degrees 30.1200
            // minutes south, or 33.502, and the speed field is 12 knots.
            string nmea = string.Concat(Enumerable.Range(0, 5).Select(s => string.Format(
                "$GPRMC,0304{0:D2}.000,A,3330.{1:D4},S,07030.0000,W,{2}.0,0.0,020124,,,A*00\r\n", s, s * 600, 10 + s)));
            string clip = Clips.Mp4(Path.Combine(Clips.Folder("inside"), "B001.MP4"), 60, "junk" + nmea + "junk");

            Assert.Empty(UI.Play(main, clip));
            UI.Run(() =>
            {
                TickAt(2.2);
                // 12 knots is about 22.2 km/h, which shows as 22.
                Assert.Equal("22", Label(main, "labelSpeed"));
                Assert.Equal("S:  33.502000°", Label(main, "labelLat"));
                Assert.Equal("W:  70.500000°", Label(main, "labelLon"));
                // All five fixes reach the map, so its lineArray holds five entries.
                Assert.Equal(4, AppCore.WindowLayoutManager.GetInstance().GetMapForm().lineArray.Count - 1);
            });
        }

        [Fact]
        public void AGoneFileOrAClipWithoutGpsIsReported()
        {
            string gone = Clips.Mp4(Path.Combine(Clips.Folder("errors"), "gone.mp4"), 10);
            string silent = Clips.Mp4(Path.Combine(Clips.Folder("errors"), "silent.mp4"), 10, "no sentences here");

            // Only the first clip is played, and it has no sentences, so the no-GPS message is the
            // only dialog.
            Assert.Equal(new[] { Strings.NoGpsDataText() }, UI.Play(main, silent, gone));
            File.Delete(gone);
            // The second entry stays listed after its file is deleted, and double-clicking it
            // reports the missing file.
            Assert.Equal(new[] { Strings.FileNotExistText() }, UI.WithDialogs(() => UI.DoubleClickOn(main, 1)));
        }

        [Fact]
        public void ThePlayerButtonsAndTheSeekBarDriveThePlayer()
        {
            UI.Play(main, Clips.Mp4(Path.Combine(Clips.Folder("buttons"), "C001.MP4"), 100));
            UI.Run(() =>
            {
                Assert.Equal(WMPPlayState.wmppsPlaying, Player.playState);
                UI.Call(main, "buttonPlay_MouseUp", null, UI.Click);
                Assert.Equal(WMPPlayState.wmppsPaused, Player.playState);
                UI.Call(main, "buttonPlay_MouseUp", null, UI.Click);
                Assert.Equal(WMPPlayState.wmppsPlaying, Player.playState);

                UI.Call(main, "buttonFast_MouseDown", null, UI.Click);
                Assert.Equal(WMPPlayState.wmppsScanForward, Player.playState);
                UI.Call(main, "buttonFast_MouseUp", null, UI.Click);
                UI.Call(main, "buttonSlow_MouseDown", null, UI.Click);
                Assert.Equal(WMPPlayState.wmppsScanReverse, Player.playState);
                // A held button is let go when the window loses the focus.
                UI.Call(main, "MainForm_Deactivate", main, EventArgs.Empty);
                Assert.Equal(WMPPlayState.wmppsPlaying, Player.playState);

                UI.Call(main, "buttonVolumn_MouseUp", null, UI.Click);
                Assert.True(Player.settings.mute);
                UI.Call(main, "buttonFull_MouseUp", null, UI.Click);
                Assert.True(Player.fullScreen);

                PlayBarEX.MusicBar bar = UI.Field<PlayBarEX.MusicBar>(main, "musicBar1");
                // A press a quarter of the way along the bar seeks a 100-second clip to about 25
                // s.
                UI.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, bar.Width / 4, 1, 0));
                Assert.InRange(Player.Ctlcontrols.currentPosition, 24, 26.5);

                // Stopping leaves full screen at the next tick.
                Player.Ctlcontrols.stop();
                UI.Call(main, "timer1_Tick", main, EventArgs.Empty);
                Assert.False(Player.fullScreen);
            });
        }

        [Fact]
        public void TheCameraButtonSavesThePictureInThePictureFolder()
        {
            string pictures = Clips.Folder("pictures");
            foreach (string old in Directory.GetFiles(pictures))
                File.Delete(old);
            UI.Run(() => SettingConfig.instance.PicPath = pictures);
            UI.Play(main, Clips.Mp4(Path.Combine(Clips.Folder("camera"), "D001.MP4"), 10));

            var messages = UI.WithDialogs(() => UI.Call(main, "buttonCap_MouseUp", null, UI.Click));

            // The picture is named by 14 digits, and the message names both the folder and the
            // file.
            string picture = Assert.Single(Directory.GetFiles(pictures));
            Assert.Matches(@"^\d{14}\.jpg$", Path.GetFileName(picture));
            Assert.Equal(new[] { Strings.ImageSaveInText() + " " + pictures + "\\" + Path.GetFileName(picture) }, messages);
        }

        [Fact]
        public void TheFolderButtonHandsThePictureFolderToExplorer()
        {
            string pictures = Clips.Folder("picture folder");
            string explorer = Clips.Folder("explorer");
            string seen = Path.Combine(explorer, "seen.txt");
            // A shell script named explorer.exe, made executable, writes its first argument to
            // seen.txt. With the current folder set to the script's folder, the folder button's
            // launch runs it.
            File.WriteAllText(Path.Combine(explorer, "explorer.exe"), "#!/bin/sh\nprintf '%s' \"$1\" > '" + seen + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(explorer, "explorer.exe")).WaitForExit();
            string folder = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = explorer;
                UI.Run(() =>
                {
                    SettingConfig.instance.PicPath = pictures;
                    UI.Call(main, "buttonPic_MouseUp", null, UI.Click);
                });
                // The script runs in its own process, so the test waits up to five seconds (50
                // tries of 100 ms) for its file.
                for (int i = 0; i < 50 && !File.Exists(seen); i++)
                    System.Threading.Thread.Sleep(100);
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
            Assert.Equal(pictures, File.ReadAllText(seen));
        }
    }
}
