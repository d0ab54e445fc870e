/*
 * Defines the data-contract payload for an error log message: a SendBase subclass whose data
 * member groups the exception details, the start data and the device details. The constructor
 * creates data but leaves err_data, start_data and deviceInfo null, so each nested object stays
 * null unless the caller assigns it.
 */
namespace FenlaRex.PCL
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SendErrorLog : SendBase
    {
        public SendErrorLog() : base()
        {
            this.data = new Data();
        }

        [DataMember]
        public Data data { get; set; }

        [DataContract]
        public class Data
        {
            [DataMember]
            public ErrData err_data { get; set; }

            [DataMember]
            public StartData start_data { get; set; }

            [DataMember]
            public DeviceInfo deviceInfo { get; set; }

            [DataContract]
            public class ErrData
            {
                [DataMember]
                public string exception { get; set; }

                [DataMember]
                public string admin_no { get; set; }

                /// <summary>
                /// occur_datetime and registered_date are plain strings, so their format is set by
                /// whoever fills them.
                /// </summary>
                [DataMember]
                public string occur_datetime { get; set; }
            }

            [DataContract]
            public class StartData
            {
                [DataMember]
                public string email { get; set; }

                [DataMember]
                public string registered_date { get; set; }

                [DataMember]
                public string screen_id { get; set; }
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

                /// <summary>
                /// Unlike the device info in CodeVerificationLog, this one also carries terminalid.
                /// </summary>
                [DataMember]
                public string terminalid { get; set; }

                [DataMember]
                public string version { get; set; }
            }
        }
    }
}
