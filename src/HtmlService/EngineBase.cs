/*
 * Finds where a domain ranks for a keyword. A subclass supplies regex patterns with named groups
 * (url, count, word and, optionally, a snapshot url), a per-page value and a page size. Search
 * fetches result pages one after another and counts result links in order until a link's host
 * belongs to the domain or 50 links have been counted; the first page also yields the reported
 * total and the related words. PcEngine and MobileEngine only expose Search under their own names;
 * the mobile one sends an iPhone user agent and has no snapshot pattern.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace HtmlService.SearchEngine
{
    /// <summary>
    /// 搜索引擎查询的公共部分：取结果页、翻页、在结果中找网站。
    /// 各引擎只给出翻页参数和结果链接、结果数、相关搜索的匹配规则。
    /// </summary>
    public abstract class EngineBase
    {
        /// <summary>
        /// 最多读取的结果数，之外为“50名以外”
        /// </summary>
        public const int MaxResults = 50;

        /// <summary>
        /// 每页结果数（地址中没有设定时为10）
        /// </summary>
        protected virtual int PageSize
        {
            // Search treats a page with fewer links than this as the last one, and subclasses also
            // multiply it into their offsets.
            get { return 10; }
        }

        protected virtual string UserAgent
        {
            get { return "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/45.0.2454.101 Safari/537.36"; }
        }

        /// <summary>
        /// 地址中{1}的值，page为从0开始的页序号
        /// </summary>
        public abstract string PageValue(int page);

        private readonly Regex resultRegex;
        private readonly Regex countRegex;
        private readonly Regex relatedRegex;
        private readonly Regex shotRegex;

        /// <param name="resultPattern">一个结果的链接，组url</param>
        /// <param name="countPattern">结果总数，组count</param>
        /// <param name="relatedPattern">相关搜索词，组word</param>
        /// <param name="shotPattern">结果的快照链接，组url；没有快照的引擎为null</param>
        protected EngineBase(string resultPattern, string countPattern, string relatedPattern, string shotPattern)
        {
            // Regex throws on a malformed pattern, so a bad subclass pattern fails when the engine
            // is constructed, not during a search.
            resultRegex = new Regex(resultPattern);
            countRegex = new Regex(countPattern);
            relatedRegex = new Regex(relatedPattern);
            shotRegex = shotPattern == null ? null : new Regex(shotPattern);
        }

        /// <summary>
        /// 按顺序读取结果，找到第一个属于该域名的结果或读满50个为止；请求或页面失败返回null
        /// </summary>
        protected SearchResult Search(string keyword, string domain, string urlTemplate)
        {
            // The snapshot and related-word fields start non-null, so callers get "" and an empty
            // list even when the site is never found.
            SearchResult result = new SearchResult();
            result.KeyWord = keyword;
            result.ShotAddress = "";
            result.RecommendWords = new List<string>();
            string site = TrimWww(domain.Trim().ToLower());
            HashSet<string> sites = new HashSet<string>();
            // position is the 1-based rank across all pages, shared by both loops so that each of
            // them stops at MaxResults.
            int position = 0;
            try
            {
                // With page size 10, page 0 covers ranks 1-10 and page 1 covers 11-20, up to page
                // 4, which ends at 50.
                for (int page = 0; position < MaxResults; page++)
                {
                    // {0} gets the UTF-8 URL-encoded keyword and {1} gets PageValue. A network or
                    // HTTP error status throws and makes the whole search return null.
                    string html = Fetch(string.Format(urlTemplate, HttpUtility.UrlEncode(keyword, Encoding.UTF8), PageValue(page)));
                    result.HtmlContent = html;
                    if (page == 0)
                    {
                        ReadSummary(html, result);
                    }
                    MatchCollection links = resultRegex.Matches(html);
                    for (int i = 0; i < links.Count && position < MaxResults; i++)
                    {
                        position++;
                        string host = HostOf(links[i].Groups["url"].Value);
                        // A link that cannot be parsed adds "" as one host, so all such links
                        // together count once toward TopCount and never match.
                        sites.Add(host);
                        if (IsOnDomain(host, site))
                        {
                            result.Rank = position;
                            // The snapshot is searched only between this link and the next one, or
                            // the end of the page, so a snapshot belonging to a later result is
                            // not taken.
                            int end = i + 1 < links.Count ? links[i + 1].Index : html.Length;
                            Match shot = shotRegex == null ? Match.Empty : shotRegex.Match(html, links[i].Index, end - links[i].Index);
                            result.ShotAddress = shot.Success ? HttpUtility.HtmlDecode(shot.Groups["url"].Value) : "";
                            // Distinct hosts up to and including the matching one.
                            result.TopCount = sites.Count;
                            return result;
                        }
                    }
                    // 不满一页说明已是最后一页
                    if (links.Count < PageSize) break;
                }
            }
            catch (Exception)
            {
                // Failure is null, while "not found" is a result with Rank 0, so callers can tell
                // the two apart.
                return null;
            }
            // Reached after 50 links or a short page with no match; Rank keeps its default of 0.
            result.TopCount = sites.Count;
            return result;
        }

        /// <summary>
        /// 结果总数和相关搜索，取自第一页
        /// </summary>
        private void ReadSummary(string html, SearchResult result)
        {
            Match count = countRegex.Match(html);
            int total;
            // Example: "1,230,000" becomes 1230000. A total above int.MaxValue fails TryParse and
            // leaves RecordCount at 0.
            if (count.Success && int.TryParse(count.Groups["count"].Value.Replace(",", ""), out total))
            {
                result.RecordCount = total;
            }
            foreach (Match word in relatedRegex.Matches(html))
            {
                // Blank and repeated words are dropped, and page order is kept.
                string text = HttpUtility.HtmlDecode(word.Groups["word"].Value).Trim();
                if (text != "" && !result.RecommendWords.Contains(text))
                {
                    result.RecommendWords.Add(text);
                }
            }
        }

        private string Fetch(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.UserAgent = UserAgent;
            // 20 seconds for GetResponse; reading the body is governed by ReadWriteTimeout, which
            // is left at its default.
            request.Timeout = 20000;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // The body is always decoded as UTF-8, whatever charset the response declares.
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 结果链接的主机名，小写，去掉“www.”
        /// </summary>
        public static string HostOf(string url)
        {
            url = HttpUtility.HtmlDecode(url).Trim();
            if (url.StartsWith("//")) url = "http:" + url;
            else if (url.IndexOf("://") < 0) url = "http://" + url;
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) ? TrimWww(uri.Host.ToLower()) : "";
        }

        /// <summary>
        /// 主机是该域名或其子域名（都已去掉“www.”）
        /// </summary>
        public static bool IsOnDomain(string host, string site)
        {
            // A dot boundary is required: with site example.com, news.example.com matches but
            // badexample.com does not. An empty site matches nothing.
            return site != "" && (host == site || host.EndsWith("." + site));
        }

        private static string TrimWww(string host)
        {
            return host.StartsWith("www.") ? host.Substring(4) : host;
        }
    }

    /// <summary>
    /// 电脑端搜索引擎
    /// </summary>
    public abstract class PcEngine : EngineBase
    {
        protected PcEngine(string resultPattern, string countPattern, string relatedPattern, string shotPattern = null)
            : base(resultPattern, countPattern, relatedPattern, shotPattern)
        {
        }

        public SearchResult Overshot(string keyword, string domain, string urlTemplate)
        {
            return Search(keyword, domain, urlTemplate);
        }
    }

    /// <summary>
    /// 移动端搜索引擎
    /// </summary>
    public abstract class MobileEngine : EngineBase
    {
        protected MobileEngine(string resultPattern, string countPattern, string relatedPattern)
            : base(resultPattern, countPattern, relatedPattern, null)
        {
        }

        /// <summary>
        /// Makes the engines serve their mobile pages, which the mobile patterns are written
        /// against.
        /// </summary>
        protected override string UserAgent
        {
            get { return "Mozilla/5.0 (iPhone; CPU iPhone OS 9_1 like Mac OS X) AppleWebKit/601.1.46 (KHTML, like Gecko) Version/9.0 Mobile/13B143 Safari/601.1"; }
        }

        public SearchResult SearchWord(string keyword, string domain, string urlTemplate)
        {
            return Search(keyword, domain, urlTemplate);
        }
    }
}
