/*
 * Drives the main window's menus and dialogs: the settings dialog, the readout layout at a tiny
 * size, the view menu for the map and G-sensor windows, the map's culture check, and About.
 * Dialogs are answered through UI.WithDialogs, and the tests check the list of titles and messages
 * it returns. The window is shared, so the tests that change the culture or size put them back in
 * finally blocks.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AppCore;
using GPSPlayer.ResourceStrings;
using Xunit;

namespace GPSPlayer.Tests
{
    public class WindowTests
    {
        private readonly MainForm main = UI.MainWindow();

        private ToolStripMenuItem Menu(string name)
        {
            return UI.Field<ToolStripMenuItem>(main, name);
        }

        [Fact]
        public void TheSettingsDialogSavesAnExistingFolderAndTheLanguage()
        {
            string before = Clips.Folder("before");
            string after = Clips.Folder("after");
            // An empty language is shown as English, as asserted below.
            UI.Run(() => { SettingConfig.instance.PicPath = before; SettingConfig.instance.Language = ""; });
            string shown = null, language = null;
            bool openAfterMissingFolder = false;

            var messages = UI.WithDialogs(() => Menu("settingToolStripMenuItem").PerformClick(), dialog =>
            {
                TextBox folder = UI.Field<TextBox>(dialog, "textBoxPic");
                ComboBox languages = UI.Field<ComboBox>(dialog, "comboBoxLanguage");
                shown = folder.Text;
                language = languages.Text;
                folder.Text = Path.Combine(after, "missing");
                // A folder that does not exist is refused with a message, and the dialog stays
                // open.
                UI.Call(dialog, "OnOK");
                openAfterMissingFolder = dialog.Visible;
                folder.Text = after;
                // The language is picked by its display name and stored as its culture name, de.
                languages.Text = "Deutsch";
                UI.Call(dialog, "OnOK");
                return true;
            });

            Assert.Equal(before, shown);
            Assert.Equal("English", language);
            Assert.True(openAfterMissingFolder);
            // The settings dialog has no message field, so its title is recorded, followed by the
            // missing-folder message.
            Assert.Equal(new[] { "Setting", Strings.PathNotExistText() }, messages);
            UI.Run(() =>
            {
                Assert.Equal(after, SettingConfig.instance.PicPath);
                Assert.Equal("de", SettingConfig.instance.Language);
            });

            UI.WithDialogs(() => UI.Call(main, "buttonSetting_MouseUp", null, UI.Click), dialog =>
            {
                UI.Field<TextBox>(dialog, "textBoxPic").Text = before;
                // Cancel drops the edited folder, so the saved folder stays.
                UI.Call(dialog, "OnCancel");
                return true;
            });
            UI.Run(() => Assert.Equal(after, SettingConfig.instance.PicPath));
            UI.Run(() => SettingConfig.instance.Language = "");

            // Under the invariant UI culture the language list falls back to English.
            CultureInfo culture = null;
            // The culture is switched on the UI thread, where the dialog reads it.
            UI.Run(() => { culture = Thread.CurrentThread.CurrentUICulture; Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture; });
            try
            {
                UI.WithDialogs(() => Menu("settingToolStripMenuItem").PerformClick(), dialog =>
                {
                    language = UI.Field<ComboBox>(dialog, "comboBoxLanguage").Text;
                    return false;
                });
            }
            finally
            {
                UI.Run(() => Thread.CurrentThread.CurrentUICulture = culture);
            }
            Assert.Equal("English", language);
        }

        [Fact]
        public void AWindowTooSmallForAnyReadoutFontStillLaysItsReadoutsOut()
        {
            UI.Run(() =>
            {
                System.Drawing.Size size = main.Size;
                try
                {
                    // 60 by 40 is too small for any readout font, so the labels fall back to 1
                    // point.
                    main.Size = new System.Drawing.Size(60, 40);
                    UI.Call(main, "adjustAllControls");
                    Assert.Equal(1f, UI.Field<Label>(main, "labelLat").Font.Size);
                }
                finally
                {
                    main.Size = size;
                }
            });
        }

        [Fact]
        public void TheMapAndGSensorWindowsFollowTheViewMenu()
        {
            UI.Run(() =>
            {
                MapForm map = WindowLayoutManager.GetInstance().GetMapForm();
                GSensorForm gSensor = WindowLayoutManager.GetInstance().GetGSensorForm();
                // Once the main window shows, both windows are open and the map has loaded its
                // script. They sit to the right of the main window, with the G-sensor window under
                // the map.
                Assert.True(map.Visible && gSensor.Visible && map.isJSLoaded);
                Assert.True(map.Left >= main.Right && gSensor.Top >= map.Bottom);

                // Each click on a menu item shows or hides its window and sets the check mark. The
                // map button also shows the map, and closing a window clears its mark.
                Menu("mapToolStripMenuItem").PerformClick();
                Assert.False(map.Visible || Menu("mapToolStripMenuItem").Checked);
                UI.Call(main, "buttonMap_MouseUp", null, UI.Click);
                Assert.True(map.Visible && Menu("mapToolStripMenuItem").Checked);
                map.Close();
                Assert.False(map.Visible || Menu("mapToolStripMenuItem").Checked);

                Menu("gSensorToolStripMenuItem").PerformClick();
                Assert.False(gSensor.Visible || Menu("gSensorToolStripMenuItem").Checked);
                Menu("gSensorToolStripMenuItem").PerformClick();
                Assert.True(gSensor.Visible && Menu("gSensorToolStripMenuItem").Checked);
                gSensor.Close();
                Assert.False(gSensor.Visible || Menu("gSensorToolStripMenuItem").Checked);

                // Both windows are shown again, so the shared windows are left as this test found
                // them.
                Menu("mapToolStripMenuItem").PerformClick();
                Menu("gSensorToolStripMenuItem").PerformClick();
                Assert.True(map.Visible && gSensor.Visible);
            });
        }

        [Fact]
        public void OnlyASimplifiedChineseUICultureGetsTheBaiduMap()
        {
            UI.Run(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                try
                {
                    // IsChinese holds for zh-CN only; traditional Chinese and English give false.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                    Assert.True(MapForm.IsChinese());
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-TW");
                    Assert.False(MapForm.IsChinese());
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    Assert.False(MapForm.IsChinese());
                    // The invariant culture is its own parent: the walk must stop there.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                    Assert.False(MapForm.IsChinese());
                }
                finally
                {
                    Thread.CurrentThread.CurrentUICulture = culture;
                }
            });
        }

        [Fact]
        public void AboutShowsTheProductNameAndVersion()
        {
            string text = null;
            // The About dialog is found by its title, which joins About and the product name that
            // ProductInfo gives.
            var titles = UI.WithDialogs(() => Menu("aboutToolStripMenuItem").PerformClick(), dialog =>
            {
                text = UI.Field<Label>(dialog, "labelProduct").Text;
                return false;
            });
            Assert.Equal(new[] { "About GPSPlayer" }, titles);
            // The label's second line carries the version of the assembly that holds MainForm.
            Assert.Equal("GPSPlayer\nVersion " + typeof(MainForm).Assembly.GetName().Version, text);
        }
    }
}
