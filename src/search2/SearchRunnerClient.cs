namespace RankSystem.search2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SearchRunnerClient : System.ServiceModel.ClientBase<ISearchRunner>, ISearchRunner {
        
        public SearchRunnerClient() {
        }
        
        public SearchRunnerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SearchRunnerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SearchRunnerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SearchRunnerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public double GetPrice(string keyword) {
            return base.Channel.GetPrice(keyword);
        }
        
        public RankSystem.search2.SearchResult GetRank(string keyword, string domain, int limit) {
            return base.Channel.GetRank(keyword, domain, limit);
        }
        
        public RankSystem.search2.SearchResult GetRank360(string keyword, string domain) {
            return base.Channel.GetRank360(keyword, domain);
        }
        
        public RankSystem.search2.SearchResult GetRankSougo(string keyword, string domain) {
            return base.Channel.GetRankSougo(keyword, domain);
        }
        
        public RankSystem.search2.SearchResult GetRankYoudao(string keyword, string domain) {
            return base.Channel.GetRankYoudao(keyword, domain);
        }
        
        public RankSystem.search2.SearchResult GetRankBing(string keyword, string domain) {
            return base.Channel.GetRankBing(keyword, domain);
        }
        
        public RankSystem.search2.SearchResult GetRankYahoo(string keyword, string domain) {
            return base.Channel.GetRankYahoo(keyword, domain);
        }
        
        public RankSystem.search2.SearchResult GetShotByDomain(string domain) {
            return base.Channel.GetShotByDomain(domain);
        }
        
        public string GetDensity(string domain) {
            return base.Channel.GetDensity(domain);
        }
        
        public RankSystem.search2.SiteResult GetSiteInfo(string domain) {
            return base.Channel.GetSiteInfo(domain);
        }
        
        public RankSystem.search2.IndexResult GetIndex(string keyword) {
            return base.Channel.GetIndex(keyword);
        }
        
        public RankSystem.search2.SearchResult GetKeywordInfo(string keyword, bool webIncluded) {
            return base.Channel.GetKeywordInfo(keyword, webIncluded);
        }
        
        public RankSystem.search2.SearchResult M_GetRank_UC(string keyword, string domain) {
            return base.Channel.M_GetRank_UC(keyword, domain);
        }
        
        public RankSystem.search2.SearchResult M_GetRank_Baidu(string keyword, string domain) {
            return base.Channel.M_GetRank_Baidu(keyword, domain);
        }
        
        public RankSystem.search2.SearchResult M_GetRank_Sogou(string keyword, string domain) {
            return base.Channel.M_GetRank_Sogou(keyword, domain);
        }
        
        public RankSystem.search2.SearchResult M_GetRank_360(string keyword, string domain) {
            return base.Channel.M_GetRank_360(keyword, domain);
        }
    }
}
