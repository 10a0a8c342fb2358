using System.Linq;
using System.Net;
using HtmlService.SearchEngine;
using Xunit;

namespace RankSystem.Tests
{
    public class EngineTests
    {
        [Fact]
        public void ASiteIsTheDomainOrASubdomainWhateverItsWww()
        {
            Assert.True(EngineBase.IsOnDomain(EngineBase.HostOf("http://www.hengda-valve.example/a.html"), "hengda-valve.example"));
            Assert.True(EngineBase.IsOnDomain(EngineBase.HostOf("hengda-valve.example/a"), "hengda-valve.example"));
            Assert.True(EngineBase.IsOnDomain(EngineBase.HostOf("//shop.hengda-valve.example/"), "hengda-valve.example"));
            Assert.False(EngineBase.IsOnDomain(EngineBase.HostOf("http://www.nothengda-valve.example/"), "hengda-valve.example"));
            Assert.False(EngineBase.IsOnDomain(EngineBase.HostOf("http://hengda-valve.example.cn/"), "hengda-valve.example"));
            Assert.False(EngineBase.IsOnDomain(EngineBase.HostOf("not a link"), ""));
        }

        [Fact]
        public void EachEnginePagesByItsOwnParameter()
        {
            EngineBase[] engines = { new BaiduEngine(), new SoEngine(), new SogouEngine(), new YoudaoEngine(), new BingEngine(), new YahooEngine(),
                                     new Mobile_UC(), new Mobile_Baidu(), new Mobile_Sogou(), new Mobile_360() };
            // PageValue(n) counts n from 0. 360, UC, mobile Sogou and mobile 360 send page numbers
            // from 1. Youdao and mobile Baidu send offsets of 10 a page (0, 10), and Bing a
            // 1-based offset (1, 11). Yahoo sends 1 then 101, so its pages hold 100. Sogou asks
            // for 50 each time, and Baidu sends nothing.
            Assert.Equal(new[] { "", "1", "50", "0", "1", "1", "1", "0", "1", "1" }, engines.Select(e => e.PageValue(0)));
            Assert.Equal(new[] { "", "2", "50", "10", "11", "101", "2", "10", "2", "2" }, engines.Select(e => e.PageValue(1)));
        }

        [Fact]
        public void YahooRanksThroughTheServiceAndAFailedPageRanksZero()
        {
            Ui.Run(() =>
            {
                SearchResult yahoo = new SearchService().GetRankYahoo(" 不锈钢阀门 ", "www.hengda-valve.example");
                Assert.Equal(12, yahoo.Rank);
                Assert.Equal(15, yahoo.RecordCount);
                Assert.Equal(12, yahoo.TopCount);
                Assert.Equal("不锈钢阀门", yahoo.KeyWord);
                Assert.Equal("不锈钢阀门行业报告", yahoo.RecommendWords[0]);

                SearchResult baidu = new SearchService().GetRank("止回阀", "hengda-valve.example");
                Assert.Equal(2, baidu.Rank);
                Assert.Equal("http://cache.baiducontent.com/c?url=http%3A%2F%2Fwww.hengda-valve.example%2Fzhihuifa.html", baidu.ShotAddress);
                Assert.Contains("止回阀_恒达阀门", baidu.HtmlContent);

                Assert.Null(new BaiduEngine().Overshot("止回阀", "hengda-valve.example", "http://www.baidu.com/missing?wd={0}"));
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy(TestConfig.Unreachable);
                try
                {
                    SearchResult failed = new SearchService().GetRank(" 止回阀 ", "hengda-valve.example");
                    Assert.Equal(0, failed.Rank);
                    Assert.Equal("止回阀", failed.KeyWord);
                    Assert.Equal("HTML ERROR!", failed.HtmlContent);
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                }
                Assert.Equal(0, new SearchService().M_GetRank_360("止回阀", "no-such-site.example").Rank);
            });
        }
    }
}
