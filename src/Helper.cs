/*
 * Holds process-wide state: one static LoginUser that other code fills in and reads, and the rank
 * service address, which is read from the application settings on every access. LoginUser is a
 * plain holder of order and website-account fields with no checks of its own, so every value,
 * money amounts and dates included, is kept as a string, apart from CmsType.
 */
namespace RankSystem
{
    /// <summary>
    /// 全局信息：登录的客户和排名服务地址
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// 当前登录的客户，登录成功时由WebLogin填写
        /// </summary>
        public static LoginUser User = new LoginUser();

        /// <summary>
        /// 排名服务地址，取自设置RankSystem_RankService_RankService
        /// </summary>
        public static string RankService_URL
        {
            // Not cached: each read goes back to Settings.Default, so a value changed in memory at
            // run time is seen by the next call.
            get { return Properties.Settings.Default.RankSystem_RankService_RankService; }
        }
    }

    /// <summary>
    /// 登录客户的订单信息
    /// </summary>
    public class LoginUser
    {
        /// <summary>
        /// Helper.User starts as an empty instance, so every string field is null and CmsType is 0
        /// until someone assigns them.
        /// </summary>
        private string _Domain;

        public string Domain
        {
            get { return _Domain; }
            set { _Domain = value; }
        }
        /// <summary>
        /// The only numeric field; the others are stored exactly as text, with no parsing.
        /// </summary>
        private int _CmsType;

        public int CmsType
        {
            get { return _CmsType; }
            set { _CmsType = value; }
        }
        private string _OrderKeywords;

        public string OrderKeywords
        {
            get { return _OrderKeywords; }
            set { _OrderKeywords = value; }
        }
        /// <summary>
        /// Amounts such as this one are text, so any arithmetic or comparison needs parsing first.
        /// </summary>
        private string _Order_LeftMoney;

        public string Order_LeftMoney
        {
            get { return _Order_LeftMoney; }
            set { _Order_LeftMoney = value; }
        }
        private string _Order_Money;

        public string Order_Money
        {
            get { return _Order_Money; }
            set { _Order_Money = value; }
        }
        private string _Order_CompanyName;

        public string Order_CompanyName
        {
            get { return _Order_CompanyName; }
            set { _Order_CompanyName = value; }
        }
        private string _OrderType;

        public string OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }
        private string _Order_AddDate;

        public string Order_AddDate
        {
            get { return _Order_AddDate; }
            set { _Order_AddDate = value; }
        }
        private string _Order_EndDate;

        public string Order_EndDate
        {
            get { return _Order_EndDate; }
            set { _Order_EndDate = value; }
        }
        private string _ServerID;

        public string ServerID
        {
            get { return _ServerID; }
            set { _ServerID = value; }
        }
        private string _OrderGuid;

        public string OrderGuid
        {
            get { return _OrderGuid; }
            set { _OrderGuid = value; }
        }
        private string _WebAccountNum;

        public string WebAccountNum
        {
            get { return _WebAccountNum; }
            set { _WebAccountNum = value; }
        }
        private string _WebPWord;

        public string WebPWord
        {
            get { return _WebPWord; }
            set { _WebPWord = value; }
        }
        private string _WebManage;

        public string WebManage
        {
            get { return _WebManage; }
            set { _WebManage = value; }
        }
    }
}
