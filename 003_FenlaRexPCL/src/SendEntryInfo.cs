/*
 * Request body for the entry information: admin_no, email address, nationality and four boolean
 * flags (personal, representation, application, account). The constructor creates data, so the
 * flags start false and the strings start null until set.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 申込情報の送信データ
    /// </summary>
    [DataContract]
    public class SendEntryInfo : SendBase
    {
        [DataMember]
        public Data data { get; set; }

        public SendEntryInfo()
        {
            data = new Data();
        }

        [DataContract]
        public class Data
        {
            [DataMember]
            public string admin_no { get; set; }

            [DataMember]
            public string email_address { get; set; }

            [DataMember]
            public bool personal_flag { get; set; }

            [DataMember]
            public bool representation_flag { get; set; }

            [DataMember]
            public bool application_flag { get; set; }

            [DataMember]
            public bool account_flag { get; set; }

            [DataMember]
            public string nationality { get; set; }
        }
    }
}
