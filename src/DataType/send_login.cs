/*
 * Defines the data shapes under send_login: Send carries user name, password, client number,
 * ClientType and version; Get carries a login flag, user level, score and a list of Model entries,
 * each holding a URL with IP counts and one keyword count per named search engine; Keyword pairs a
 * search engine string with a count and a URL. All members are direct get/set properties with no
 * validation, and only Get has a constructor.
 */
using System;
using System.Collections.Generic;
using Common;
namespace DataType
{
    public class send_login
    {
        /// <summary>
        /// Each Keyword holds one search engine string, one int count and one URL, with no range
        /// check on the count.
        /// </summary>
        public class Keyword
        {
            private string searchenginers;

            public string Searchenginers
            {
                get { return searchenginers; }
                set { searchenginers = value; }
            }
            private int keywordsNum;

            public int KeywordsNum
            {
                get { return keywordsNum; }
                set { keywordsNum = value; }
            }
            private string url;

            public string Url
            {
                get { return url; }
                set { url = value; }
            }
        }
        /// <summary>
        /// Per-URL statistics: two IP counters and six per-engine keyword counts, all ints starting
        /// at 0 since Model has no constructor.
        /// </summary>
        public class Model
        {
            private string url;

            public string Url
            {
                get { return url; }
                set { url = value; }
            }
            /// <summary>
            /// TodayIP and TotalIP are separate fields with no link between them, so nothing here
            /// keeps TodayIP at or below TotalIP.
            /// </summary>
            private int todayIP;

            public int TodayIP
            {
                get { return todayIP; }
                set { todayIP = value; }
            }
            private int totalIP;

            public int TotalIP
            {
                get { return totalIP; }
                set { totalIP = value; }
            }
            private int baiduKeyNum;

            public int BaiduKeyNum
            {
                get { return baiduKeyNum; }
                set { baiduKeyNum = value; }
            }
            private int googlekeyNum;

            public int GooglekeyNum
            {
                get { return googlekeyNum; }
                set { googlekeyNum = value; }
            }
            private int sogouKeyNum;

            public int SogouKeyNum
            {
                get { return sogouKeyNum; }
                set { sogouKeyNum = value; }
            }
            private int sosoKeyNum;

            public int SosoKeyNum
            {
                get { return sosoKeyNum; }
                set { sosoKeyNum = value; }
            }
            private int youdaoKeyNum;

            public int YoudaoKeyNum
            {
                get { return youdaoKeyNum; }
                set { youdaoKeyNum = value; }
            }
            private int bingKeyNum;

            public int BingKeyNum
            {
                get { return bingKeyNum; }
                set { bingKeyNum = value; }
            }

        }
        /// <summary>
        /// Carries the same five identity fields as the Send classes in get_config and
        /// send_clientinfo, each stored exactly as assigned.
        /// </summary>
        public class Send
        {
            private string username;

            public string UserName
            {
                get { return username; }
                set { username = value; }
            }
            private string password;

            public string Password
            {
                get { return password; }
                set { password = value; }
            }
            private string clientNo;

            public string ClientNo
            {
                get { return clientNo; }
                set { clientNo = value; }
            }
            private ClientType _ClientType;

            public ClientType ClientType
            {
                get { return _ClientType; }
                set { _ClientType = value; }
            }
            private string _Version;

            public string Version
            {
                get { return _Version; }
                set { _Version = value; }
            }

        }

        public class Get
        {
            /// <summary>
            /// ModelList starts as an empty list so it can be iterated or added to at once; Score
            /// is set to 0 explicitly, which equals the int default, while Islogin and Userlevel
            /// are left at false and 0.
            /// </summary>
            public Get()
            {
                _ModelList = new List<Model>();
                _Score = 0;
            }

            private bool _isLogin;

            public bool Islogin
            {
                get { return _isLogin; }
                set { _isLogin = value; }
            }
            private int _userlevel;

            public int Userlevel
            {
                get { return _userlevel; }
                set { _userlevel = value; }
            }

            /// <summary>
            /// Replacing the list through the setter may put null back, undoing what the
            /// constructor set up.
            /// </summary>
            private List<Model> _ModelList;

            public List<Model> ModelList
            {
                get { return _ModelList; }
                set { _ModelList = value; }
            }
            private int _Score;

            public int Score
            {
                get { return _Score; }
                set { _Score = value; }
            }

        }


    }
}
