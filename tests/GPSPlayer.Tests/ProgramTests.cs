/*
 * Starts the program through Program.DoRun with fresh windows and settings. It checks what the
 * first run writes and shows, and that the saved language takes effect. Run sets up the state a
 * start needs, polls until the main window is visible, and hands the window to the test's check.
 * Afterwards it puts back the culture, windows and product info that the other test classes share.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using AppCore;
using Xunit;

namespace GPSPlayer.Tests
{
    /// <summary>
    /// Program.DoRun as Main calls it, with fresh windows; the settings file is the test host's.
    /// </summary>
    public class ProgramTests
    {
        private static readonly string settings = Path.Combine(Application.StartupPath, "Setting.xml");

        /// <summary>
        /// Runs DoRun until check, called once the main window shows, has looked at it.
        /// </summary>
        private static void Run(bool startPage, Action<MainForm> check)
        {
            UI.Run(() =>
            {
                // Dropping the layout manager and the settings instance makes DoRun build new
                // windows and read Setting.xml again.
                UI.ResetWindows();
                SettingConfig._instance = null;
                MainForm main = WindowLayoutManager.GetInstance().GetMainForm();
                // This is set on the window that DoRun will get from the same manager, so the list
                // is read from the start folder.
                main.basedir = Clips.Folder("start");
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                // The timer ticks while DoRun runs. The check runs once, on the first tick that
                // finds the window shown, because the timer is stopped before the check is called.
                timer.Tick += delegate
                {
                    if (!main.Visible)
                        return;
                    timer.Stop();
                    check(main);
                };
                timer.Start();
                // DoRun may switch the UI culture to the saved language, so the culture is
                // restored for the other tests.
                CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                try
                {
                    Program.DoRun(UI.ProductInfo(startPage));
                }
                finally
                {
                    timer.Dispose();
                    Thread.CurrentThread.CurrentUICulture = culture;
                    if (!main.IsDisposed)
                        main.Close();
                    UI.ResetWindows();
                    App.AppResources.AboutInfo.SetProductInfo(UI.ProductInfo(false));
                }
            });
        }

        [Fact]
        public void StartWritesDefaultSettingsShowsTheStartPageThenTheWindowsAndTheList()
        {
            // With no Setting.xml, the start writes one holding the defaults that are read back
            // below.
            File.Delete(settings);
            string clip = Clips.Mp4(Path.Combine(Clips.Folder("start"), "E001.MP4"), 5);
            File.WriteAllText(Path.Combine(Clips.Folder("start"), "videos.xml"), "<Videos><Video Path=\"" + clip + "\" /></Videos>");
            DateTime started = DateTime.Now;
            bool mapBeside = false, gSensorBeside = false;
            string title = null;
            object[] listed = null;

            Run(true, main =>
            {
                MapForm map = WindowLayoutManager.GetInstance().GetMapForm();
                GSensorForm gSensor = WindowLayoutManager.GetInstance().GetGSensorForm();
                // These are read inside check because the finally block disposes the windows once
                // DoRun returns.
                mapBeside = map.Visible && map.Left >= main.Right;
                gSensorBeside = gSensor.Visible && gSensor.Left >= main.Right;
                title = main.Text;
                listed = UI.Field<ListBox>(main, "listBoxVideos").Items.Cast<object>().ToArray();
                main.Close();
            });

            // The start page stays up for a while before the main window.
            Assert.True(DateTime.Now - started > TimeSpan.FromSeconds(1.5));
            Assert.Equal("GPSPlayer", title);
            Assert.True(mapBeside && gSensorBeside);
            Assert.Equal(new object[] { clip }, listed);
            XmlDocument doc = new XmlDocument();
            doc.Load(settings);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\GPSPlayer\\Pic", doc.SelectSingleNode("/Setting/Pic/@Path").Value);
            Assert.Equal("", doc.SelectSingleNode("/Setting/Language/@Value").Value);
        }

        [Fact]
        public void ExitEndsTheProgramStartedInTheSavedLanguage()
        {
            // The saved language is German, and the culture seen at the check must match it.
            File.WriteAllText(settings, "<Setting><Pic Path=\"" + Clips.Folder("pictures") + "\" /><Language Value=\"de\" /></Setting>");
            string culture = null;
            bool closed = false;

            Run(false, main =>
            {
                culture = Thread.CurrentThread.CurrentUICulture.Name;
                // Exit must close the main window, which lets DoRun return.
                UI.Field<ToolStripMenuItem>(main, "exitToolStripMenuItem").PerformClick();
                closed = main.IsDisposed || !main.Visible;
            });

            Assert.Equal("de", culture);
            Assert.True(closed);
        }
    }
}
