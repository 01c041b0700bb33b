/*
 * Serializable holder for the list of TypeCollectHtml settings used to collect data.
 */
using System;
using System.Collections.Generic;

namespace DataType
{
    [Serializable]
    public class TypeCollectHtmlList
    {
        /// <summary>
        /// 用于保存数据的采集方式
        /// </summary>
        public List<TypeCollectHtml> CollectHtmlList;
    }
}
