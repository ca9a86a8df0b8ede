/*
 * Hosts a WinForms WebBrowser that fills this Browser control and drives a map page by calling its
 * script functions through Document.InvokeScript. Calls go both ways. The overrides push positions
 * and polylines into the page. The page calls back into this object, which is its
 * ObjectForScripting and is COM-visible so script can reach its public methods. Those callbacks,
 * onJSLoaded and AddLineComplete, only forward to the base class's JSLoad and AddLineCompleted.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using AxWMPLib;
using WMPLib;
using Gecko;

namespace GPSPlayer
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Browser_IE : Browser
    {
        WebBrowser webBrowser = new WebBrowser();
        public Browser_IE()
        {
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Parent = this;
            this.webBrowser.AllowNavigation = false;
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            // Page script reaches this instance through window.external, which works only because
            // the class carries the ComVisible attribute.
            this.webBrowser.ObjectForScripting = this;
        }

        public override void Navigate(string url)
        {
            webBrowser.Navigate(url);
        }

        public override void MoveAnFlyTo(GPoint point)
        {
            if (point != null)
            {
                // Both script calls get the same three arguments, and the third is always the
                // string "0".
                object[] param = new object[3] { point.latitude, point.longitude, "0" };
                webBrowser.Document.InvokeScript("moveMyPosition", param);
                webBrowser.Document.InvokeScript("flyto", param);
            }
        }

        public override void MoveAndCenter(GPSPoint point)
        {
            // The third argument is time divided by 1000 and truncated toward zero, so 1500999
            // becomes "1500".
            object[] param = new object[3] { point.lat.ToString(), point.lon.ToString(), ((int)(point.time / 1000d)).ToString() };
            webBrowser.Document.InvokeScript("moveMyPosition", param);

            param = new object[3] { point.lat.ToString(), point.lon.ToString(), ((int)(point.time / 1000d)).ToString() };
            webBrowser.Document.InvokeScript("setCenter", param);
        }

        public override void ClearPoints()
        {
            webBrowser.Document.InvokeScript("clearPoints");
        }

        public override void AddPline(List<GPoint> lst)
        {
            // Clearing first means the polyline holds only the points of lst, and addPline runs
            // after the loop so it sees all of them.
            webBrowser.Document.InvokeScript("clearPoints");
            foreach (GPoint pt in lst)
            {
                object[] param = new object[2] { pt.latitude, pt.longitude };
                webBrowser.Document.InvokeScript("addPoint", param);
            }
            webBrowser.Document.InvokeScript("addPline");
        }

        public void onJSLoaded()
        {
            this.JSLoad();
        }

        public void AddLineComplete()
        {
            this.AddLineCompleted();
        }
    }
}
