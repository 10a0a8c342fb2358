using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RankSystem.Tests
{
    /// <summary>
    /// Runs a form test on a thread of its own and pumps its messages while waiting.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Under the test host Mono has no entry assembly, so its settings provider misses the
        /// test's config file: hand the program's settings over from that file.
        /// </summary>
        static Ui()
        {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Helper).Assembly
                .GetType("RankSystem.Properties.Settings").GetProperty("Default").GetValue(null);
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/RankSystem.Properties.Settings");
            foreach (SettingElement setting in section.Settings)
            {
                settings[setting.Name] = setting.Value.ValueXml.InnerText;
            }
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public static void WaitFor(Func<bool> done, string what, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Closes every message box shown from now on, on any thread, and keeps its text.
        /// </summary>
        public static List<string> AnswerMessageBoxes()
        {
            List<string> texts = new List<string>();
            FieldInfo text = typeof(MessageBox).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            System.Threading.Timer timer = null;
            timer = new System.Threading.Timer(_ =>
            {
                GC.KeepAlive(timer);
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    lock (texts)
                    {
                        if (texts.Count > 0 && ReferenceEquals(box.Tag, texts)) continue;
                        box.Tag = texts;
                        texts.Add((string)text.GetValue(box));
                    }
                    box.BeginInvoke(new MethodInvoker(box.Close));
                }
            }, null, 100, 100);
            return texts;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
