/*
 * Reply of a postal code search: response holds address_list, where each entry gives three name
 * fields and their _kana readings, one entry per matching town area.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 郵便番号検索の受信データ。一つの郵便番号に複数の町域があれば address_list が複数になる
    /// </summary>
    public class ReceiveAddress : ReceiveBase
    {
        [DataMember]
        public Response response { get; set; }

        public ReceiveAddress()
        {
            // A newly built object has a non-null response, while address_list starts null.
            response = new Response();
        }

        [DataContract]
        public class Response
        {
            [DataMember]
            public AddressList[] address_list { get; set; }

            [DataContract]
            public class AddressList
            {
                [DataMember]
                public string addr_pref { get; set; }

                [DataMember]
                public string addr_city { get; set; }

                [DataMember]
                public string addr_town { get; set; }

                [DataMember]
                public string addr_pref_kana { get; set; }

                [DataMember]
                public string addr_city_kana { get; set; }

                [DataMember]
                public string addr_town_kana { get; set; }
            }
        }
    }
}
