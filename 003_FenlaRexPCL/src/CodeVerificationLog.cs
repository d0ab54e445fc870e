/*
 * Defines the data-contract payload for a code-verification log message: a SendBase subclass whose
 * data member nests the device details and the email_address and check_no values. The constructor
 * creates data, but its deviceInfo and dataCodeVerification stay null until a caller assigns them.
 */
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
    [DataContract]
    public class CodeVerificationLog : SendBase
    {
        public CodeVerificationLog() : base()
        {
            this.data = new Data();
        }

        [DataMember]
        public Data data { get; set; }

        [DataContract]
        public class Data
        {
            [DataMember]
            public DeviceInfo deviceInfo { get; set; }

            [DataMember]
            public DataCodeVerification dataCodeVerification { get; set; }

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

            [DataContract]
            public class DataCodeVerification
            {
				[DataMember]
				public string email_address { get; set; }

				[DataMember]
				public string check_no { get; set; }
            }
        }
    }
}
