using System.Drawing;
using System.Windows.Forms;
using GPSPlayer;

namespace AppCore
{
    /// <summary>
    /// Owns the main, map and G-sensor windows (one of each), places them side by side and shows
    /// or hides the two side windows as the View menu asks.
    /// </summary>
    public class WindowLayoutManager
    {
        private static WindowLayoutManager _instance;

        private MainForm _mainForm;
        private MapForm _mapForm;
        private GSensorForm _gSensorForm;

        public bool ShowMapForm = true;
        public bool ShowGSensorForm = true;

        public static WindowLayoutManager GetInstance()
        {
            if (_instance == null)
            {
                _instance = new WindowLayoutManager();
            }
            return _instance;
        }

        public MainForm GetMainForm()
        {
            if (_mainForm == null)
            {
                _mainForm = new MainForm();
            }
            return _mainForm;
        }

        public MapForm GetMapForm()
        {
            if (_mapForm == null)
            {
                _mapForm = new MapForm();
            }
            return _mapForm;
        }

        public GSensorForm GetGSensorForm()
        {
            if (_gSensorForm == null)
            {
                _gSensorForm = new GSensorForm();
            }
            return _gSensorForm;
        }

        /// <summary>
        /// The main window takes the left two thirds of the screen, the map the upper part of the
        /// right third and the G-sensor window the part below it.
        /// </summary>
        public void LayoutForms()
        {
            Rectangle area = Screen.FromControl(GetMainForm()).WorkingArea;
            int mainWidth = area.Width * 2 / 3;
            int mapHeight = area.Height * 2 / 3;

            GetMainForm().Bounds = new Rectangle(area.X, area.Y, mainWidth, area.Height);
            GetMapForm().Bounds = new Rectangle(area.X + mainWidth, area.Y, area.Width - mainWidth, mapHeight);
            GetGSensorForm().Bounds = new Rectangle(area.X + mainWidth, area.Y + mapHeight, area.Width - mainWidth, area.Height - mapHeight);
        }

        public void ApplyViewSettings()
        {
            if (ShowMapForm)
                GetMapForm().Show();
            else
                GetMapForm().Hide();

            if (ShowGSensorForm)
                GetGSensorForm().Show();
            else
                GetGSensorForm().Hide();

            GetMainForm().ShowViewMenu(ShowMapForm, ShowGSensorForm);
        }
    }
}
