/*
 * Six PC engines, each giving its patterns and how the {1} value of its URL template moves between
 * pages. Baidu and Sogou set PageSize to 50 and Yahoo sets it to 100, so with MaxResults at 50
 * their searches end after the first page. Only Baidu, 360 and Sogou pass a snapshot pattern; the
 * others leave ShotAddress as "".
 */
namespace HtmlService.SearchEngine
{
    /// <summary>
    /// 百度：地址中rn设定每页条数，只取一页
    /// </summary>
    public class BaiduEngine : PcEngine
    {
        public BaiduEngine()
            : base("<h3 class=\"t\"><a href=\"(?<url>[^\"]+)\"",
                   "百度为您找到相关结果约(?<count>[\\d,]+)个",
                   "<th><a href=\"[^\"]*\">(?<word>[^<]+)</a></th>",
                   "<a href=\"(?<url>[^\"]+)\"[^>]*class=\"m\">百度快照</a>")
        {
        }

        protected override int PageSize
        {
            // Equal to MaxResults, so a second page is never requested: a full first page takes
            // position to 50, and a shorter one triggers the last-page break.
            get { return MaxResults; }
        }

        public override string PageValue(int page)
        {
            // Nothing varies per page, which works because only page 0 is ever fetched.
            return "";
        }
    }

    /// <summary>
    /// 360：pn为页码，从1开始
    /// </summary>
    public class SoEngine : PcEngine
    {
        public SoEngine()
            : base("<h3 class=\"res-title\"><a href=\"(?<url>[^\"]+)\"",
                   "找到相关结果约(?<count>[\\d,]+)个",
                   "<a href=\"[^\"]*\" data-source=\"rs\">(?<word>[^<]+)</a>",
                   "<a href=\"(?<url>[^\"]+)\" class=\"snapshot\">快照</a>")
        {
        }

        public override string PageValue(int page)
        {
            // page 0 gives "1", page 1 gives "2".
            return (page + 1).ToString();
        }
    }

    /// <summary>
    /// 搜狗：num为每页条数，一页取50条
    /// </summary>
    public class SogouEngine : PcEngine
    {
        public SogouEngine()
            : base("<h3 class=\"vr-title\"><a href=\"(?<url>[^\"]+)\"",
                   "搜狗已为您找到约(?<count>[\\d,]+)条相关结果",
                   "<a href=\"[^\"]*\" id=\"sogou_hint_\\d+\">(?<word>[^<]+)</a>",
                   "<a href=\"(?<url>[^\"]+)\" id=\"sogou_snapshot_\\d+\">快照</a>")
        {
        }

        protected override int PageSize
        {
            get { return MaxResults; }
        }

        public override string PageValue(int page)
        {
            // Always "50", a per-page count rather than a page index; this works only because
            // Search never asks for a second page here.
            return PageSize.ToString();
        }
    }

    /// <summary>
    /// 有道：start为结果序号，从0开始
    /// </summary>
    public class YoudaoEngine : PcEngine
    {
        public YoudaoEngine()
            : base("<a class=\"c-title\" href=\"(?<url>[^\"]+)\"",
                   "共约(?<count>[\\d,]+)条结果",
                   "<a class=\"rel-word\" href=\"[^\"]*\">(?<word>[^<]+)</a>")
        {
        }

        public override string PageValue(int page)
        {
            // page 1 with PageSize 10 gives "10".
            return (page * PageSize).ToString();
        }
    }

    /// <summary>
    /// 必应：first为结果序号，从1开始
    /// </summary>
    public class BingEngine : PcEngine
    {
        public BingEngine()
            : base("<li class=\"b_algo\"><h2><a href=\"(?<url>[^\"]+)\"",
                   "<span class=\"sb_count\">(?<count>[\\d,]+) 条结果</span>",
                   "<li><a href=\"/search\\?q=[^\"]*\">(?<word>[^<]+)</a></li>")
        {
        }

        public override string PageValue(int page)
        {
            // page 0 gives "1", page 1 gives "11", page 4 gives "41".
            return (page * PageSize + 1).ToString();
        }
    }

    /// <summary>
    /// 雅虎：b为结果序号，从1开始；地址中pz=100，一页即可
    /// </summary>
    public class YahooEngine : PcEngine
    {
        public YahooEngine()
            : base("<a class=\"ac-algo\" href=\"(?<url>[^\"]+)\"",
                   "About (?<count>[\\d,]+) search results",
                   "<a class=\"rel-q\" href=\"[^\"]*\">(?<word>[^<]+)</a>")
        {
        }

        protected override int PageSize
        {
            // Used only by the last-page test: fewer than 100 links ends the loop, and 100 or more
            // take position to 50 on the first page.
            get { return 100; }
        }

        public override string PageValue(int page)
        {
            // Only page 0 is reached, giving "1".
            return (page * PageSize + 1).ToString();
        }
    }
}
