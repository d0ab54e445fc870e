/*
 * Request body for the entry details: a free-form request_data dictionary of values of any type,
 * an array of document entries and a device description. Each document entry carries admin_no,
 * document type, sequence number, file name, file data and OCR data. Device info holds
 * manufacturer, model, platform and version.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 申込詳細の送信データ
    /// </summary>
    [DataContract]
    public class SendEntryDetails : SendBase
    {
        [DataMember]
        public Data data { get; set; }

        public SendEntryDetails()
        {
            // Only data itself is created; request_data, entry_documents and deviceInfo stay null
            // until assigned.
            data = new Data();
        }

        [DataContract]
        public class Data
        {
            [DataMember]
            public Dictionary<string, object> request_data { get; set; }

            [DataMember]
            public EntryDocument[] entry_documents { get; set; }

            [DataMember]
            public DeviceInfo deviceInfo { get; set; }

            [DataContract]
            public class EntryDocument
            {
                [DataMember]
                public string admin_no { get; set; }

                [DataMember]
                public string document_type { get; set; }

                [DataMember]
                public int seq_no { get; set; }

                [DataMember]
                public string file_name { get; set; }

                [DataMember]
                public string file_data { get; set; }

                [DataMember]
                public string ocr_data { get; set; }
            }

            [DataContract]
            public class DeviceInfo
            {
                [DataMember]
                public string manufacturer { get; set; }

                [DataMember]
                public string model { get; set; }

                [DataMember]
                public string platform { get; set; }

                [DataMember]
                public string version { get; set; }
            }
        }
    }
}
