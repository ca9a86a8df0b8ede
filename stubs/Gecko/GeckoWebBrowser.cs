// Stand-in for GeckoFX's GeckoWebBrowser (a Firefox engine for Windows Forms): it renders nothing.
// Navigating to a file URL raises DocumentCompleted when the file exists; a "javascript:" URL is
// the script that the page would run, written to standard output, one line each.
using System;
using System.IO;
using System.Windows.Forms;

namespace Gecko
{
    public class GeckoWebBrowser : Control
    {
        public event EventHandler DocumentCompleted;

        public void Navigate(string url)
        {
            if (url.StartsWith("javascript:"))
            {
                Console.Out.WriteLine(url.Substring("javascript:".Length));
                return;
            }
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile && File.Exists(uri.LocalPath)
                && DocumentCompleted != null)
            {
                DocumentCompleted(this, EventArgs.Empty);
            }
        }
    }
}
