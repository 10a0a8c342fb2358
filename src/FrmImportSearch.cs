/*
 * Runs a batch rank check for the current user's domain. The start click launches a background
 * thread, which fetches a comma-separated keyword string from the rank web service. It pairs each
 * keyword with every engine whose box is ticked and deals the pairs round-robin to three tasks
 * that query SearchService. Each result goes through AddRank, which compares it with the previous
 * run's XML file to build a trend arrow, marshals a row onto the grid, and appends to resultTable
 * (saved as the next run's XML) and nowTable (the display copy the hide-unranked option rebuilds
 * the grid from). flagthread is shared by the UI and the workers: CancelSearch clears it, the
 * workers stop before their next keyword, and the completion update is skipped.
 * FrmImportSearch_Load must run before a search, because it creates the columns both tables are
 * filled by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using static RankSystem.Rank;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HtmlService.SearchEngine;
using RankSystem.RankService;

namespace RankSystem
{
    /// <summary>
    /// 导入查询类
    /// </summary>
    public partial class FrmImportSearch : Form
    {
        /// <summary>
        /// Read by all three worker tasks and by the completion callback; RunWork sets it true at
        /// the start of each run and only CancelSearch sets it false.
        /// </summary>
        bool flagthread = true;//线程结束标志
        /// <summary>
        /// Incremented with Interlocked because the three tasks report results concurrently; its
        /// value fills the {0} slot of showinfo.
        /// </summary>
        int searchcount=0;//已查询个数
        /// <summary>
        /// Format string built by AddSearchKey with the total pair count; AddRank fills in the
        /// running count.
        /// </summary>
        string showinfo;//显示信息
        DataTable resultTable = new DataTable();//用于在本地存储的结果集
        DataTable nowTable = new DataTable();//用于在界面展示的结果集
        /// <summary>
        /// Holds the previous run's saved resultTable, loaded at the start of RunWork; AddRank
        /// looks up the old rank by engine name and keyword to compute the trend.
        /// </summary>
        DataTable oldTable = new DataTable();//用于读取的缓存数据
        /// <summary>
        /// Static, so the MustSearch and ssName values set by RunWork are shared by every instance
        /// of this form; AddSearchKey reads them to decide which engines each keyword is paired
        /// with.
        /// </summary>
        public static ArrayClass ArrayClass = new ArrayClass();//集合对象
        public FrmImportSearch()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 开始查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_kstj_Click(object sender, EventArgs e)
        {
            // At least one of the nine boxes must be ticked; the Yahu entry in ArrayClass has no
            // box here, so it never counts.
            if (chk_baidu.Checked == false && chk_bing.Checked == false && chk_360.Checked == false && chk_sogou.Checked == false && chk_youdao.Checked == false && chkm_baidu.Checked == false && chkm_360.Checked == false && chkm_sogou.Checked == false && chkm_uc.Checked == false)
            {
                CCWin.MessageBoxEx.Show("必须选择一个搜索引擎查询", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Switches the UI into its running state; btn_qxcx sits at the same location and size
            // as btn_kstj, so toggling Visible swaps the two in place.
            pic_search.Image = Properties.Resources.wait;
            label_jc.Text = "正在进行数据检测...";
            label_jc.Text = "开始提取关键词信息...";
            btn_kstj.Visible = false;
            btn_qxcx.Visible = true;
            // The grid is cleared on the UI thread before the worker starts adding rows to it.
            DataGridView1.Rows.Clear();
            // The thread is kept in a field so GetKeyWordTable can abort it; IsBackground lets the
            // process exit without waiting for it.
            MyThread = new Thread(new ThreadStart(RunWork));
            MyThread.IsBackground = true;
            MyThread.Start();
        }
        Thread MyThread = null;
        /// <summary>
        /// 数据处理
        /// </summary>
        public void RunWork()
        {
            // One XML file per domain; it is read here, before the tables are cleared, and the
            // same path is overwritten with this run's results after all tasks finish.
            string path = Application.StartupPath + "\\xml\\import\\" + Helper.User.Domain + ".xml";
            oldTable = UnitUtility.ReadFromXml(path);
            searchcount = 0;
            flagthread = true;
            resultTable.Clear();
            nowTable.Clear();
            //设置需要查询的搜索引擎
            ArrayClass.Baidu.MustSearch = false;
            ArrayClass.S360.MustSearch = false;
            ArrayClass.Sogou.MustSearch = false;
            ArrayClass.Bing.MustSearch = false;
            ArrayClass.Yahu.MustSearch = false;
            ArrayClass.Youdao.MustSearch = false;

            ArrayClass.M_UC.MustSearch = false;
            ArrayClass.M_Baidu.MustSearch = false;
            ArrayClass.M_Sogou.MustSearch = false;
            ArrayClass.M_360.MustSearch = false;

            if (chk_baidu.Checked) ArrayClass.Baidu.MustSearch = true;
            if (chk_360.Checked) ArrayClass.S360.MustSearch = true;
            if (chk_sogou.Checked) ArrayClass.Sogou.MustSearch = true;
            if (chk_bing.Checked) ArrayClass.Bing.MustSearch = true;
            if (chk_youdao.Checked) ArrayClass.Youdao.MustSearch = true;

            if (chkm_uc.Checked) ArrayClass.M_UC.MustSearch = true;
            if (chkm_baidu.Checked) ArrayClass.M_Baidu.MustSearch = true;
            if (chkm_360.Checked) ArrayClass.M_360.MustSearch = true;
            if (chkm_sogou.Checked) ArrayClass.M_Sogou.MustSearch = true;

            //调用接口,获取关键词
            string keywords = GetKeyWordTable();
            // An empty string also arrives here when the service reports success with an empty
            // description; CancelSearch restores the buttons before the message is queued.
            if (keywords == "")
            {
                this.Invoke(new MethodInvoker(CancelSearch));
                this.BeginInvoke(new Action(() =>
                {
                    CCWin.MessageBoxEx.Show("未读取到关键词信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CancelSearch();   
                }));
                return;
            }
            
            this.label_jc.Invoke(new MethodInvoker(() =>
            {
                label_jc.Text = "关键词信息提取成功";
            }
            ));
            //关键词拼接搜索引擎
            ArrayClass.Baidu.ssName = "百度";
            ArrayClass.S360.ssName = "360";
            ArrayClass.Sogou.ssName = "搜狗";
            ArrayClass.Bing.ssName = "必应";
            ArrayClass.Yahu.ssName = "雅虎";
            ArrayClass.Youdao.ssName = "有道";
            ArrayClass.M_UC.ssName = "UC神马";
            ArrayClass.M_Baidu.ssName = "百度移动";
            ArrayClass.M_360.ssName = "360移动";
            ArrayClass.M_Sogou.ssName = "搜狗移动";
            // The list is keyword-major: for keywords a and b with Baidu and Bing ticked, the
            // order is a/百度, a/必应, b/百度, b/必应.
            List<KeywordBasex> kwlist = AddSearchKey(keywords);
            this.label_jc.Invoke(new MethodInvoker(() =>
            {
                label_jc.Text = "开始进行数据查询...";
            }
            ));
            //任务分3组并行查询
            List<KeywordBasex> KeywordList1 =new List<KeywordBasex>();
            List<KeywordBasex> KeywordList2 = new List<KeywordBasex>();
            List<KeywordBasex> KeywordList3 = new List<KeywordBasex>();
            // Round-robin split by position: n = 1, 4, 7 go to list 1, n = 2, 5 to list 2, and n =
            // 3, 6 to list 3, so 7 pairs split 3/2/2.
            int n = 0;
            foreach (var item in kwlist)
            {
                n++;
                if (n % 3 == 1)
                {
                    KeywordList1.Add(item);
                }
                else if (n % 3 == 2)
                {
                    KeywordList2.Add(item);
                }
                else
                {
                    KeywordList3.Add(item);
                }
            }
            Task taskA = new Task(() => GetRanks(KeywordList1));
            Task taskB = new Task(() => GetRanks(KeywordList2));
            Task taskC = new Task(() => GetRanks(KeywordList3));
            taskA.Start();
            taskB.Start();
            taskC.Start();
            // Blocks only this background thread; the UI stays responsive while the tasks run, and
            // each task reports through AddRank.
            Task.WaitAll(taskA, taskB, taskC);
            // The directory is created on demand because WriteToXml writes into it.
            path = Application.StartupPath + "\\xml\\import";
            if (!Directory.Exists(path))
            {
                DirectoryInfo folder = new DirectoryInfo(path);
                folder.Create();
            }
            path = Application.StartupPath + "\\xml\\import\\" + Helper.User.Domain + ".xml";//当前路径
            // Written after WaitAll whether or not the run was cancelled, so whatever rows were
            // collected become the comparison data for the next run.
            UnitUtility.WriteToXml(resultTable, path);//存储结果
            //结束动画（取消的查询已由CancelSearch结束）
            this.BeginInvoke(new Action(() =>
            {
                if (!flagthread) return;
                label_jc.Text = "查询完成";
                btn_kstj.Visible = true;
                btn_qxcx.Visible = false;
                pic_search.Image = Properties.Resources.tijian01;
            }));
        }
        /// <summary>
        ///  调用接口,通过域名获取关键词
        /// </summary>
        /// <returns></returns>
        public string GetKeyWordTable()
        {
            try
            {
                // Asks the service for the domain's keywords and expects a JSON object with
                // "result" and "description"; on success, description holds the comma-separated
                // keyword string.
                RankService.RankService rankservice = new RankService.RankService();
                rankservice.Url = Helper.RankService_URL;
                string str = rankservice.GetImportLongWord(Helper.User.Domain);//调用接口
                ResultInfo resultInfo = new ResultInfo();
                JObject jsonData = JsonConvert.DeserializeObject(str) as JObject;
                resultInfo.description = jsonData["description"].ToString();//结果描述
                resultInfo.result = jsonData["result"].ToString();//返回值
                if (resultInfo.result == "true")//成功返回
                {
                    return resultInfo.description;//返回接口的数据集
                }
                else
                {
                    // This branch shows the service's own reason, queues CancelSearch onto the UI
                    // thread because it touches controls, and then aborts the worker.
                    CCWin.MessageBoxEx.Show(resultInfo.description, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.BeginInvoke(new Action(() =>
                    {
                        CancelSearch();
                    }));
                    MyThread.Abort();
                    return "";
                }
            }
            catch (Exception ex)
            {
                // The else branch's abort passes through here too, after it has shown its reason.
                if (!(ex is ThreadAbortException))
                {
                    CCWin.MessageBoxEx.Show("未读取到关键词信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Reached for any failure, such as an unreachable service, a non-JSON reply or a
                // missing key; the UI reset is queued with BeginInvoke so this thread does not
                // wait before aborting.
                this.BeginInvoke(new Action(() =>
                {
                    CancelSearch();
                }));
                MyThread.Abort();
                return "";
            }
        }
        /// <summary>
        /// 取消查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_qxcx_Click(object sender, EventArgs e)
        {
            // Cancelling only clears the flag and resets the UI; RunWork still runs to its end,
            // saves the partial results and skips its final UI update.
            CancelSearch();
        }
        /// <summary>
        /// 取消查询
        /// </summary>
        public void CancelSearch()
        {
            // Workers check this before each keyword, so a query already in flight finishes and
            // its row is still added after cancellation.
            flagthread = false;
            btn_kstj.Visible = true;
            btn_qxcx.Visible = false;
            label_jc.Text = "查询已被取消";
            pic_search.Image = Properties.Resources.tijian01;
        }
        /// <summary>
        /// 将关键词拼接上所选搜索引擎
        /// </summary>
        /// <param name="keywords">逗号分隔的关键词字符串</param>
        /// <returns></returns>
        public List<Rank.KeywordBasex> AddSearchKey(string keywords)
        {
            List<Rank.KeywordBasex> kwlist = new List<Rank.KeywordBasex>();
            try
            {
                // Empty entries are kept, so "a,,b" yields three keywords, including an empty one
                // that is still paired with each ticked engine.
                string[] arr = keywords.Split(new char[] { ',' });
                List<SearchConfig> APIList = new List<SearchConfig>();
                APIList.Add(ArrayClass.Baidu);
                APIList.Add(ArrayClass.S360);
                APIList.Add(ArrayClass.Sogou);
                APIList.Add(ArrayClass.Bing);
                APIList.Add(ArrayClass.Yahu);
                APIList.Add(ArrayClass.Youdao);
                APIList.Add(ArrayClass.M_UC);
                APIList.Add(ArrayClass.M_Baidu);
                APIList.Add(ArrayClass.M_360);
                APIList.Add(ArrayClass.M_Sogou);
                string site = Helper.User.Domain;
                foreach (string keyword in arr)
                {
                    foreach (var api in APIList)
                    {
                        // Only engines flagged by RunWork are paired; ssName was set just before
                        // this call, so SearchName always carries the display name.
                        if (api.MustSearch)
                        {
                            KeywordBasex t = new KeywordBasex();
                            t.Keyword = keyword;
                            t.Site = site;
                            t.SearchName = api.ssName;
                            kwlist.Add(t);
                        }
                    }
                }
                // For example, 4 keywords with 2 engines ticked gives a total of 8 in the message.
                showinfo = "共" + kwlist.Count() + "个词，正在查询第{0}个";
                return kwlist;
            }
            catch (Exception)
            {
                // Any failure while splitting or pairing returns null instead of a partial list.
                return null;
            }
        }
        /// <summary>
        /// 查询的主要方法
        /// </summary>
        /// <param name="kwlist">关键词的列表</param>
        public void GetRanks(List<KeywordBasex> kwlist)
        {
            // Each task creates its own SearchService, so the three lists are queried with
            // separate instances.
            SearchService searchservice = new SearchService();
            foreach (KeywordBasex query in kwlist)
            {
                // Stops this task's loop at the next keyword once the search has been cancelled.
                if (!flagthread) break;
                SearchResult sr = new SearchResult();
                //根据搜索引擎名称进行查询
                try
                {
                    // Names with no case, such as 雅虎, leave sr as the fresh SearchResult created
                    // above.
                    switch (query.SearchName)
                    {
                        case "百度":
                            // Only the Baidu call is passed EngineBase.MaxResults; the other
                            // engine calls take just the keyword and site.
                            sr = searchservice.GetRank(query.Keyword, query.Site, EngineBase.MaxResults);
                            break;
                        case "360":
                            sr = searchservice.GetRank360(query.Keyword, query.Site);
                            break;
                        case "搜狗":
                            sr = searchservice.GetRankSougo(query.Keyword, query.Site);
                            break;
                        case "必应":
                            sr = searchservice.GetRankBing(query.Keyword, query.Site);
                            break;
                        case "有道":
                            sr = searchservice.GetRankYoudao(query.Keyword, query.Site);
                            break;
                        case "UC神马":
                            sr = searchservice.M_GetRank_UC(query.Keyword, query.Site);
                            break;
                        case "百度移动":
                            sr = searchservice.M_GetRank_Baidu(query.Keyword, query.Site);
                            break;
                        case "搜狗移动":
                            sr = searchservice.M_GetRank_Sogou(query.Keyword, query.Site);
                            break;
                        case "360移动":
                            sr = searchservice.M_GetRank_360(query.Keyword, query.Site);
                            break;
                        default:
                            break;
                    }
                    KeywordBasex item = new KeywordBasex();
                    item.SearchName = query.SearchName;
                    item.Site = query.Site;
                    item.Keyword = query.Keyword;
                    item.Rank = sr.Rank;
                    item.RecordCount = sr.RecordCount;
                    // Only Baidu results carry a TopCount value; every other engine shows "-" in
                    // the 独立网站数 column.
                    if (query.SearchName == "百度")
                    {
                        item.TopCount = sr.TopCount.ToString();
                    }
                    else
                    {
                        item.TopCount = "-";
                    }
                    //生成结果集
                    AddRank(item);
                }
                catch (Exception)
                {
                    // When an engine call throws, sr still holds the fresh SearchResult, so the
                    // failed pair is recorded with that object's values instead of being dropped.
                    KeywordBasex item = new KeywordBasex();
                    item.SearchName = query.SearchName;
                    item.Site = query.Site;
                    item.Keyword = query.Keyword;
                    item.Rank = sr.Rank;
                    item.RecordCount = sr.RecordCount;
                    if (query.SearchName == "百度")
                    {
                        item.TopCount = sr.TopCount.ToString();
                    }
                    else
                    {
                        item.TopCount = "-";
                    }
                    AddRank(item);
                }
            }
        }
        /// <summary>
        /// 生成结果集
        /// </summary>
        /// <param name="item">单条数据</param>
        public void AddRank(KeywordBasex item)
        {
            // Called concurrently from the three tasks, hence the atomic increment.
            Interlocked.Increment(ref searchcount);
            // Invoke blocks the calling task until the UI thread has updated the label.
            label_info.Invoke(new MethodInvoker(() =>
            {
                label_info.Text = string.Format(showinfo, searchcount);
            }));
            string trend = "→";
            if (oldTable.Rows.Count > 0)
            {
                // Quotes are doubled to fit DataTable.Select filter syntax, so keyword O'Neil
                // becomes 'O''Neil'; a null keyword or engine is matched as empty text.
                DataRow row = oldTable.Select("SearchName='" + (item.SearchName ?? "").Replace("'", "''") + "' and Keyword='" + (item.Keyword ?? "").Replace("'", "''") + "'").FirstOrDefault();//精确匹配
                if (row != null)
                {
                    // A rank of 0 means the site was not found; the branches below handle it on
                    // either side of the comparison.
                    int oldrank = Convert.ToInt32(row["Rank"].ToString());
                    // Old 8, new 5 gives "↑ 3"; old 8, new 0 gives "↓" followed by MaxResults
                    // minus 8. A missing row or an equal rank keeps "→".
                    if (oldrank > item.Rank)
                    {
                        if (item.Rank == 0)
                        {
                            trend = "↓ " + (EngineBase.MaxResults - oldrank);
                        }
                        else
                        {
                            trend = "↑ " + (oldrank - item.Rank);
                        }
                    }
                    else if (oldrank < item.Rank)
                    {
                        // An old rank of 0 (not in the top 50) against a new positive rank is a
                        // rise measured up from 50: now ranked 12 shows "↑ 38".
                        trend = oldrank == 0 ? "↑ " + (EngineBase.MaxResults - item.Rank) : "↓ " + (item.Rank - oldrank);
                    }
                }
            }
            int rank = item.Rank;
            string rankstr = "";
            if (rank != 0)
            {
                // Ten results per page: rank 23 gives page 3, item 3; rank 20 gives page 2, item
                // 10, because a multiple of ten stays on the earlier page.
                rankstr = string.Format("第{0}页第{1}个", rank % 10 == 0 ? (rank / 10) : (rank / 10) + 1, rank % 10 == 0 ? 10 : rank % 10);
            }
            else
            {
                rankstr = "50名以外";
            }

            // The hide option is read when each row arrives; rows it skips still go into nowTable,
            // so unticking the option later brings them back.
            if (ck_rankgl.Checked == false || rank > 0)
            {
                DataGridView1.Invoke(new MethodInvoker(() =>
                {
                    string[] values = { item.Keyword, item.SearchName, rankstr, trend, item.RecordCount.ToString(),item.TopCount };
                    DataGridView1.Rows.Add(values);
                    // Moving CurrentCell to the new row keeps the grid scrolled to the latest
                    // result.
                    DataGridView1.CurrentCell = DataGridView1.Rows[DataGridView1.Rows.Count - 1].Cells[0];
                }));
            }

            // Both tables are locked because three tasks add rows at once, and DataTable does not
            // support concurrent writes.
            lock (resultTable)
            {
                DataRow dr = resultTable.NewRow();
                dr["Keyword"] = item.Keyword;
                dr["SearchName"] = item.SearchName;
                dr["Rank"] = item.Rank;
                resultTable.Rows.Add(dr);
            }

            lock (nowTable)
            {
                // Column order matches the grid's six columns, which lets ck_rankgl_CheckedChanged
                // copy ItemArray straight into grid rows.
                DataRow dr = nowTable.NewRow();
                dr["关键词"] = item.Keyword;
                dr["搜索引擎"] = item.SearchName;
                dr["排名结果"] = rankstr;
                dr["走势"] = trend;
                dr["搜索量"] = item.RecordCount.ToString();
                dr["独立网站数"] = item.TopCount;
                nowTable.Rows.Add(dr);
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmImportSearch_Load(object sender, EventArgs e)
        {
            // resultTable keeps only the fields persisted to XML and compared on the next run;
            // nowTable holds the formatted text shown in the grid.
            resultTable.Columns.Add("Keyword", typeof(string));
            resultTable.Columns.Add("SearchName", typeof(string));
            resultTable.Columns.Add("Rank", typeof(int));
            nowTable.Columns.Add("关键词", typeof(string));
            nowTable.Columns.Add("搜索引擎", typeof(string));
            nowTable.Columns.Add("排名结果", typeof(string));
            nowTable.Columns.Add("走势", typeof(string));
            nowTable.Columns.Add("搜索量", typeof(string));
            nowTable.Columns.Add("独立网站数", typeof(string));
            // Baidu starts ticked, so the at-least-one-engine check passes by default.
            chk_baidu.Checked = true;
        }
        private void DataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column index 3 is the 走势 trend column; header cells have RowIndex -1 and are
            // skipped.
            if (e.RowIndex != -1 && e.ColumnIndex == 3)
            {
                if (e.Value != null && e.Value.ToString() != "")
                {
                    // A rise is shown in red and a fall in green; "→" keeps the default colour.
                    if (e.Value.ToString().Contains("↑"))//上升图标
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (e.Value.ToString().Contains("↓"))//下降图标
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Green;
                    }
                }
            }
        }
        /// <summary>
        /// 导出结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Exports what the grid shows, so with the hide option ticked, unranked rows are left
            // out of the export.
            if (DataGridView1.RowCount == 0) return;
            UnitUtility.ExportExcel("导入查询排名", DataGridView1);
        }
        /// <summary>
        /// 隐藏无排名数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ck_rankgl_CheckedChanged(object sender, EventArgs e)
        {
            // The grid is rebuilt from nowTable, so toggling the option shows the rows collected
            // so far in either mode. A running search still adds rows, so nowTable is read under
            // its lock.
            lock (nowTable)
            {
                if (ck_rankgl.Checked == true)
                {
                    DataGridView1.Rows.Clear();
                    // Matches the exact text AddRank writes for rank 0, so changing that wording
                    // also means changing this filter.
                    DataRow[] data = nowTable.Select("排名结果 <> '50名以外'");
                    foreach (DataRow item in data)
                    {
                        DataGridView1.Rows.Add(item.ItemArray);
                    }
                }
                else
                {
                    DataGridView1.Rows.Clear();
                    foreach (DataRow item in nowTable.Rows)
                    {
                        DataGridView1.Rows.Add(item.ItemArray);
                    }
                }
            }
        }
    }
}
