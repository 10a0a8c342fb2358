/*
 * Holds shared constants: how many days to wait before rechecking, fixed numeric item ids, the ini
 * encryption key and the relative path of the base settings file.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using HtmlService.SearchEngine;


namespace RankSystem
{
    /// <summary>
    /// 公差那个类
    /// </summary>
    public static class RuleCom
    {
        //限定上次检查排名系统新闻和产品操作后规定几天再次检查
        public const int NewsCheckDays = 15;
        /// <summary>
        /// Goods use the same 15-day wait as news, while feedback waits 30 days.
        /// </summary>
        public const int GoodsCheckDays = 15;
        public const int FeedBackCheckDays = 30;
        /// <summary>
        /// The nine ids are distinct integers from 7 to 17, with 12 and 16 unused.
        /// </summary>
        public const int SilianId = 17;
        public const int UrlId = 11;
        public const int SuduId = 9;
        public const int GuanjianciId = 10;
        public const int MetaId = 7;
        public const int AltId = 13;
        public const int FrameId = 14;
        public const int FlashId = 15;
        public const int DanalysisId = 8;

        /// <summary>
        /// 文件ini加密key
        /// </summary>
        public const string IniEncryKey = "YOUR_INI_ENCRYPTION_KEY";

        /// <summary>
        /// 基础设置文件名称
        /// </summary>
        public const string baseinfo = "Set\\" + "baseinfo.ini";
    }
}
