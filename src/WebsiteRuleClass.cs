/*
 * Keeps static tables keyed by string, each holding integer counts or ratios for a page measure
 * such as ALT, frame, flash, link or emphasis use.
 */
using System.Collections.Generic;

internal class WebsiteRuleClass
{
    /// <summary>
    /// None of these fields has an initializer, so each table is null until assigned, and its
    /// values are whole numbers.
    /// </summary>
    internal static Dictionary<string, int> AltCounts;//ALT(在正文标签中所有Img标签中出现ALT的数量)
    internal static Dictionary<string, int> FrameCounts;//Frame(不应该包含Frame标签的数量)
    internal static Dictionary<string, int> FlashCounts;//Flash(正常应该包含Flash标签的数量)
    internal static Dictionary<string, int> LinkDistribution;//（A标签是不是包含正文偏多，或者在正文中的A标签分布是不是很随机）
    internal static Dictionary<string, int> LinkTextRatio;//（正文中所有a标签中包含的字符长度/正文长度）
    internal static Dictionary<string, int> ChineseCharRatio;//（汉字数量/总字符数量）
    internal static Dictionary<string, int> LinkCountRatio;//正文中的a角标总数量/正文长度
    internal static Dictionary<string, int> EmphasisRatio;//（文章中strong，b，i 标签使用的总字数加上em标签使用的总字数）/文章总字数
}
