/*
 * Data holders for reporting task status: Model ties a task id to end and error flags plus an
 * error text, Send carries a list of these with the client's number, type and version, and Get
 * holds a single boolean result.
 */
using System;
using System.Collections.Generic;

using Common;

namespace DataType
{
    public class send_taskinfo
    {
        public class Model
        {

            private Guid taskid;
            private bool isEnd;
            private bool isError;
            private string error;

            public Guid TaskID { get { return taskid; } set { taskid = value; } }

            public bool IsEnd { get { return isEnd; } set { isEnd = value; } }

            public bool IsError { get { return isError; } set { isError = value; } }

            public string Error { get { return error; } set { error = value; } }
        }


        public class Send
        {

            string _clientno;
            ClientType _ClientType;
            string _Version;

            /// <summary>
            /// Starts empty so status entries can be appended directly to a new Send.
            /// </summary>
            List<Model> _ModelList = new List<Model>();
            public string ClientNo { get { return _clientno; } set { _clientno = value; } }
            public ClientType ClientType { get { return _ClientType; } set { _ClientType = value; } }
            public string Version { get { return _Version; } set { _Version = value; } }
            public List<Model> ModelList { get { return _ModelList;} set {_ModelList= value;} }
        }


        public class Get
        {
            /// <summary>
            /// Result is false until assigned, so a Get that was never filled in reads as false.
            /// </summary>
            bool _result;

            public bool Result { get { return _result; } set { _result = value; } }
        }
    }
}
