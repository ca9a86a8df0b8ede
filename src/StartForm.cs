using System;
using System.Drawing;
using System.Windows.Forms;

namespace GPSPlayer
{
    /// <summary>
    /// The start page. It closes itself after a short while, so that Program goes on to the main
    /// window.
    /// </summary>
    public class StartForm : Form
    {
        private Timer timerClose = new Timer();

        public StartForm()
        {
            this.BackgroundImage = MapForm.IsChinese() ? Properties.Resources.StartPageImage() : Properties.Resources.StartPageEnglishImage();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(480, 300);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.timerClose.Interval = 2000;
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            this.timerClose.Start();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            Close();
        }
    }
}
