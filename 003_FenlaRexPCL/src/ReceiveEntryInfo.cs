/*
 * Response to the entry-information submission: adds a response carrying admin_no, nationality and
 * the done_antisocial_force flag. The constructor creates an empty response, so the flag starts
 * false.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 申込情報送信の受信データ
    /// </summary>
    public class ReceiveEntryInfo : ReceiveBase
    {
        [DataMember]
        public Response response { get; set; }

        public ReceiveEntryInfo()
        {
            response = new Response();
        }

        [DataContract]
        public class Response
        {
            [DataMember]
            public string admin_no { get; set; }

            [DataMember]
            public string nationality { get; set; }

            [DataMember]
            public bool done_antisocial_force { get; set; }
        }
    }
}
