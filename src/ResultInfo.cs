/*
 * Defines return types that carry a result string, a description and UserKey. Generic subclasses
 * add one list, two lists, or a single object of type T.
 */
using System.Collections.Generic;

namespace RankSystem
{
    /// <summary>
    /// 带数据的结果返回
    /// </summary>
    public class ResultInfo
    {
        private string _result;//结果
        public string result
        {
            get { return _result; }
            set { _result = value; }
        }
        private string _description;//描述
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        private string _UserKey;
        public string UserKey
        {
            get { return _UserKey; }
            set { _UserKey = value; }
        }
    }
    /// <summary>
    /// 带数据集合结果返回
    /// </summary>
    public class ResultList<T> : ResultInfo//T = any
    {
        private IList<T> _data;//返回数据
        public IList<T> data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    /// <summary>
    /// Both lists share the element type T, so two collections of different types cannot be
    /// returned in one instance.
    /// </summary>
    public class ResultList1<T> : ResultInfo//T = any，用于返回两个集合
    {
        private IList<T> _data;//返回数据
        public IList<T> data
        {
            get { return _data; }
            set { _data = value; }
        }
        private IList<T> _data1;//返回数据
        public IList<T> data1
        {
            get { return _data1; }
            set { _data1 = value; }
        }
    }

    /// <summary>
    /// Holds a single T rather than a list; for a value type the data starts at its default.
    /// </summary>
    public class ResultModel<T> : ResultInfo
    {
        private T _data;
        public T data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

}
