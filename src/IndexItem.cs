/*
 * Builds a fixed catalogue of eighteen site-diagnostic checks, each starting out in a passing
 * state with its full score. GetCommonItem calls AddCheck once per check, passing an id, key,
 * title, advice text, weight and a pair of icon names. AddCheck copies these into a new SearchList
 * and fills the remaining fields with fixed defaults. No state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace RankSystem
{
    public static class IndexItem
    {
        /// <summary>
        /// Each call builds a new list, so changing one caller's entries never affects another's.
        /// Ids run from 1 to 18 in list order, and the weights add up to 98 (54 for the first nine
        /// checks and 44 for the rest).
        /// </summary>
        public static List<SearchList> GetCommonItem()
        {
            List<SearchList> list = new List<SearchList>
            {
                AddCheck(1, "news", "新闻更新", "网站新闻更新频率，建议至少一个月要有更新", 4, "_1_new_y", "_1_new_n"),
                AddCheck(2, "products", "产品更新", "网站产品更新频率", 2, "_2_pro_y", "_2_pro_n"),
                AddCheck(3, "feedback", "询盘信息", "网站访客留言信息，一个月为检测标准", 4, "_3_inquiry_y", "_3_inquiry_n"),
                AddCheck(4, "robots", "robots设置", "robots.txt设置方便百度蜘蛛做有指向性抓取，增加友好性", 6, "_4_robots_y", "_4_robots_n"),
                AddCheck(5, "404", "404页面设置", "设置404页面，防止链接拼写错误或者失效时搜索抓取带来不友好体验", 6, "_5_404_y", "_5_404_n"),
                AddCheck(6, "keyword", "首页关键词", "关键词关联性是否够强", 10, "_6_key_y", "_6_key_n"),
                AddCheck(7, "meta", "页面meta信息", "标题(title)，关键词(keywords)，描述(description)设置有利于搜索引擎的收录", 8, "_7_meta_y", "_7_meta_n"),
                AddCheck(8, "danalysis", "网站解析访问", "解析www域名和顶级域名，方便搜索引擎收录", 5, "_8_danalysis_y", "_8_danalysis_n"),
                AddCheck(9, "speed", "网站访问速度", "诊断网站访问速度是否正常，网站打开平均速度：3秒以内", 9, "_9_speed_y", "_9_speed_n"),
                
                AddCheck(10, "kd", "关键词密度", "密度建议值：2%≦密度≦8%", 5, "_10_kd_y", "_10_kd_n"),
                AddCheck(11, "url", "网站url诊断", "url长度不超过100个字符", 3, "_11_url_y", "_11_url_n"),
                AddCheck(12, "static", "静态链接", "诊断是否在静态页面上使用动态参数", 3, "_12_static_y", "_12_static_n"),
                AddCheck(13, "alt", "图片alt信息", "存在没有alt信息的img标签，加入这项信息可使您网页上的图片更容易被用户检索到", 4, "_13_alt_y", "_13_alt_n"),
                AddCheck(14, "frame", "frame信息", "诊断是否存在frame/frameset/iframe标签", 4, "_14_frame_y", "_14_frame_n"),
                AddCheck(15, "flash", "flash信息", "诊断flash是否缺少文字描述", 4, "_15_flash_y", "_15_flash_n"),
                AddCheck(16, "break", "违禁词诊断", "检测标准以百度违禁关键词 《关键词黑名单》为准", 8, "_16_break_y", "_16_break_n"),
                AddCheck(17, "xenu", "网站死链分析", "死链/访问速度慢弊端：1.降低搜索引擎友好度 2.降低网站权重和排名", 10, "_17_xenu_y", "_17_xenu_n"),
                AddCheck(18, "dv", "网站http状态", "返回状态码：200", 3, "_18_dv_y", "_18_dv_n")
            };
            return list;
        }
        /// <summary>
        /// The advice text given as defaultResult is stored in Remark, while Result starts as an
        /// empty string.
        /// </summary>
        public static SearchList AddCheck(int id, String key, String title, String defaultResult, decimal totalScore, string icony, string iconn)
        {
            SearchList search = new SearchList();
            search.ID = id;
            search.Key = key;
            search.Title = title;
            search.Result = "";
            // The status text means "diagnosis normal", so every entry starts as passing.
            search.Status = "诊断正常";
            search.PicStatus = 1;
            search.TotalScore = totalScore;
            // ToScore starts equal to TotalScore; for example, the keyword check starts at 10 of
            // 10.
            search.ToScore = totalScore;
            search.IconY = icony;
            search.IconN = iconn;
            search.Remark = defaultResult;
            return search;
        }
    }

    public class SearchList
    {
        /// <summary>
        /// Each instance gets its own empty error list, and AddCheck never adds anything to it.
        /// </summary>
        public List<String> ErrorList = new List<string>(); 

        public int ID { get; set; }
        public String Title { get; set; }
        public String Result { get; set; }
        public string Status { get; set; }
        public int PicStatus { get; set; }
        public decimal TotalScore { get; set; }
        public decimal ToScore { get; set; }
        public string Key { get; set; }
        public string IconY { get; set; }
        public string IconN { get; set; }
        public string Remark { get; set; }
    }
}
