using System;
using System.Collections.Generic;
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
        public static void Run(Action body)
        {
            lock (Messages) Messages.Clear();
            SaveAs = null;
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
        /// The text of each message box, and the file name a save dialog offers, shown during the
        /// current Ui.Run; every one is answered.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// The file a save dialog shown during the current Ui.Run is to save as; null cancels it.
        /// </summary>
        public static string SaveAs;

        static readonly System.Threading.Timer answer = new System.Threading.Timer(_ => AnswerDialogs(), null, 100, 100);

        static void AnswerDialogs()
        {
            FieldInfo text = typeof(MessageBox).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Tag == null).ToList())
            {
                if (box.GetType().Name == "MessageBoxForm")
                {
                    box.Tag = Messages;
                    lock (Messages) Messages.Add((string)text.GetValue(box));
                    box.BeginInvoke(new MethodInvoker(box.Close));
                }
                else if (box.GetType().Name == "DialogForm")
                {
                    box.Tag = Messages;
                    string file = SaveAs;
                    box.BeginInvoke(new MethodInvoker(() =>
                    {
                        lock (Messages) Messages.Add(box.Controls.OfType<ComboBox>().Single(c => c.Text.StartsWith("导入查询排名")).Text);
                        if (file == null)
                        {
                            ((Button)box.CancelButton).PerformClick();
                            return;
                        }
                        box.Controls.OfType<ComboBox>().Single(c => c.Text.StartsWith("导入查询排名")).Text = file;
                        ((Button)box.AcceptButton).PerformClick();
                    }));
                }
            }
        }

        /// <summary>
        /// Shows a login window with its three boxes filled.
        /// </summary>
        public static WebLogin ShowLogin(string user, string password, string domain)
        {
            WebLogin login = new WebLogin();
            login.Show();
            Find<CCWin.SkinControl.SkinTextBox>(login, "text_userId").Text = user;
            Find<CCWin.SkinControl.SkinTextBox>(login, "text_Pwd").Text = password;
            Find<CCWin.SkinControl.SkinTextBox>(login, "text_domain").Text = domain;
            return login;
        }

        /// <summary>
        /// Logs in through WebLogin and gives the import-search page of the main window.
        /// </summary>
        public static FrmImportSearch LogIn(string user, string password, string domain)
        {
            Find<Button>(ShowLogin(user, password, domain), "buttonLogin").PerformClick();
            WaitFor(() => Application.OpenForms.OfType<FrmImportSearch>().Any(), "the import-search page");
            return Application.OpenForms.OfType<FrmImportSearch>().Single();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
