using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
	/// <summary>
	/// 送信データの共通部分。DataContractJsonSerializer needs the contract on the base class as
	/// well as on each Send* class.
	/// </summary>
	[DataContract]
	public class SendBase
	{
		public SendBase()
		{
		}
	}
}
