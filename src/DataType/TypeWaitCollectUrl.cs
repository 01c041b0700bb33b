/*
 * Holds a URL waiting to be collected with its collect index; ToString and ToObject convert it to
 * and from the text "index url".
 */
using System;

namespace DataType
{
    public class TypeWaitCollectUrl
    {
        public string Url;
        public int CollectIndex = 0;

        /// <summary>
        /// Not written by ToString, so an object rebuilt by ToObject has it null.
        /// </summary>
        public object HttpParam = null;

        public TypeWaitCollectUrl(int CollectIndex, string Url)
        {
            this.CollectIndex = CollectIndex;
            this.Url = Url;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", CollectIndex, Url);
        }

        /// <summary>
        /// 返回一个TypeWaitCollectUrl对象
        /// </summary>
        /// <param name="TypeWaitCollectUrlFormatString"></param>
        /// <returns></returns>
        public static TypeWaitCollectUrl ToObject(string TypeWaitCollectUrlFormatString)
        {
            // Splits at the first space only, so "3 a b" gives index 3 and Url "a b".
            int Index = TypeWaitCollectUrlFormatString.IndexOf(' ');
            int CollectIndex = int.Parse(TypeWaitCollectUrlFormatString.Substring(0, Index));
            Index++;
            string Url = TypeWaitCollectUrlFormatString.Substring(Index, TypeWaitCollectUrlFormatString.Length - Index);

            return new TypeWaitCollectUrl(CollectIndex, Url);
        }
    }
}
