/*
 * Pairs a Send shape carrying user name, password, client number, ClientType and version with a
 * Get shape holding one bool, Result; both are plain property bags with no behaviour.
 */
using System;
using Common;
namespace DataType
{
    public class send_clientinfo
    {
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
            private string _clientno;

            public string ClientNo
            {
                get { return _clientno; }
                set { _clientno = value; }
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
        /// <summary>
        /// With no constructor, Result reads false until a caller sets it, so an instance never
        /// assigned reads the same as an explicit false.
        /// </summary>
        public class Get
        {
            private bool _result;

            public bool Result
            {
                get { return _result; }
                set { _result = value; }
            }
        }


    }
}
