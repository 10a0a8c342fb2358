/*
 * Groups three plain data types as nested classes: a per-engine search setting, a set of those
 * settings with a result and description, and a record of one keyword's rank on one site.
 */
namespace RankSystem
{
    public class Rank
    {
        /// <summary>
        /// Pairs the name ssName with the flag MustSearch; both start as null and false until set.
        /// </summary>
        public class SearchConfig
        {
            private string _ssName;

            public string ssName
            {
                get { return _ssName; }
                set { _ssName = value; }
            }

            private bool _MustSearch;

            public bool MustSearch
            {
                get { return _MustSearch; }
                set { _MustSearch = value; }
            }
        }

        /// <summary>
        /// Holds one SearchConfig per engine field, the PC ones first and then the M_ ones, along
        /// with a result and a description string.
        /// </summary>
        public class ArrayClass
        {
            /// <summary>
            /// Each field is created here, so every SearchConfig exists as soon as an ArrayClass
            /// does and callers may set its members without a null check.
            /// </summary>
            public SearchConfig Baidu = new SearchConfig();
            public SearchConfig Sogou = new SearchConfig();
            public SearchConfig S360 = new SearchConfig();
            public SearchConfig Bing = new SearchConfig();
            public SearchConfig Yahu = new SearchConfig();
            public SearchConfig Youdao = new SearchConfig();

            public SearchConfig M_UC = new SearchConfig();
            public SearchConfig M_Baidu = new SearchConfig();
            public SearchConfig M_Sogou = new SearchConfig();
            public SearchConfig M_360 = new SearchConfig();
            private string _result;
            private string _description;

            public string result
            {
                get { return _result; }
                set { _result = value; }
            }
            public string description
            {
                get { return _description; }
                set { _description = value; }
            }
        }

        /// <summary>
        /// One keyword's record: the engine name, the keyword, the site, an integer rank, KID,
        /// RecordCount and TopCount, each a settable property with no checks.
        /// </summary>
        public class KeywordBasex
        {
            private string _SearchName;

            public string SearchName
            {
                get { return _SearchName; }
                set { _SearchName = value; }
            }
            private string _Keyword;

            public string Keyword
            {
                get { return _Keyword; }
                set { _Keyword = value; }
            }
            private int _Rank;

            public int Rank
            {
                get { return _Rank; }
                set { _Rank = value; }
            }
            private string _Site;

            public string Site
            {
                get { return _Site; }
                set { _Site = value; }
            }
            private int _KID;

            public int KID
            {
                get { return _KID; }
                set { _KID = value; }
            }
            private int _RecordCount;

            public int RecordCount
            {
                get { return _RecordCount; }
                set { _RecordCount = value; }
            }
            /// <summary>
            /// TopCount is kept as a string, unlike Rank and RecordCount, so no number format is
            /// enforced on it.
            /// </summary>
            private string _TopCount;

            public string TopCount
            {
                get { return _TopCount; }
                set { _TopCount = value; }
            }
        }
    }
}
