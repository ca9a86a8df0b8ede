using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GPSPlayer.Tests
{
    /// <summary>
    /// Runs test code on one thread that owns every window, as the program's own UI thread does,
    /// and answers the dialogs that the code under test opens.
    /// </summary>
    public static class UI
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static UI()
        {
            // The thread is handed the queue, so it does not wait on this type's initialisation.
            BlockingCollection<Action> actions = queue;
            Thread thread = new Thread(() =>
            {
                foreach (Action action in actions.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Made here: the UI thread would wait on this type's initialisation to call it.
            Dictionary<string, object> productInfo = ProductInfo(false);
            Run(() =>
            {
                // What Main hands to DoRun; the settings font is read from the test host's folder.
                App.AppResources.AboutInfo.SetProductInfo(productInfo);
                string font = Path.Combine(Application.StartupPath, "Malgun_Gothic.ttf");
                if (!File.Exists(font))
                    File.Copy("Malgun_Gothic.ttf", font);
            });
        }

        public static Dictionary<string, object> ProductInfo(bool startPage)
        {
            return new Dictionary<string, object> { { "ProductName", "GPSPlayer" }, { "WindowTitle", "GPSPlayer" },
                { "Icon", System.Drawing.SystemIcons.Application }, { "NeedStartForm", startPage } };
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                queue.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                Assert.True(done.WaitOne(30000), "the UI thread did not finish in time");
            }
            if (error != null)
                throw new Exception("on the UI thread", error);
        }

        /// <summary>
        /// Pumps the UI thread's messages for a while.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs action on the UI thread; each modal dialog it opens is handed to answer (or closed
        /// when answer is null or gives false). Returns the message (or title) of each dialog.
        /// </summary>
        public static List<string> WithDialogs(Action action, Func<Form, bool> answer = null)
        {
            List<string> texts = new List<string>();
            Run(() =>
            {
                List<Form> seen = new List<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (!form.Modal || !form.Visible || seen.Contains(form))
                            continue;
                        seen.Add(form);
                        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add(message != null ? (string)message.GetValue(form) : form.Text);
                        // Answered from the dialog's own message loop, where this timer goes on
                        // ticking for any dialog that the answer opens.
                        Form dialog = form;
                        dialog.BeginInvoke((Action)(() =>
                        {
                            if (message != null || answer == null || !answer(dialog))
                                dialog.Close();
                        }));
                        break;
                    }
                };
                timer.Start();
                try { action(); }
                finally { timer.Dispose(); }
            });
            return texts;
        }

        /// <summary>
        /// The main window as WindowLayoutManager hands it out, shown over the test's video list
        /// folder; the map and G-sensor windows open beside it.
        /// </summary>
        public static MainForm MainWindow()
        {
            MainForm main = null;
            Run(() =>
            {
                main = AppCore.WindowLayoutManager.GetInstance().GetMainForm();
                if (!main.Visible)
                {
                    main.basedir = Clips.Folder("basedir");
                    main.Show();
                    Pump(200);
                }
            });
            return main;
        }

        /// <summary>
        /// Drops the windows of the layout manager, so that the next one starts afresh.
        /// </summary>
        public static void ResetWindows()
        {
            FieldInfo instance = typeof(AppCore.WindowLayoutManager).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic);
            AppCore.WindowLayoutManager manager = (AppCore.WindowLayoutManager)instance.GetValue(null);
            if (manager != null)
            {
                Field<Form>(manager, "_mapForm")?.Dispose();
                Field<Form>(manager, "_gSensorForm")?.Dispose();
                Field<Form>(manager, "_mainForm")?.Dispose();
            }
            instance.SetValue(null, null);
        }

        /// <summary>
        /// Makes the video list hold just these clips, dropped on the window, and double-clicks
        /// the first one. Returns the messages shown meanwhile.
        /// </summary>
        public static List<string> Play(MainForm main, params string[] clips)
        {
            return WithDialogs(() =>
            {
                File.Delete(Path.Combine(main.basedir, "videos.xml"));
                Field<AxWMPLib.AxWindowsMediaPlayer>(main, "axWindowsMediaPlayer1").Ctlcontrols.stop();
                main.GetType().GetField("currentPlayMovie", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, -1);
                Drop(main, clips);
                DoubleClickOn(main, 0);
            });
        }

        /// <summary>
        /// Drops files or folders on the window, as the desktop does.
        /// </summary>
        public static void Drop(MainForm main, params string[] paths)
        {
            Call(main, "listBoxVideos_DragDrop", main, new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
        }

        public static void DoubleClickOn(MainForm main, int index)
        {
            ListBox list = Field<ListBox>(main, "listBoxVideos");
            list.ClearSelected();
            list.SelectedIndex = index;
            Call(main, "listBoxVideos_DoubleClick", list, EventArgs.Empty);
        }

        public static MouseEventArgs Click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
