/*
 * Request body for email registration carrying only the email address. The constructor creates the
 * data object.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// メールアドレス登録の送信データ
    /// </summary>
    [DataContract]
    public class SendEmailInfo : SendBase
    {
        [DataMember]
        public Data data { get; set; }

        public SendEmailInfo()
        {
            data = new Data();
        }

        [DataContract]
        public class Data
        {
            [DataMember]
            public string email_address { get; set; }
        }
    }
}
