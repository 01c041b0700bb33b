/*
 * Pairs a TypeFilter with a description text; EmptyFilter defaults to true.
 */
using System;

namespace DataType
{
    [Serializable]
    public class TypeEasyItemFilter
    {
        /// <summary>
        /// 过滤规则，易语言EasyItemFilter内部使用，方便查看，采集时忽略
        /// </summary>
        public string Description;
        public TypeFilter Filter;

        public bool EmptyFilter = true;
    }
}
