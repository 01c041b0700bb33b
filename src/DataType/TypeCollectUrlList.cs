/*
 * Serializable wrapper holding the list of TypeCollectUrl settings for collecting page URLs.
 */
using System;
using System.Collections.Generic;

namespace DataType
{
    [Serializable]
    public class TypeCollectUrlList
    {
        /// <summary>
        /// 自动采集页面中的URL采集
        /// </summary>
        public List<TypeCollectUrl> CollectUrlList;
    }
}
