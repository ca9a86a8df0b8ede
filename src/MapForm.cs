/*
 * Hosts a map browser that loads a local HTML page and, once the page's script reports it is
 * ready, draws a track and moves to a start point. Callers set firstPoint and lineArray;
 * Browser_JSLoaded reads them only at that moment, so this code does not redraw values changed
 * later. Closing the window is cancelled and turned into hiding through the layout manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using Gecko;
using GeckoIntegration;
using AppCore;

namespace GPSPlayer
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class MapForm : Form
    {
        private IContainer components;
        public GPoint firstPoint;
        public List<GPoint> lineArray;
        public Browser browser = new GeckoMapBrowser();
        public bool isJSLoaded = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "MapForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Map";
            this.Load += new System.EventHandler(this.MapForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MapForm_FormClosing);
            this.ResumeLayout(false);
        }

        public MapForm()
        {
            this.InitializeComponent();
            this.Icon = App.AppResources.AboutInfo.GetAppIcon();
        }

        private void MapForm_Load(object sender, EventArgs e)
        {
            browser.Dock = System.Windows.Forms.DockStyle.Fill;
            browser.Parent = this;
            // The handlers are attached before Navigate, so the load callback cannot fire before
            // it is subscribed.
            browser.JSLoadEvent += new Browser.JSLoadHandler(this.Browser_JSLoaded);
            browser.AddLineCompletedEvent += new Browser.AddLineCompletedHandler(Browser_AddLineCompleted);
            // The page is chosen by IsChinese, and Path.GetFullPath resolves the file name against
            // the current working directory.
            if (IsChinese() == true)
                browser.Navigate(new Uri(Path.GetFullPath("BaiduMap.html"), UriKind.Absolute).AbsoluteUri);
            else
                browser.Navigate(new Uri(Path.GetFullPath("GoogleMap.html"), UriKind.Absolute).AbsoluteUri);
        }

        private void Browser_JSLoaded()
        {
            isJSLoaded = true;

            // A null lineArray leaves the map as it is, while an empty list clears any earlier
            // points.
            if (lineArray != null)
            {
                if(lineArray.Count > 0)
                    browser.AddPline(lineArray);
                else
                    browser.ClearPoints();
            }

            // Runs even when lineArray is null, so firstPoint is passed whatever value it holds.
            browser.MoveAnFlyTo(firstPoint);
        }

        private void Browser_AddLineCompleted()
        {
            // Re-enables the main form's video list once the browser reports that the line has
            // been drawn.
            global::AppCore.WindowLayoutManager.GetInstance().GetMainForm().VideoListEnable(true);
        }

        private void MapForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form and its browser alive; the flag and ApplyViewSettings hide
            // it instead.
            e.Cancel = true;
            global::AppCore.WindowLayoutManager.GetInstance().ShowMapForm = false;
            global::AppCore.WindowLayoutManager.GetInstance().ApplyViewSettings();
        }

        public static bool IsChinese()
        {
            CultureInfo current = Thread.CurrentThread.CurrentUICulture;
            // Walks up to the neutral parent, so any specific culture under zh-CHS matches while
            // other Chinese neutral cultures fall through to Google maps. The invariant culture is
            // its own parent and not neutral, so the walk stops there.
            while (!current.IsNeutralCulture && !current.Equals(CultureInfo.InvariantCulture))
            {
                current = current.Parent;
            }
            return current.Name == "zh-CHS";
        }
    }
}
