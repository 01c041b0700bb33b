/*
 * Groups three plain data shapes under get_config: Send holds client number, ClientType, version,
 * user name and password, while Get holds timing spans, counts, a user level, a daily score, a URL
 * regex and a list of Model entries, each describing one search engine. Every property is a direct
 * get/set over a private backing field with no validation, so any value, including null or a
 * negative number, is stored as given. Only Get has a constructor, which seeds its score and list;
 * nothing here orders calls or shares state between instances.
 */
using System;
using System.Collections.Generic;
using Common;
namespace DataType
{
    public class get_config
    {
        /// <summary>
        /// One search engine entry as held in Get.ModelList; Id is not generated here and stays at
        /// the Guid default unless a caller sets it.
        /// </summary>
        public class Model
        {
            #region Model
            private Guid id;
            private string searchEngineName;
            private string urlForCheckKeywords;
            private string searchEngineHomePage;
            public Guid Id
            {
                set { id = value; }
                get { return id; }
            }
            /// <summary>
            /// 搜索引擎的名称
            /// </summary>
            public string SearchEngineName
            {
                set { searchEngineName = value; }
                get { return searchEngineName; }
            }
            /// <summary>
            /// 检查该搜索引擎的关键词查询请求的URL
            /// </summary>
            public string UrlForCheckKeywords
            {
                set { urlForCheckKeywords = value; }
                get { return urlForCheckKeywords; }
            }
            /// <summary>
            /// 搜索引擎的首页
            /// </summary>
            public string SearchEngineHomePage
            {
                set { searchEngineHomePage = value; }
                get { return searchEngineHomePage; }
            }
            #endregion Model

        }
        /// <summary>
        /// Identifies the client and its user by client number, ClientType, version string and
        /// credentials, all stored exactly as assigned.
        /// </summary>
        public class Send
        {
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
            private string userName;

            public string UserName
            {
                get { return userName; }
                set { userName = value; }
            }
            private string password;

            public string Password
            {
                get { return password; }
                set { password = value; }
            }

        }
        public class Get
        {
            /// <summary>
            /// ScoreUsedPerDay starts at 1 rather than the int default of 0, and ModelList starts
            /// as an empty list so entries can be added without a null check; the other ints start
            /// at 0 and UrlRegex at null.
            /// </summary>
            public Get()
            {
                _ScoreUsedPerDay = 1;
                _ModelList = new List<Model>();
            }

            #region 属性

            private int clientUpdateInfoSpan;

            public int ClientUpdateInfoSpan
            {
                get { return clientUpdateInfoSpan; }
                set { clientUpdateInfoSpan = value; }
            }

            private int clientTasksSpan;

            public int ClientTasksSpan
            {
                get { return clientTasksSpan; }
                set { clientTasksSpan = value; }
            }

            private int clientNetErrorSpan;

            public int ClientNetErrorSpan
            {
                get { return clientNetErrorSpan; }
                set { clientNetErrorSpan = value; }
            }

            private int _AddUrls;

            public int AddUrls
            {
                get { return _AddUrls; }
                set { _AddUrls = value; }
            }
            private int _UserLevel;

            public int UserLevel
            {
                get { return _UserLevel; }
                set { _UserLevel = value; }
            }
            private int _ScoreUsedPerDay;

            public int ScoreUsedPerDay
            {
                get { return _ScoreUsedPerDay; }
                set { _ScoreUsedPerDay = value; }
            }
            private List<Model> _ModelList;

            /// <summary>
            /// The setter replaces the whole list, so assigning null brings back the null case that
            /// the constructor avoids.
            /// </summary>
            public List<Model> ModelList
            {
                get { return _ModelList; }
                set { _ModelList = value; }
            }

            /// <summary>
            /// Held as a plain string; nothing here compiles it or checks that it is a valid
            /// regular expression.
            /// </summary>
            private string _UrlRegex;

            public string UrlRegex
            {
                get { return _UrlRegex; }
                set { _UrlRegex = value; }
            }
            #endregion
        }
    }
}
