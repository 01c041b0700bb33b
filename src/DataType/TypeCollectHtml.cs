using System;

namespace DataType
{
    /// <summary>
    /// One content field to collect, with optional filtering and paging.
    /// </summary>
    [Serializable]
    public class TypeCollectHtml
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        public object TypeCollect;
        /// <summary>
        /// Name of the collected field.
        /// </summary>
        public string Name;
        /// <summary>
        /// 是否获取全部匹配的结果，否则获取一个最匹配的结果
        /// </summary>
        public bool GetAllResutl;
        /// <summary>
        /// 采集全部匹配的结果时的分隔字符串
        /// </summary>
        public string AllResutlSplitTag;

        /// <summary>
        /// Off by default; the flag controls whether empty results are filtered out.
        /// </summary>
        public bool FilterEmpty = false;
        /// <summary>
        /// Null means no filter is applied to this field.
        /// </summary>
        public TypeFilter Filter = null;
        /// <summary>
        /// 采集到的内容为一个分页链接时的采集设置
        /// </summary>
        public TypeCollectUrlList PageUrlCollect = null;

        /// <summary>
        /// 格式化输出时的单行分隔符
        /// </summary>
        public string SplitResultSplitTag;
    }

}
