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
            Run(() =>
            {
                // What Main hands to DoRun; the settings font is read from the test host's folder.
                App.AppResources.AboutInfo.SetProductInfo(new Dictionary<string, object> {
                    { "ProductName", "GPSPlayer" }, { "WindowTitle", "GPSPlayer" },
                    { "Icon", System.Drawing.SystemIcons.Application }, { "NeedStartForm", false } });
                string font = Path.Combine(Application.StartupPath, "Malgun_Gothic.ttf");
                if (!File.Exists(font))
                    File.Copy("Malgun_Gothic.ttf", font);
            });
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
                Assert.True(done.WaitOne(60000), "the UI thread did not finish in time");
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
                    timer.Stop();
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                    {
                        if (!form.Modal || !form.Visible || seen.Contains(form))
                            continue;
                        seen.Add(form);
                        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add(message != null ? (string)message.GetValue(form) : form.Text);
                        if (message != null || answer == null || !answer(form))
                            form.Close();
                    }
                    timer.Start();
                };
                timer.Start();
                try { action(); }
                finally { timer.Dispose(); }
            });
            return texts;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
                yield return form;
        }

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
