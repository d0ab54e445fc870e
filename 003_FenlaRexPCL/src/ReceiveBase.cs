/*
 * Holds the fields common to server responses: a status string, an array of error entries, each
 * with field id, code and message, and a session key. The constructor starts with a null status, a
 * zero-length error array and an empty Session whose key is null.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 受信データの共通部分
    /// </summary>
    public class ReceiveBase
    {
        [DataMember]
        public string status { get; set; }

        [DataMember]
        public ErrorInfo[] error_info { get; set; }

        [DataMember]
        public Session session { get; set; }

        public ReceiveBase()
        {
            status = null;
            error_info = new ErrorInfo[0];
            session = new Session();
        }

        [DataContract]
        public class ErrorInfo
        {
            [DataMember]
            public string field_id { get; set; }

            [DataMember]
            public string err_code { get; set; }

            [DataMember]
            public string err_msg { get; set; }
        }

        [DataContract]
        public class Session
        {
            [DataMember]
            public string key { get; set; }
        }
    }
}
