namespace RankSystem.search3 {
    using System;
    using RankSystem.search2;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="search3.ISearchRunner")]
    public interface ISearchRunner {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetPrice", ReplyAction="http://tempuri.org/ISearchRunner/GetPriceResponse")]
        double GetPrice(string keyword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetRank", ReplyAction="http://tempuri.org/ISearchRunner/GetRankResponse")]
        SearchResult GetRank(string keyword, string domain, int limit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetRank360", ReplyAction="http://tempuri.org/ISearchRunner/GetRank360Response")]
        SearchResult GetRank360(string keyword, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetRankSougo", ReplyAction="http://tempuri.org/ISearchRunner/GetRankSougoResponse")]
        SearchResult GetRankSougo(string keyword, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetRankYoudao", ReplyAction="http://tempuri.org/ISearchRunner/GetRankYoudaoResponse")]
        SearchResult GetRankYoudao(string keyword, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetRankBing", ReplyAction="http://tempuri.org/ISearchRunner/GetRankBingResponse")]
        SearchResult GetRankBing(string keyword, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetRankYahoo", ReplyAction="http://tempuri.org/ISearchRunner/GetRankYahooResponse")]
        SearchResult GetRankYahoo(string keyword, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetShotByDomain", ReplyAction="http://tempuri.org/ISearchRunner/GetShotByDomainResponse")]
        SearchResult GetShotByDomain(string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetDensity", ReplyAction="http://tempuri.org/ISearchRunner/GetDensityResponse")]
        string GetDensity(string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetSiteInfo", ReplyAction="http://tempuri.org/ISearchRunner/GetSiteInfoResponse")]
        SiteResult GetSiteInfo(string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetIndex", ReplyAction="http://tempuri.org/ISearchRunner/GetIndexResponse")]
        IndexResult GetIndex(string keyword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/GetKeywordInfo", ReplyAction="http://tempuri.org/ISearchRunner/GetKeywordInfoResponse")]
        SearchResult GetKeywordInfo(string keyword, bool webIncluded);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/M_GetRank_UC", ReplyAction="http://tempuri.org/ISearchRunner/M_GetRank_UCResponse")]
        SearchResult M_GetRank_UC(string keyword, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/M_GetRank_Baidu", ReplyAction="http://tempuri.org/ISearchRunner/M_GetRank_BaiduResponse")]
        SearchResult M_GetRank_Baidu(string keyword, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/M_GetRank_Sogou", ReplyAction="http://tempuri.org/ISearchRunner/M_GetRank_SogouResponse")]
        SearchResult M_GetRank_Sogou(string keyword, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISearchRunner/M_GetRank_360", ReplyAction="http://tempuri.org/ISearchRunner/M_GetRank_360Response")]
        SearchResult M_GetRank_360(string keyword, string domain);
    }
}
