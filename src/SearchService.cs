/*
 * Looks up where a domain ranks for a keyword on several search engines, PC and mobile, with one
 * method per engine. Each method creates a new engine object, trims the keyword, and passes it
 * with the domain and a URL template to that engine's Overshot (PC) or SearchWord (mobile). When
 * the engine returns null, the method builds a result with Rank 0, an empty RecommendWords list
 * and the trimmed keyword, so every method returns a non-null SearchResult. No state is kept
 * between calls, since each engine is created per call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using HtmlService;
using HtmlService.SearchEngine;

namespace RankSystem
{
    public class SearchService
    {
        /// <summary>
        /// 取得排名PC-Baidu
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="domain">域名</param>
        /// <param name="limit">搜索深度</param>
        /// <returns></returns>
        public SearchResult GetRank(string keyword, string domain, int limit = EngineBase.MaxResults)
        {
            // The template keeps {0} for the keyword, while the depth is appended directly: a
            // limit of 50 gives '...&&rn=50'. Without a limit, EngineBase.MaxResults is used.
            BaiduEngine baidu = new BaiduEngine();
            // Trim drops surrounding whitespace before the query; a null keyword throws here,
            // before any engine call.
            keyword = keyword.Trim();
            string urlElements = "https://www.baidu.com/s?wd={0}&&rn=" + limit.ToString();
            SearchResult result = baidu.Overshot(keyword, domain, urlElements);
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.KeyWord = keyword;
            }
            // Content of 100 characters or fewer is replaced with the marker text.
            result.HtmlContent = result != null && result.HtmlContent != null && result.HtmlContent.Length > 100 ? result.HtmlContent : "HTML ERROR!";
            // Only this method rewrites HtmlContent and ShotAddress on results the engine
            // returned; the other methods pass engine results through unchanged and set
            // ShotAddress to "" only in their own null case.
            result.ShotAddress = result.ShotAddress == null ? "" : result.ShotAddress;
            return result;
        }

        /// <summary>
        /// 取得排名PC-360
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="domain">域名</param>       
        /// <returns></returns>
        public SearchResult GetRank360(string keyword, string domain)
        {
            // The 360 template has {0} and {1} placeholders and is passed to the engine unchanged;
            // unlike GetRank, there is no depth parameter.
            SoEngine soEngine = new SoEngine();
            keyword = keyword.Trim();
            SearchResult result = soEngine.Overshot(keyword, domain, "https://www.haosou.com/s?q={0}&pn={1}");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }

        /// <summary>
        /// 取得排名PC-Sogou
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="domain">域名</param>      
        /// <returns></returns>
        public SearchResult GetRankSougo(string keyword, string domain)
        {
            // Follows the same steps as GetRank360; the Sogou template carries its own fixed query
            // options along with num={1}.
            SogouEngine sogou = new SogouEngine();
            keyword = keyword.Trim();
            SearchResult result = sogou.Overshot(keyword, domain,
                "https://www.sogou.com/sogou?query={0}&ie=utf8&_ast=&_asf=null&w=01029901&pid=&duppid=1&cid=&cid=&num={1}");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }

        /// <summary>
        /// 取得排名PC-Youdao
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="domain">域名</param>       
        /// <returns></returns>
        public SearchResult GetRankYoudao(string keyword, string domain)
        {
            YoudaoEngine youdao = new YoudaoEngine();
            keyword = keyword.Trim();
            // Youdao and Bing follow the same steps; their templates differ in address and in the
            // name given to {1} (start, first).
            SearchResult result = youdao.Overshot(keyword, domain, "http://www.youdao.com/search?q={0}&start={1}");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }

        /// <summary>
        /// 取得排名PC-Bing
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="domain">域名</param>      
        /// <returns></returns>
        public SearchResult GetRankBing(string keyword, string domain)
        {
            BingEngine bing = new BingEngine();
            keyword = keyword.Trim();
            SearchResult result = bing.Overshot(keyword, domain, "http://cn.bing.com/search?q={0}&first={1}&FORM=PERE4");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }

        /// <summary>
        /// 取得排名PC-Yahoo
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="domain">域名</param>      
        /// <returns></returns>
        public SearchResult GetRankYahoo(string keyword, string domain)
        {
            YahooEngine yahoo = new YahooEngine();
            keyword = keyword.Trim();
            // pz=100 in the template asks for 100 results per page.
            SearchResult result = yahoo.Overshot(keyword, domain, "https://search.yahoo.com/search?p={0}&fp=1&ei=UTF-8&fr=yfp-t-901&save=0&&b={1}&pz=100");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }

        #region Mobile
        public SearchResult M_GetRank_UC(string keyword, string domain)
        {
            // Mobile lookups call SearchWord rather than Overshot, but follow the same
            // trim-and-null steps as the PC methods.
            Mobile_UC uc = new Mobile_UC();
            keyword = keyword.Trim();
            SearchResult result = uc.SearchWord(keyword, domain, "http://m.sm.cn/s?q={0}&page={1}");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }

        public SearchResult M_GetRank_Baidu(string keyword, string domain)
        {
            Mobile_Baidu baidu = new Mobile_Baidu();
            keyword = keyword.Trim();
            // The mobile Baidu template passes the keyword as word={0} with pn={1}, unlike the PC
            // template, which has no {1} and takes rn from limit.
            SearchResult result = baidu.SearchWord(keyword, domain, "http://m.baidu.com/s?word={0}&pn={1}");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }

        public SearchResult M_GetRank_Sogou(string keyword, string domain)
        {
            Mobile_Sogou sogou = new Mobile_Sogou();

            keyword = keyword.Trim();
            SearchResult result = sogou.SearchWord(keyword, domain, "http://wap.sogou.com/web/searchList.jsp?keyword={0}&p={1}");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }

        public SearchResult M_GetRank_360(string keyword, string domain)
        {
            Mobile_360 s360 = new Mobile_360();
            keyword = keyword.Trim();
            // mode=jisu is a fixed part of the template, sent on every call.
            SearchResult result = s360.SearchWord(keyword, domain, "http://m.so.com/s?q={0}&mode=jisu&pn={1}");
            if (result == null)
            {
                result = new SearchResult();
                result.Rank = 0;
                result.RecommendWords = new List<string>();
                result.ShotAddress = "";
                result.KeyWord = keyword;
            }
            return result;
        }
        #endregion


    }
}
