/*
 * Request for OCR of a document image: data gives the OCR type name and the Base64 JPEG.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 書類画像のOCRの送信データ。返事は ReceiveOCR
    /// </summary>
    [DataContract]
    public class SendOCR : SendBase
    {
        [DataMember]
        public Data data { get; set; }

        public SendOCR()
        {
            // data exists from construction, so callers can set its fields directly.
            data = new Data();
        }

        [DataContract]
        public class Data
        {
            /// <summary>
            /// RenreTec.OCRType の名前（DriverF など）
            /// </summary>
            [DataMember]
            public string ocr_type { get; set; }

            /// <summary>
            /// JPEG画像のBase64
            /// </summary>
            [DataMember]
            public string file_data { get; set; }
        }
    }
}
