using System.Collections.Generic;

namespace HtmlService.SearchEngine
{
    /// <summary>
    /// 一个关键词在一个搜索引擎上的查询结果
    /// </summary>
    public class SearchResult
    {
        /// <summary>
        /// 网站在结果中的名次（从1开始），50名内未找到为0
        /// </summary>
        public int Rank { get; set; }
        /// <summary>
        /// 搜索引擎报出的结果总数
        /// </summary>
        public int RecordCount { get; set; }
        /// <summary>
        /// 读过的结果中的独立网站数
        /// </summary>
        public int TopCount { get; set; }
        /// <summary>
        /// 最后一页的HTML
        /// </summary>
        public string HtmlContent { get; set; }
        /// <summary>
        /// 找到的结果的快照地址，没有为""
        /// </summary>
        public string ShotAddress { get; set; }
        /// <summary>
        /// 页面上的相关搜索
        /// </summary>
        public List<string> RecommendWords { get; set; }
        public string KeyWord { get; set; }
    }
}
