/*
 * Response to email registration: adds a response object carrying a single result string, which
 * the constructor creates empty.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// メールアドレス登録の受信データ
    /// </summary>
    public class ReceiveEmailInfo : ReceiveBase
    {
        [DataMember]
        public Response response { get; set; }

        public ReceiveEmailInfo()
        {
            response = new Response();
        }

        [DataContract]
        public class Response
        {
            [DataMember]
            public string result { get; set; }
        }
    }
}
