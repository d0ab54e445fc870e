/*
 * Request body carrying an email address and a check_no. The constructor creates data, so callers
 * can set both fields directly.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 認証コードの送信データ
    /// </summary>
    [DataContract]
    public class SendAuthCode : SendBase
    {
        [DataMember]
        public Data data { get; set; }

        public SendAuthCode()
        {
            data = new Data();
        }

        [DataContract]
        public class Data
        {
            [DataMember]
            public string email_address { get; set; }

            [DataMember]
            public string check_no { get; set; }
        }
    }
}
