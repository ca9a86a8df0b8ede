/*
 * Shows three sensor readings, given in hundredths of g, as monospaced lines. When the user closes
 * the window it is only hidden, and the layout manager's G-sensor flag is cleared so that the View
 * menu follows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GPSPlayer
{
    /// <summary>
    /// Shows the G-sensor readings of the track point in force, in g.
    /// </summary>
    public class GSensorForm : Form
    {
        private Label labelX;
        private Label labelY;
        private Label labelZ;

        /// <summary>
        /// The labels are added Z, Y, X because WinForms docks the last-added control first, which
        /// puts them in X, Y, Z order from the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX = new Label();
            this.labelY = new Label();
            this.labelZ = new Label();
            this.SuspendLayout();
            foreach (Label label in new Label[] { this.labelZ, this.labelY, this.labelX })
            {
                label.Dock = DockStyle.Top;
                label.Height = 40;
                label.Font = new Font(FontFamily.GenericMonospace, 16f);
                label.ForeColor = Color.White;
                this.Controls.Add(label);
            }
            this.BackColor = Color.FromArgb(39, 44, 47);
            this.ClientSize = new Size(284, 130);
            this.Name = "GSensorForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "G-Sensor";
            this.FormClosing += new FormClosingEventHandler(this.GSensorForm_FormClosing);
            this.ResumeLayout(false);
        }

        public GSensorForm()
        {
            this.InitializeComponent();
            this.Icon = App.AppResources.AboutInfo.GetAppIcon();
            SetValue(0, 0, 0);
        }

        /// <summary>
        /// The values are hundredths of g, e.g. 125 shows 1.25 g.
        /// </summary>
        public void SetValue(short x, short y, short z)
        {
            // For example, x = -125 gives "X:  -1.25 g". The six-wide field keeps the columns
            // aligned for values from -99.99 to 999.99.
            labelX.Text = String.Format("X: {0,6:0.00} g", x / 100.0);
            labelY.Text = String.Format("Y: {0,6:0.00} g", y / 100.0);
            labelZ.Text = String.Format("Z: {0,6:0.00} g", z / 100.0);
        }

        private void GSensorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hidden rather than closed, as the map window is.
            e.Cancel = true;
            global::AppCore.WindowLayoutManager.GetInstance().ShowGSensorForm = false;
            global::AppCore.WindowLayoutManager.GetInstance().ApplyViewSettings();
        }
    }
}
