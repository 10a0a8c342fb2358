/*
 * Holds one key and its value as a plain pair of strings that callers set and read freely, with no
 * checks.
 */
namespace RankSystem
{
    public class IniKey
    {
        private string _Key;

        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        private string _Value;

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}
