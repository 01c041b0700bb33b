/*
 * Data holders for reporting keyword results: Model records one URL and keyword with its ranking,
 * page details, search engine and a checked flag; Send bundles a list of Model with client
 * identity, credentials, a day count, a page URL and title, and a flag for URL tasks; Get returns
 * whether adding was allowed, a total count, an asynchronous flag and an error text. No member
 * validates or converts what it stores.
 */
using System;
using System.Collections.Generic;

using Common;

namespace DataType
{
    public class send_keywords
    {
        public class Model
        {
            /// <summary>
            /// Starts false, so a new Model reads as unchecked until IsChecked is set.
            /// </summary>
            bool _IsChecked = false;
            private string url;
            private string keywords;
            private int ranking;

            string _Title;//网站标题
            string _UrlPrefix;//网站地址
            int _IncludeNum;//收录数
            public bool IsChecked
            {
                get
                {
                    return _IsChecked;
                }
                set
                {
                    _IsChecked = value;
                }
            }
            public string Url { get { return url; } set { url = value; } }
            public string Keywords { get { return keywords; } set { keywords = value; } }
            public int Ranking { get { return ranking; } set { ranking = value; } }

            public string Title { get { return _Title; } set { _Title = value; } }
            public string UrlPrefix { get { return _UrlPrefix; } set { _UrlPrefix = value; } }
            public int IncludeNum { get { return _IncludeNum; } set { _IncludeNum = value; } }

            private string searchengine;
            public string SearchEngine { get { return searchengine; } set { searchengine = value; } }
        }


        public class Send
        {

            private string searchengine;
            private string _clientno;
            private string username;
            private string password;
            private int _Days;
            /// <summary>
            /// Starts as an empty list, so models can be added to a new Send without creating the
            /// list first.
            /// </summary>
            private List<Model> _ModelList = new List<Model>();
            /// <summary>
            /// Url and PageTitle start as empty strings rather than null, so a Send built without
            /// them still yields non-null text.
            /// </summary>
            private string _Url = "";
            private string _PageTitle = "";

            /// <summary>
            /// Defaults to false; the flag is only stored and has no effect on the other members
            /// here.
            /// </summary>
            private bool _IsUrlTask = false;

            ClientType _ClientType;

            string _Version;

            public string SearchEngine { get { return searchengine; } set { searchengine = value; } }
            public string ClientNo { get { return _clientno; } set { _clientno = value; } }
            public string UserName { get { return username; } set { username = value; } }
            public string Password { get { return password; } set { password = value; } }
            public int Days { get { return _Days; } set { _Days = value; } }
            public List<Model> ModelList { get { return _ModelList; } set { _ModelList = value; } }
            public string Url { get { return _Url; } set { _Url = value; } }
            public string PageTitle { get { return _PageTitle; } set { _PageTitle = value; } }

            public bool IsUrlTask { get { return _IsUrlTask; } set { _IsUrlTask = value; } }

            /// <summary>
            /// Common.ClientType names the same type that the other classes reach through the using
            /// directive.
            /// </summary>
            public Common.ClientType ClientType { get { return _ClientType; } set { _ClientType = value; } }

            public string Version { get { return _Version; } set { _Version = value; } }
        }



        public class Get
        {
            /// <summary>
            /// CanAdd and IsAsyn both start false and TotalNum starts at 0, so a new Get reports
            /// nothing allowed and no count until these are set.
            /// </summary>
            bool _CanAdd = false;
            bool _IsAsyn = false;
            public bool CanAdd { get { return _CanAdd; } set { _CanAdd = value; } }
            int _totalNum;
            public int TotalNum { get { return _totalNum; } set { _totalNum = value; } }
            public bool IsAsyn { get { return _IsAsyn; } set { _IsAsyn = value; } }
            string _Error;

            public string Error { get { return _Error; } set { _Error = value; } }
        }
    }
}
