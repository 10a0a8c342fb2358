/*
 * Four mobile engines that differ only in their result, count and related-word patterns and in the
 * page value. UC, Sogou and 360 send a 1-based page number, and Baidu sends a 0-based result
 * offset. Each uses the default page size of 10 and has no snapshot pattern.
 */
namespace HtmlService.SearchEngine
{
    /// <summary>
    /// UC神马：page为页码，从1开始
    /// </summary>
    public class Mobile_UC : MobileEngine
    {
        public Mobile_UC()
            : base("<div class=\"article ali_row\"><h2><a href=\"(?<url>[^\"]+)\"",
                   "找到约(?<count>[\\d,]+)个结果",
                   "<a class=\"rel-item\" href=\"[^\"]*\">(?<word>[^<]+)</a>")
        {
        }

        public override string PageValue(int page)
        {
            // page 0 gives "1", page 1 gives "2".
            return (page + 1).ToString();
        }
    }

    /// <summary>
    /// 百度移动：pn为结果序号，从0开始
    /// </summary>
    public class Mobile_Baidu : MobileEngine
    {
        public Mobile_Baidu()
            : base("<a class=\"c-blocka\" href=\"(?<url>[^\"]+)\"",
                   "百度为您找到相关结果约(?<count>[\\d,]+)个",
                   "<a class=\"rw-item\" href=\"[^\"]*\">(?<word>[^<]+)</a>")
        {
        }

        public override string PageValue(int page)
        {
            // page 2 with PageSize 10 gives "20", the offset of the 21st result.
            return (page * PageSize).ToString();
        }
    }

    /// <summary>
    /// 搜狗移动：p为页码，从1开始
    /// </summary>
    public class Mobile_Sogou : MobileEngine
    {
        public Mobile_Sogou()
            : base("<a class=\"resultLink\" href=\"(?<url>[^\"]+)\"",
                   "搜狗已为您找到约(?<count>[\\d,]+)条相关结果",
                   "<a class=\"hint-word\" href=\"[^\"]*\">(?<word>[^<]+)</a>")
        {
        }

        public override string PageValue(int page)
        {
            // Same 1-based numbering as UC: page 0 gives "1".
            return (page + 1).ToString();
        }
    }

    /// <summary>
    /// 360移动：pn为页码，从1开始
    /// </summary>
    public class Mobile_360 : MobileEngine
    {
        public Mobile_360()
            : base("<a class=\"alink\" href=\"(?<url>[^\"]+)\"",
                   "找到相关结果约(?<count>[\\d,]+)个",
                   "<a class=\"rel-link\" href=\"[^\"]*\">(?<word>[^<]+)</a>")
        {
        }

        public override string PageValue(int page)
        {
            // page 3 gives "4", the fourth page.
            return (page + 1).ToString();
        }
    }
}
