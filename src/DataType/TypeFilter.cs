using System;
using System.Collections.Generic;

namespace DataType
{
    /// <summary>
    /// Filter rules shared by URL collection, content collection and easy item filters.
    /// </summary>
    [Serializable]
    public class TypeFilter
    {
        /// <summary>
        /// 不需要采集的HTML类别
        /// </summary>
        public List<string> HTMLFilter;
        /// <summary>
        /// 内容必须包含标签
        /// </summary>
        public string[] MustContainTag;
        /// <summary>
        /// Content containing any of these tags is rejected, the counterpart of MustContainTag.
        /// </summary>
        public string[] MustnotContainTag;

        /// <summary>
        /// 二维数组. 第一列是需要替换的内容，第二列是替换后为的内容. 该操作根据采集到的HTML内容进行.
        /// </summary>
        public string[,] ContentReplace;

        /// <summary>
        /// 过滤后的是否转成完整URL
        /// </summary>
        public bool UrlFull;

        /// <summary>
        ///过滤后的HTML长度大小, 不满足此数值将被过滤. 数字指的是非HTML标签长度
        /// </summary>
        public uint MinLength;
        
        /// <summary>
        /// 过滤后的HTML长度最大值
        /// </summary>
        public uint MaxLength;

        /// <summary>
        /// Chooses whether the rules apply to collected HTML or to collected URLs.
        /// </summary>
        public DataEnum.Filter FilterType;
    }
}
