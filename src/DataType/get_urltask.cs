/*
 * Data holders for URL tasks: Model pairs a URL with a search-engine name and a checking URL, Send
 * identifies the client by number, type and version, and Get returns a list of Model. Properties
 * only store and return their fields.
 */
using System;
using System.Collections.Generic;

using Common;

namespace DataType
{
    public class get_urltask
    {
        public class Model
        {

            string _Url;
            string _SearchEngineName;
            string _UrlForCheckKeywords;

            public string Url { get { return _Url; } set { _Url = value; } }
            public string SearchEngineName { get { return _SearchEngineName; } set { _SearchEngineName = value; } }
            public string UrlForCheckKeywords { get { return _UrlForCheckKeywords; } set { _UrlForCheckKeywords = value; } }
        }

        public class Send
        {
            string _clientno;
            ClientType _ClientType;
            string _Version;
            public string ClientNo { get { return _clientno; } set { _clientno = value; } }
            public ClientType ClientType { get { return _ClientType; } set { _ClientType = value; } }
            public string Version { get { return _Version; } set { _Version = value; } }
        }


        public class Get
        {
            /// <summary>
            /// Starts as an empty list rather than null, so callers can add tasks without creating
            /// one first.
            /// </summary>
            List<Model> _urlTasks = new List<Model>();

            public List<Model> UrlTasks { get { return _urlTasks; } set { _urlTasks = value; } }
        }
    }
}
