using System;

namespace DataType
{
    /// <summary>
    /// 自动采集页面中的URL
    /// </summary>
    [Serializable]
    public class TypeCollectUrl
    {
        /// <summary>
        /// Name of this URL collection rule.
        /// </summary>
        public string Name;
        /// <summary>
        /// Defaults to false when the configuration does not set it.
        /// </summary>
        public bool Repeater=false;
        /// <summary>
        /// 采集方式
        /// </summary>
        public Object TypeCollect;
        /// <summary>
        /// 需要的参数,TypeCollectRx为正则表达式
        /// </summary>
        public Object HttpParams;
        /// <summary>
        /// 是否需要过滤
        /// </summary>
        public TypeFilter Filter;
    }
}
