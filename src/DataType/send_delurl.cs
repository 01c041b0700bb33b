/*
 * Holds a Send shape with user name, password, client number, a single Url, ClientType and
 * version, and a Get shape with one bool, IsSuc; all members are get/set properties over private
 * fields.
 */
using System;
using Common;
namespace DataType
{
    public class send_delurl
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
            private string clientNo;

            public string ClientNo
            {
                get { return clientNo; }
                set { clientNo = value; }
            }
            /// <summary>
            /// One URL per instance; the field is a single string, so several URLs take several
            /// Send objects.
            /// </summary>
            private string url;

            public string Url
            {
                get { return url; }
                set { url = value; }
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
        /// IsSuc defaults to false, so a Get built but never assigned is indistinguishable from one
        /// set to false.
        /// </summary>
        public class Get
        {
            private bool _isSuc;

            public bool IsSuc
            {
                get { return _isSuc; }
                set { _isSuc = value; }
            }
        }

    }
}
