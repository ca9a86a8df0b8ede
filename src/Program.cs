/*
 * Starts the program once per process name. Product information goes into the shared about-info
 * store first. If another process with the same name is running, its window is brought forward and
 * no form is shown here. Otherwise the saved language sets the UI culture, an optional start form
 * runs, and then the main form from the layout manager runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppCore;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace GPSPlayer
{
    public static class Program
    {
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll ", EntryPoint = "SwitchToThisWindow", SetLastError = true)]
        static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        [DllImport("user32.dll", EntryPoint = "ShowWindow", CharSet = CharSet.Auto)]
        public static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        [STAThread]
        public static void Main()
        {
            // Setting NeedStartForm to true makes DoRun show StartForm before the main window.
            Dictionary<String, object> dic = new Dictionary<String, object>();
            dic.Add("ProductName", "GPSPlayer");
            dic.Add("WindowTitle", "GPSPlayer");
            dic.Add("Icon", System.Drawing.SystemIcons.Application);
            dic.Add("NeedStartForm", true);
            DoRun(dic);
        }

        public static void DoRun(Dictionary<String, object> dic)
        {
            // This must run first, because the window-title lookup and the start-form check below
            // read these values.
            App.AppResources.AboutInfo.SetProductInfo(dic);

            Application.EnableVisualStyles();

            string processname = (Process.GetCurrentProcess()).ProcessName;
            Process[] processes = Process.GetProcessesByName(processname);
            // The list includes this process, so a count above 1 means another instance exists.
            if (processes.Length > 1)
            {
                foreach (Process process in processes)
                {
                    if (process.Id != Process.GetCurrentProcess().Id)
                    {
                        // A zero handle means no main window was reported, so the window is looked
                        // up by its configured title instead.
                        if (process.MainWindowHandle.ToInt32() == 0)
                        {
                            IntPtr num = FindWindow(null, App.AppResources.AboutInfo.GetWindowTitle());
                            ShowWindow(num, 1);
                            SwitchToThisWindow(num, true);
                        }
                        else
                        {
                            SwitchToThisWindow(process.MainWindowHandle, true);
                        }
                    }
                }
            }
            else
            {

				string strLanguage = GPSPlayer.SettingConfig.instance.Language;
                // An empty value, which is what a fresh settings file stores, leaves the system UI
                // culture unchanged.
                if (strLanguage != "")
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(strLanguage);   
                }
                		
				
				if(App.AppResources.AboutInfo.NeedStartForm())
				{
					 // Application.Run blocks until StartForm closes, and only then does the main
					 // form's message loop start.
					 Application.Run(new StartForm());
				}
				
                Application.Run(WindowLayoutManager.GetInstance().GetMainForm());
            }
        }
    }
}
