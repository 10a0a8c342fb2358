/*
 * Drives the real login window end to end on a UI thread that Ui.Run starts, with message boxes
 * answered and recorded by Ui's dialog timer. One test ticks "remember" on a successful login and
 * then checks three things: the main window with its import-search page opens, Helper.User holds
 * the account's order data, and baseinfo.ini plus the config carry the login into a fresh
 * WebLogin. The other test shows that an empty user, a wrong password and an unreachable service
 * each raise a message and leave the login window up with no main window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using Xunit;

namespace RankSystem.Tests
{
    public class LoginTests
    {
        // The path WebLogin reads and writes.
        static readonly string IniPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Set\\baseinfo.ini";

        [Fact]
        public void ARememberedLoginOpensTheMainWindowAndFillsTheNextLogin()
        {
            // Removing the ini first means no earlier remembered login can prefill the boxes or
            // tick the checkbox.
            File.Delete(IniPath);
            Ui.Run(() =>
            {
                WebLogin login = Ui.ShowLogin("hengda", "hd2026", "www.hengda-valve.example");
                // Ticking ck_dl is what gets user, password and domain written to baseinfo.ini,
                // which the fresh window at the end reads back.
                Ui.Find<SkinCheckBox>(login, "ck_dl").Checked = true;
                Ui.Find<Button>(login, "buttonLogin").PerformClick();

                // The login completes while messages are pumped, so the main window has to be
                // waited for rather than looked up right after the click.
                Ui.WaitFor(() => Application.OpenForms.OfType<FrmMain>().Any(), "the main window");
                FrmMain main = Application.OpenForms.OfType<FrmMain>().Single();
                Ui.WaitFor(() => !login.Visible && main.Controls.Find("FrmImportSearch", true).Any(), "the import-search page");
                Assert.Equal("www.hengda-valve.example", Helper.User.Domain);
                Assert.Equal(1, Helper.User.CmsType);
                Assert.Equal("温州恒达阀门有限公司", Helper.User.Order_CompanyName);
                Assert.Equal("2026-03-01", Helper.User.Order_AddDate);
                Assert.Equal("2027-02-28", Helper.User.Order_EndDate);
                Assert.Equal("3", Helper.User.ServerID);

                IniFile ini = new IniFile(IniPath);
                Assert.Equal("hengda", ini.IniReadValue("baseinfo", "login1"));
                // The stored password differs from the typed one, yet the next window shows
                // "hd2026" again, so it is kept in a form WebLogin can turn back.
                Assert.NotEqual("hd2026", ini.IniReadValue("baseinfo", "login2"));
                Assert.Equal("www.hengda-valve.example", ini.IniReadValue("baseinfo", "domain"));
                Assert.Equal("www.hengda-valve.example", UnitUtility.GetConfig("Domain"));

                WebLogin next = new WebLogin();
                next.Show();
                // Pumping once lets the new window's load handlers fill its boxes before they are
                // read.
                Application.DoEvents();
                Assert.Equal("hengda", Ui.Find<SkinTextBox>(next, "text_userId").Text);
                Assert.Equal("hd2026", Ui.Find<SkinTextBox>(next, "text_Pwd").Text);
                Assert.Equal("www.hengda-valve.example", Ui.Find<SkinTextBox>(next, "text_domain").Text);
                Assert.True(Ui.Find<SkinCheckBox>(next, "ck_dl").Checked);
            });
            // Deleted again so the remembered login doesn't leak into later runs.
            File.Delete(IniPath);
        }

        [Fact]
        public void AnEmptyBoxOrAWrongPasswordShowsWhyAndStays()
        {
            Ui.Run(() =>
            {
                WebLogin login = Ui.ShowLogin("", "hd2026", "hengda-valve.example");
                Ui.Find<Button>(login, "buttonLogin").PerformClick();
                // The box is closed by Ui's timer, which stores its text in Messages; the count
                // tells each message apart.
                Ui.WaitFor(() => Ui.Messages.Count == 1, "the empty-user message");
                Assert.Equal("用户名不能为空", Ui.Messages[0]);

                Ui.Find<SkinTextBox>(login, "text_userId").Text = "hengda";
                Ui.Find<SkinTextBox>(login, "text_Pwd").Text = "wrong";
                Ui.Find<Button>(login, "buttonLogin").PerformClick();
                Ui.WaitFor(() => Ui.Messages.Count == 2, "the service's answer");
                Assert.Equal("密码错误", Ui.Messages[1]);

                // The service address is swapped only while the body runs and is put back even if
                // the wait times out, so the wait sits inside to make the click use the dead
                // address.
                TestConfig.WithServiceAt(TestConfig.Unreachable, () =>
                {
                    Ui.Find<Button>(login, "buttonLogin").PerformClick();
                    Ui.WaitFor(() => Ui.Messages.Count == 3, "the unreachable service's message");
                });
                Assert.StartsWith("登录失败", Ui.Messages[2]);
                Application.DoEvents();
                // After all three failures the login stays visible and FrmMain was never opened.
                Assert.True(login.Visible);
                Assert.Empty(Application.OpenForms.OfType<FrmMain>());
            });
        }
    }
}
