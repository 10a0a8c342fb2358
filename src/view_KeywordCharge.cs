/*
 * Holds one keyword charge record, with domain, keyword, rank count, record date, snapshot URL,
 * price and serverid, as settable properties with no checks.
 */
using System;

namespace RankSystem
{
    public class view_KeywordCharge
    {
        private string _Domain;

        public string Domain
        {
            get { return _Domain; }
            set { _Domain = value; }
        }
        private string _Keyword;

        public string Keyword
        {
            get { return _Keyword; }
            set { _Keyword = value; }
        }
        private int _RankCount;

        public int RankCount
        {
            get { return _RankCount; }
            set { _RankCount = value; }
        }
        /// <summary>
        /// Starts as DateTime.MinValue until a date is set.
        /// </summary>
        private DateTime _RecordDate;

        public DateTime RecordDate
        {
            get { return _RecordDate; }
            set { _RecordDate = value; }
        }
        private string _SnapshotUrl;

        public string SnapshotUrl
        {
            get { return _SnapshotUrl; }
            set { _SnapshotUrl = value; }
        }
        /// <summary>
        /// Price is a decimal, which keeps base-10 amounts exact; it starts at 0.
        /// </summary>
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private string _serverid;

        public string serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }

    }
}
