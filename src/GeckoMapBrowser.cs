/*
 * Drives a map page in an embedded Gecko browser by turning each map command into a javascript:
 * URL that calls a page function with quoted string arguments, and raises JSLoad when the document
 * completes. AddPline clears the page's points, adds each point, draws the line and then raises
 * AddLineCompleted without waiting for any reply from the page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gecko;
using GPSPlayer;

namespace GeckoIntegration
{
    /// <summary>
    /// A Browser on Gecko. It calls the same page functions with the same arguments as Browser_IE,
    /// each as a javascript: URL; Gecko has no window.external, so the line's completion is raised
    /// here once addPline has run.
    /// </summary>
    public class GeckoMapBrowser : Browser
    {
        GeckoWebBrowser webBrowser = new GeckoWebBrowser();

        public GeckoMapBrowser()
        {
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Parent = this;
            this.webBrowser.DocumentCompleted += new EventHandler(this.WebBrowser_DocumentCompleted);
        }

        private void WebBrowser_DocumentCompleted(object sender, EventArgs e)
        {
            this.JSLoad();
        }

        public override void Navigate(string url)
        {
            webBrowser.Navigate(url);
        }

        private void InvokeScript(string function, params string[] args)
        {
            // For example, ("addPoint", "31.2", "121.5") becomes
            // javascript:addPoint('31.2','121.5'), and a call with no arguments becomes
            // javascript:clearPoints().
            webBrowser.Navigate("javascript:" + function + "(" + (args.Length == 0 ? "" : "'" + string.Join("','", args) + "'") + ")");
        }

        public override void MoveAnFlyTo(GPoint point)
        {
            // A null point does nothing.
            if (point != null)
            {
                InvokeScript("moveMyPosition", point.latitude, point.longitude, "0");
                InvokeScript("flyto", point.latitude, point.longitude, "0");
            }
        }

        public override void MoveAndCenter(GPSPoint point)
        {
            // point.time is in milliseconds, and the cast truncates it to whole seconds, so
            // 12345.9 becomes "12".
            string time = ((int)(point.time / 1000d)).ToString();
            InvokeScript("moveMyPosition", point.lat.ToString(), point.lon.ToString(), time);
            InvokeScript("setCenter", point.lat.ToString(), point.lon.ToString(), time);
        }

        public override void ClearPoints()
        {
            InvokeScript("clearPoints");
        }

        public override void AddPline(List<GPoint> lst)
        {
            InvokeScript("clearPoints");
            foreach (GPoint pt in lst)
            {
                InvokeScript("addPoint", pt.latitude, pt.longitude);
            }
            InvokeScript("addPline");
            this.AddLineCompleted();
        }
    }
}
