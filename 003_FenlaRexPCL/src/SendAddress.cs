/*
 * Request of a postal code search, carrying the code in data.postal_code.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 郵便番号検索の送信データ
    /// </summary>
    [DataContract]
    public class SendAddress : SendBase
    {
        [DataMember]
        public Data data { get; set; }

        public SendAddress()
        {
            // data exists from construction, so callers can set data.postal_code directly.
            data = new Data();
        }

        [DataContract]
        public class Data
        {
            [DataMember]
            public string postal_code { get; set; }
        }
    }
}
