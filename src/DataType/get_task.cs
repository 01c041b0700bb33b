/*
 * Plain data holders for a task exchange: Model describes one task with its target URL, keywords,
 * search-engine details and a ranking; Send carries the client's number, type, version and
 * credentials; Get wraps a list of Model. Every member is a field-backed property with no
 * validation, so values pass through exactly as assigned.
 */
using System;
using System.Collections.Generic;
using Common;

namespace DataType
{
    public class get_task
    {
        public class Model
        {
            private Guid taskid;
            private string url;
            private string keywords;
            private string _SearchEngineHomePage;
            private string _UrlForCheckKeywords;
            private string _SearchEngineName;
            private int ranking;

            public Guid Taskid { get { return taskid; } set { taskid = value; } }

            public string Url { get { return url; } set { url = value; } }

            public string Keywords { get { return keywords; } set { keywords = value; } }

            public string SearchEngineHomePage { get { return _SearchEngineHomePage; } set { _SearchEngineHomePage = value; } }

            public string UrlForCheckKeywords { get { return _UrlForCheckKeywords; } set { _UrlForCheckKeywords = value; } }

            public string SearchEngineName { get { return _SearchEngineName; } set { _SearchEngineName = value; } }

            /// <summary>
            /// Ranking is an int that stays 0 until assigned, so a 0 here cannot be told apart from
            /// a value that was never set.
            /// </summary>
            public int Ranking { get { return ranking; } set { ranking = value; } }
        }

        public class Send
        {
            private string clientNo;
            ClientType _ClientType;
            string _Version;
            string _UserName;
            string _Password;

            public string ClientNo { get { return clientNo; } set { clientNo = value; } }
            public ClientType ClientType { get { return _ClientType; } set { _ClientType = value; } }
            public string Version { get { return _Version; } set { _Version = value; } }
            public string UserName { get { return _UserName; } set { _UserName = value; } }
            public string Password { get { return _Password; } set { _Password = value; } }
        }


        public class Get
        {
            /// <summary>
            /// The list starts empty, so a new Get can be enumerated or appended to at once; the
            /// setter replaces it with whatever list is given, including null.
            /// </summary>
            List<Model> _ModelList = new List<Model>();

            public List<Model> ModelList { get { return _ModelList; } set { _ModelList = value; } }

        }



    }
}
