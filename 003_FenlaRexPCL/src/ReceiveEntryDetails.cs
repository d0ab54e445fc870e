/*
 * Response to the entry-details submission: adds a result (success flag, numeric code, message)
 * and data echoing admin_no, email address and receipt_no. Unlike the sibling response types, its
 * constructor does not create either nested object.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 申込詳細送信の受信データ
    /// </summary>
    public class ReceiveEntryDetails : ReceiveBase
    {
        [DataMember]
        public Result result { get; set; }

        [DataMember]
        public Data data { get; set; }

        /// <summary>
        /// result and data remain null here until they are assigned.
        /// </summary>
        public ReceiveEntryDetails()
        {
        }

        [DataContract]
        public class Data
        {
            [DataMember]
            public string admin_no { get; set; }

            [DataMember]
            public string email_address { get; set; }

            [DataMember]
            public string receipt_no { get; set; }
        }

        [DataContract]
        public class Result
        {
            [DataMember]
            public bool success { get; set; }

            [DataMember]
            public int code { get; set; }

            [DataMember]
            public string msg { get; set; }
        }
    }
}
