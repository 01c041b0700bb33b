namespace DataType
{
    /// <summary>
    /// Alexa排名 日 周 月 季度
    /// </summary>
    public class get_alexa
    {

        /// <summary>
        /// All eight values default to 0 when not set, so these fields alone cannot tell a 0 rank
        /// from one that was never filled in.
        /// </summary>
        int _DayRank;
        int _DayRanked;
        int _WeekRank;
        int _weekRanked;
        int _monthRank;
        int _monthRanked;
        int _quarterRank;
        int _quarterRanked;

        /// <summary>
        /// 1日内排名
        /// </summary>
        public int DayRank { get { return _DayRank; } set { _DayRank = value; } }
        /// <summary>
        /// 日上升排名
        /// </summary>
        public int DayRanked { get { return _DayRanked; } set { _DayRanked = value; } }
         /// <summary>
        /// 1周内排名
        /// </summary>
        public int WeekRank { get { return _WeekRank; } set { _WeekRank = value; } }
        /// <summary>
        /// 周上升排名
        /// </summary>
      
        public int WeekRanked { get { return _weekRanked; } set { _weekRanked = value; } }
        /// <summary>
        /// 1月内排名
        /// </summary>
        public int MonthRank { get { return _monthRank; } set { _monthRank = value; } }
        /// <summary>
        /// 月上升排名
        /// </summary>
        public int MonthRanked { get { return _monthRanked; } set { _monthRanked = value; } }
        /// <summary>
        /// 1季度内排名
        /// </summary>
        public int QuarterRank { get { return _quarterRank; } set { _quarterRank = value; } }
        /// <summary>
        /// Pairs with QuarterRank the same way each other Ranked property pairs with its Rank
        /// property.
        /// </summary>
        public int QuarterRanked { get { return _quarterRanked; } set { _quarterRanked = value; } }
    }
}
