using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using Xunit;

namespace RankSystem.Tests
{
    public class ImportSearchTests : IDisposable
    {
        // The test host's start-up folder holds the saved runs: leave none behind.
        public void Dispose()
        {
            File.Delete(SavedRun("www.hengda-valve.example"));
            File.Delete(SavedRun("lvyuan-tea.example"));
        }

        // Where FrmImportSearch saves a run and reads the last one.
        static string SavedRun(string domain)
        {
            return Application.StartupPath + "\\xml\\import\\" + domain + ".xml";
        }

        static string[][] Search(FrmImportSearch page, params string[] engines)
        {
            // chk_baidu starts ticked, so it is cleared first and only the named engines stay
            // ticked; the no-engine test clears it alone.
            Ui.Find<SkinCheckBox>(page, "chk_baidu").Checked = false;
            foreach (string engine in engines) Ui.Find<SkinCheckBox>(page, engine).Checked = true;
            Ui.Find<SkinButton>(page, "btn_kstj").PerformClick();
            // Waits for the end-of-run text. A cancelled run shows 查询已被取消 instead, so this helper
            // suits only runs that finish.
            Ui.WaitFor(() => Ui.Find<Label>(page, "label_jc").Text == "查询完成", "the search to end");
            return Rows(page);
        }

        static string[][] Rows(FrmImportSearch page)
        {
            return Ui.Find<SkinDataGridView>(page, "DataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToArray();
        }

        static string[] Row(string[][] rows, string keyword, string engine)
        {
            // Single fails the test if the keyword and engine pair is missing or appears twice.
            return rows.Single(r => r[0] == keyword && r[1] == engine);
        }

        static void SaveOldRun(string domain, params object[][] rows)
        {
            DataTable old = new DataTable();
            old.Columns.Add("Keyword");
            old.Columns.Add("SearchName");
            old.Columns.Add("Rank", typeof(int));
            foreach (object[] row in rows) old.Rows.Add(row);
            // Backslashes become slashes so GetDirectoryName finds the xml\import folder even
            // where '/' is the only separator. The folder is created before WriteToXml writes the
            // table into it.
            Directory.CreateDirectory(Path.GetDirectoryName(SavedRun(domain).Replace('\\', '/')));
            Assert.True(UnitUtility.WriteToXml(old, SavedRun(domain)));
        }

        [Fact]
        public void AFirstRunFillsTheGridSavesItAndHidesTheUnranked()
        {
            File.Delete(SavedRun("www.hengda-valve.example"));
            Ui.Run(() =>
            {
                FrmImportSearch page = Ui.LogIn("hengda", "hd2026", "www.hengda-valve.example");
                string[][] rows = Search(page, "chk_baidu", "chk_360");

                // Five keywords for this domain times two engines give 10 rows.
                Assert.Equal(10, rows.Length);
                Assert.Equal(new[] { "不锈钢阀门", "百度", "第2页第2个", "→", "15", "12" }, Row(rows, "不锈钢阀门", "百度"));
                Assert.Equal(new[] { "不锈钢阀门", "360", "第2页第2个", "→", "15", "-" }, Row(rows, "不锈钢阀门", "360"));
                Assert.Equal(new[] { "球阀厂家", "百度", "第1页第1个", "→", "5", "1" }, Row(rows, "球阀厂家", "百度"));
                Assert.Equal(new[] { "闸阀", "百度", "50名以外", "→", "3", "3" }, Row(rows, "闸阀", "百度"));
                // label_info counts keyword and engine pairs (5 × 2 = 10) and still names the last
                // one after the run ends.
                Assert.Equal("共10个词，正在查询第10个", Ui.Find<Label>(page, "label_info").Text);
                Assert.True(Ui.Find<SkinButton>(page, "btn_kstj").Visible);

                DataTable saved = UnitUtility.ReadFromXml(SavedRun("www.hengda-valve.example"));
                Assert.Equal(10, saved.Rows.Count);
                // The saved run keeps plain numbers rather than the grid's text: rank 12 as "12"
                // and an unranked keyword as "0".
                Assert.Equal("12", saved.Select("Keyword='不锈钢阀门' and SearchName='360'").Single()["Rank"]);
                Assert.Equal("0", saved.Select("Keyword='闸阀' and SearchName='百度'").Single()["Rank"]);

                SkinCheckBox hide = Ui.Find<SkinCheckBox>(page, "ck_rankgl");
                hide.Checked = true;
                // DataGridView.Rows holds hidden rows too. The count falling from 10 to 8 shows
                // that ck_rankgl takes the two 50名以外 rows out of the grid, and unticking brings
                // them back.
                Assert.Equal(8, Rows(page).Length);
                Assert.DoesNotContain(Rows(page), r => r[2] == "50名以外");
                hide.Checked = false;
                Assert.Equal(10, Rows(page).Length);
            });
        }

        [Fact]
        public void TheTrendComparesWithTheLastRun()
        {
            SaveOldRun("www.hengda-valve.example",
                new object[] { "不锈钢阀门", "百度", 15 },
                new object[] { "蝶阀价格", "百度", 1 },
                new object[] { "闸阀", "百度", 12 },
                new object[] { "球阀厂家", "百度", 1 },
                new object[] { "不锈钢阀门", "360", 0 });
            Ui.Run(() =>
            {
                string[][] rows = Search(Ui.LogIn("hengda", "hd2026", "www.hengda-valve.example"), "chk_baidu", "chk_360");
                // Trend is the last rank minus the new one, with a rank of 0 counting as 50. 15 to
                // 12 gives ↑ 3, 1 to 3 gives ↓ 2, and 12 to unranked gives 12 − 50, ↓ 38. Unranked
                // to 12 gives ↑ 38. An equal rank, or a keyword with no last run (止回阀), gives →.
                Assert.Equal("↑ 3", Row(rows, "不锈钢阀门", "百度")[3]);
                Assert.Equal("↓ 2", Row(rows, "蝶阀价格", "百度")[3]);
                Assert.Equal("↓ 38", Row(rows, "闸阀", "百度")[3]);
                Assert.Equal("→", Row(rows, "球阀厂家", "百度")[3]);
                Assert.Equal("→", Row(rows, "止回阀", "百度")[3]);
                Assert.Equal("↑ 38", Row(rows, "不锈钢阀门", "360")[3]);
            });
        }

        [Fact]
        public void AKeywordHoldingAQuoteFindsItsLastRun()
        {
            SaveOldRun("lvyuan-tea.example", new object[] { "Lu'an Guapian", "百度", 5 });
            Ui.Run(() =>
            {
                string[][] rows = Search(Ui.LogIn("lvyuan", "lv8888", "lvyuan-tea.example"), "chk_baidu");
                Assert.Equal(4, rows.Length);
                // The apostrophe is the quote character of DataTable.Select filters like those
                // above, yet the last run is still found; 5 then 3 gives ↑ 2.
                Assert.Equal(new[] { "Lu'an Guapian", "百度", "第1页第3个", "↑ 2", "3", "3" }, Row(rows, "Lu'an Guapian", "百度"));
            });
        }

        [Fact]
        public void CancelStopsBetweenKeywords()
        {
            Ui.Run(() =>
            {
                FrmImportSearch page = Ui.LogIn("hengda", "hd2026", "www.hengda-valve.example");
                // With chk_baidu ticked from the start, nine engines are ticked. Five keywords
                // times nine make 45 rows for a full run, the bound checked below.
                foreach (string engine in new[] { "chk_360", "chk_sogou", "chk_bing", "chk_youdao", "chkm_uc", "chkm_baidu", "chkm_360", "chkm_sogou" })
                    Ui.Find<SkinCheckBox>(page, engine).Checked = true;
                Ui.Find<SkinButton>(page, "btn_kstj").PerformClick();
                Ui.WaitFor(() => Rows(page).Length > 0, "the first row");
                Ui.Find<SkinButton>(page, "btn_qxcx").PerformClick();

                Label state = Ui.Find<Label>(page, "label_jc");
                Assert.Equal("查询已被取消", state.Text);
                // A cancelled run is still saved; the wait ends once its file exists.
                Ui.WaitFor(() => File.Exists(SavedRun("www.hengda-valve.example").Replace('\\', '/')), "the run to be saved");
                DateTime end = DateTime.Now.AddSeconds(2);
                // Two seconds for any search still running to end, after which the label must
                // still read cancelled rather than being overwritten.
                Ui.WaitFor(() => DateTime.Now > end, "the tasks to settle");
                Assert.Equal("查询已被取消", state.Text);
                Assert.True(Rows(page).Length < 45);
                Assert.True(Ui.Find<SkinButton>(page, "btn_kstj").Visible);
            });
        }

        [Fact]
        public void NoEngineOrNoKeywordsShowsWhyAndEnds()
        {
            Ui.Run(() =>
            {
                FrmImportSearch page = Ui.LogIn("xinchuang", "xc1234", "xinchuang-tech.example");
                Ui.Find<SkinCheckBox>(page, "chk_baidu").Checked = false;
                Ui.Find<SkinButton>(page, "btn_kstj").PerformClick();
                Ui.WaitFor(() => Ui.Messages.Count == 1, "the engine message");
                Assert.Equal("必须选择一个搜索引擎查询", Ui.Messages[0]);
                // label_jc keeps its starting text, so no search began.
                Assert.Equal("数据等待检测", Ui.Find<Label>(page, "label_jc").Text);

                Ui.Find<SkinCheckBox>(page, "chk_baidu").Checked = true;
                Ui.Find<SkinButton>(page, "btn_kstj").PerformClick();
                // This domain has no imported keywords. The service's description is shown, and
                // the run ends as cancelled with an empty grid.
                Ui.WaitFor(() => Ui.Messages.Count == 2 && Ui.Find<Label>(page, "label_jc").Text == "查询已被取消", "the service's answer");
                Assert.Equal("该域名没有导入的关键词", Ui.Messages[1]);
                Assert.True(Ui.Find<SkinButton>(page, "btn_kstj").Visible);
                Assert.Empty(Rows(page));

                TestConfig.WithServiceAt(TestConfig.Unreachable, () =>
                {
                    Ui.Find<SkinButton>(page, "btn_kstj").PerformClick();
                    Ui.WaitFor(() => Ui.Messages.Count == 3 && Ui.Find<Label>(page, "label_jc").Text == "查询已被取消", "the unreachable service's message");
                });
                // Messages pile up over the test, so the third is the one for the unreachable
                // service.
                Assert.StartsWith("未读取到关键词信息", Ui.Messages[2]);
            });
        }

        [Fact]
        public void RankReadsAsPageAndPosition()
        {
            Ui.Run(() =>
            {
                FrmImportSearch page = new FrmImportSearch();
                page.Show();
                page.AddSearchKey("a");
                foreach (int rank in new[] { 23, 20, 0 })
                    page.AddRank(new Rank.KeywordBasex { Keyword = "k" + rank, SearchName = "百度", Rank = rank, TopCount = "1" });
                // Ten results a page: rank 23 is page (23 − 1) / 10 + 1 = 3, place (23 − 1) % 10 +
                // 1 = 3. Rank 20 is page 2, place 10, and 0 reads as beyond the first 50.
                Assert.Equal(new[] { "第3页第3个", "第2页第10个", "50名以外" }, Rows(page).Select(r => r[2]));
            });
        }
    }
}
