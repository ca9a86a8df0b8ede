using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Models
{
    /// <summary>
    /// One clip of the video list.
    /// </summary>
    public class VideoEntry
    {
        public VideoEntry(string path)
        {
            Path = path;
            Directory = System.IO.Path.GetDirectoryName(path);
            // A clip that is gone has no time, so the list shows no date for it.
            Created = File.Exists(path) ? File.GetCreationTime(path) : new DateTime(0);
        }

        public string Path { get; private set; }

        public string Directory { get; private set; }

        public DateTime Created { get; private set; }
    }

    /// <summary>
    /// The video list: the clips in videos.xml under basedir, mirrored into the list box with one
    /// item per entry.
    /// </summary>
    public class MovieLoader
    {
        private readonly ListBox listBox;
        private readonly string basedir;
        private List<VideoEntry> entries = new List<VideoEntry>();

        public MovieLoader(ListBox listBox, string basedir)
        {
            this.listBox = listBox;
            this.basedir = basedir;
        }

        public int Count
        {
            get { return entries.Count; }
        }

        public object this[int index]
        {
            get { return entries[index]; }
        }

        /// <summary>
        /// Reads videos.xml again. current stays on the same clip at its new index; when that clip
        /// is no longer listed, current is left as it is.
        /// </summary>
        public void reflesh(ref int current)
        {
            string currentPath = (current >= 0 && current < entries.Count) ? entries[current].Path : null;

            entries = new List<VideoEntry>();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(basedir + "\\videos.xml");
                foreach (XmlNode node in doc.SelectNodes("Videos/Video/@Path"))
                {
                    entries.Add(new VideoEntry(node.Value));
                }
            }
            catch (Exception)
            {
                // A missing or unreadable list file gives an empty list.
            }

            listBox.BeginUpdate();
            listBox.Items.Clear();
            for (int i = 0; i < entries.Count; i++)
            {
                listBox.Items.Add(entries[i].Path);
                if (entries[i].Path == currentPath)
                    current = i;
            }
            listBox.EndUpdate();
        }
    }
}
