/*
 * Holds eight integer values for a site report as plain get/set properties over private fields,
 * with no checks on range or sign.
 */
namespace DataType
{
    public class get_sitereport
    {
        /// <summary>
        /// Sets each of the eight fields to 0, the same value an int field holds before any
        /// assignment, so a fresh report reads all zeros until a caller fills it in.
        /// </summary>
        public get_sitereport()
        {
            _TitleLength = 0;
            _KeywordLength = 0;
            _descriptionLength = 0;
            _UrlLength = 0;
            _DynamicParameter = 0;
            _NoAltImgCount = 0;
            _FrameCount = 0;
            _NoTextFlashCount = 0;
        }
        private int _TitleLength;

        public int TitleLength
        {
            get { return _TitleLength; }
            set { _TitleLength = value; }
        }
        private int _KeywordLength;

        public int KeywordLength
        {
            get { return _KeywordLength; }
            set { _KeywordLength = value; }
        }
        /// <summary>
        /// The backing field is named in lower camel case unlike its neighbours, but
        /// DescriptionLength reads and writes it just like the others.
        /// </summary>
        private int _descriptionLength;

        public int DescriptionLength
        {
            get { return _descriptionLength; }
            set { _descriptionLength = value; }
        }
        private int _UrlLength;

        public int UrlLength
        {
            get { return _UrlLength; }
            set { _UrlLength = value; }
        }
        /// <summary>
        /// DynamicParameter is an int like the rest, so it carries a number rather than any
        /// parameter text.
        /// </summary>
        private int _DynamicParameter;

        public int DynamicParameter
        {
            get { return _DynamicParameter; }
            set { _DynamicParameter = value; }
        }
        private int _NoAltImgCount;

        public int NoAltImgCount
        {
            get { return _NoAltImgCount; }
            set { _NoAltImgCount = value; }
        }
        private int _FrameCount;

        public int FrameCount
        {
            get { return _FrameCount; }
            set { _FrameCount = value; }
        }
        private int _NoTextFlashCount;

        public int NoTextFlashCount
        {
            get { return _NoTextFlashCount; }
            set { _NoTextFlashCount = value; }
        }

    }
}
