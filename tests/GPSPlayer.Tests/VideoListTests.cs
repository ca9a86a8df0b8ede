/*
 * Checks the clip list that the main window keeps in videos.xml under its basedir. The tests cover
 * what dropping folders adds, what removing the playing clip does, and how MovieLoader reloads the
 * file. Listed reads the saved paths back in order, so each test can compare the file with the
 * list box.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Models;
using Xunit;

namespace GPSPlayer.Tests
{
    public class VideoListTests
    {
        private readonly MainForm main = UI.MainWindow();

        private string[] Listed()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(main.basedir, "videos.xml"));
            return doc.SelectNodes("Videos/Video/@Path").Cast<XmlNode>().Select(n => n.Value).ToArray();
        }

        [Fact]
        public void DroppedFoldersAddTheirClipsOnce()
        {
            string folder = Clips.Folder("drop");
            string top = Clips.Mp4(Path.Combine(folder, "top.mp4"), 5);
            string nested = Clips.Mp4(Path.Combine(folder, "day", "nested.MOV"), 5);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a clip");
            // Starting without videos.xml makes the list hold only what this test drops.
            File.Delete(Path.Combine(main.basedir, "videos.xml"));

            UI.Run(() =>
            {
                UI.Drop(main, folder);
                // The second drop repeats the folder and a clip already in it, and neither is
                // added again. The text file is left out both times.
                UI.Drop(main, folder, top);

                Assert.Equal(new[] { top, nested }, Listed());
                Assert.Equal(new object[] { top, nested }, UI.Field<ListBox>(main, "listBoxVideos").Items.Cast<object>());
                VideoEntry entry = (VideoEntry)main.movieList[1];
                Assert.Equal(Path.Combine(folder, "day"), entry.Directory);
                Assert.NotEqual(0, entry.Created.ToBinary());
            });
        }

        [Fact]
        public void RemovingThePlayingClipPlaysTheOneAfterIt()
        {
            string folder = Clips.Folder("remove");
            string[] clips = new[] { "a.mp4", "b.mp4", "c.mp4", "d.mp4" }.Select(n => Clips.Mp4(Path.Combine(folder, n), 5)).ToArray();
            UI.Play(main, clips);
            // Clip c, at index 2, becomes the one playing.
            UI.WithDialogs(() => UI.DoubleClickOn(main, 2));

            UI.WithDialogs(() =>
            {
                ListBox list = UI.Field<ListBox>(main, "listBoxVideos");
                list.ClearSelected();
                list.SetSelected(0, true);
                list.SetSelected(2, true);
                // This removes a and c, the playing clip, and the player goes on to d, the clip
                // that followed c.
                UI.Call(main, "pictureBoxRemove_MouseUp", null, UI.Click);

                Assert.Equal(new[] { clips[1], clips[3] }, Listed());
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(clips[3], UI.Field<AxWMPLib.AxWindowsMediaPlayer>(main, "axWindowsMediaPlayer1").URL);
            });
        }

        [Fact]
        public void ReloadingKeepsTheCurrentClipByPath()
        {
            string basedir = Clips.Folder("loader");
            string xml = Path.Combine(basedir, "videos.xml");
            Action<string[]> write = paths => File.WriteAllText(xml, "<Videos>" + string.Concat(paths.Select(p => "<Video Path=\"" + p + "\" />")) + "</Videos>");
            MovieLoader loader = new MovieLoader(new ListBox(), basedir);
            int current = 2;

            write(new[] { "/x/1.mp4", "/x/2.mp4", "/x/3.mp4" });
            // current 2 points at /x/3.mp4. After the list loses its first entry, the reload moves
            // current to 1 so it still points at that path.
            loader.reflesh(ref current);
            write(new[] { "/x/2.mp4", "/x/3.mp4" });
            loader.reflesh(ref current);
            Assert.Equal(1, current);
            Assert.Equal("/x/3.mp4", ((VideoEntry)loader[current]).Path);
            // A path with no file behind it gets a zero creation time.
            Assert.Equal(0, ((VideoEntry)loader[0]).Created.ToBinary());

            write(new[] { "/x/1.mp4" });
            loader.reflesh(ref current);
            Assert.Equal(1, current);

            File.WriteAllText(xml, "not xml");
            // An unreadable file leaves the loader empty, and no exception reaches the test.
            loader.reflesh(ref current);
            Assert.Equal(0, loader.Count);
        }
    }
}
