/*
 * Defines the serializable request and response shapes exchanged with the server for submitting an
 * application, checking receipt numbers, uploading logs and fetching app information. Each Send
 * class derives from SendBase and nests its payload in a Data object that its constructor creates,
 * so a caller can fill fields through data straight away before the object is serialized. The
 * Receive classes mirror the reply: a Result with a success flag, a numeric code and a message, a
 * Session carrying a key, and for some calls a Data block. E011ViewModel reads
 * ReceiveApplication's result code and disp_receipt_key to choose between error pages and the
 * success path.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenlaRex.PCL
{       
	[DataContract]
	public class SendApplication : SendBase
	{
		/// <summary>
		/// Serialized under the name data, since DataMember sets no Name; with data contract
		/// serialization only members marked DataMember are written.
		/// </summary>
		[DataMember]
		public Data data { get; set;}

		public SendApplication()
		{
			// Created here so callers can set data fields right after construction; if it were
			// left null, every data.x assignment would throw NullReferenceException.
			data = new Data();
		}

		[DataContract]
		public class Data
		{
			[DataMember]
			public string receipt_key1{ get; set;}
			[DataMember]
			public string receipt_key2{ get; set;}
			[DataMember]
			public string receipt_key3{ get; set;}
			[DataMember]
			public string receipt_key4{ get; set;}
			[DataMember]
			public string receipt_key5{ get; set;}
			[DataMember]
			public string company_code{ get; set;}
			[DataMember]
			public string company_password{ get; set;}
			[DataMember]
			public string admin_no { get; set;}
			[DataMember]
			public string plain_mail { get; set;}
			/// <summary>
			/// Free-form key/value pairs sent as given; the keys come from the caller, not from
			/// this class.
			/// </summary>
			[DataMember]
			public Dictionary<string, string> request_data { get; set;}
			/// <summary>
			/// One dictionary per picture, so several pictures go out as a list of string maps
			/// rather than typed objects.
			/// </summary>
			[DataMember]
			public List<Dictionary<string, String>> picture_info { get; set;}
		}
	}


	/// <summary>
	/// Carries the same credentials, admin number and five receipt keys as SendApplication, but
	/// without plain_mail, request_data or picture_info.
	/// </summary>
	[DataContract]
	public class SendReceiptNum : SendBase
	{
		[DataMember]
		public Data data { get; set;}

		public SendReceiptNum()
		{
			data = new Data();
		}

		[DataContract]
		public class Data
		{
			[DataMember]
			public string company_code{ get; set;}
			[DataMember]
			public string company_password{ get; set;}
			[DataMember]
			public string receipt_key1{ get; set;}
			[DataMember]
			public string receipt_key2{ get; set;}
			[DataMember]
			public string receipt_key3{ get; set;}
			[DataMember]
			public string receipt_key4{ get; set;}
			[DataMember]
			public string receipt_key5{ get; set;}
			[DataMember]
			public string admin_no { get; set;}
		}
	}

	/// <summary>
	/// Reply shape with only the common result and session parts and no data block.
	/// </summary>
	[DataContract]
	public class ReceiveReceiptCheck 
	{
		[DataMember]
		public Result result { get; set;}
		[DataMember]
		public Session session { get; set;}

		#region struct
		[DataContract]
		public class Result
		{
			[DataMember]
			public Boolean success{ get; set;}
			[DataMember]
			public Int32 code{ get; set;}
			[DataMember]
			public String msg{ get; set;}
		}
		[DataContract]
		public class Session
		{
			[DataMember]
			public string key { get; set;}
		}
		#endregion
	}

	[DataContract]
	public class ReceiveApplication 
	{
		[DataMember]
		public Result result { get; set;}
		[DataMember]
		public Session session { get; set;}
		[DataMember]
		public Data data { get; set;}

		#region struct
		[DataContract]
		public class Result
		{
			/// <summary>
			/// E011ViewModel checks this first and looks at code only when it is false: 999 shows
			/// msg, 401 clears saved data, and any code other than 200 shows a send-failure
			/// message.
			/// </summary>
			[DataMember]
			public Boolean success{ get; set;}
			[DataMember]
			public Int32 code{ get; set;}
			[DataMember]
			public String msg{ get; set;}
		}
		[DataContract]
		public class Data
		{
			/// <summary>
			/// On the success path E011ViewModel copies this into
			/// ApplicationInformation.DisplayReceiptKey.
			/// </summary>
			[DataMember]
			public string disp_receipt_key { get;set;}
		}
		[DataContract]
		public class Session
		{
			[DataMember]
			public string key { get; set;}
		}
		#endregion
	}

	/*** Log ***/
	[DataContract]
	public class SendLog : SendBase
	{
		[DataMember]
		public Data data { get; set;}

		public SendLog()
		{
			data = new Data();
		}

		[DataContract]
		public class Data
		{
			[DataMember]
			public string company_code{ get; set;}
			[DataMember]
			public string company_password{ get; set;}
			[DataMember]
			public string admin_no { get; set;}
			/// <summary>
			/// An array, so several log entries go in one request; each entry carries its own
			/// admin_no and receipt keys.
			/// </summary>
			[DataMember]
			public Log[] log{ get; set;}
				
			[DataContract]
			public class Log
			{
				// time
				[DataMember]
				public string time{ get; set;}
				// error / warning / info
				[DataMember]
				public string type{ get; set;}
				// fatal / error / warn / info / debug / trace
				[DataMember]
				public string level{ get; set;}
				// application name
				[DataMember]
				public string app_name{ get; set;}
				// application id
				[DataMember]
				public string app_id{ get; set;}
				// application version
				[DataMember]
				public string app_version{ get; set;}
				// admin number
				[DataMember]
				public string admin_no{ get; set;}
				// receipt key 1
				[DataMember]
				public string receipt_key1{ get; set;}
				// receipt key 2
				[DataMember]
				public string receipt_key2{ get; set;}
				// receipt key 3
				[DataMember]
				public string receipt_key3{ get; set;}
				// receipt key 4
				[DataMember]
				public string receipt_key4{ get; set;}
				// receipt key 5
				[DataMember]
				public string receipt_key5{ get; set;}
				// terminal
				[DataMember]
				public string terminal{ get; set;}
				// method
				[DataMember]
				public string method{ get; set;}
				// message
				[DataMember]
				public string message{ get; set;}
				// error stack
				[DataMember]
				public string stack1{ get; set;}
				/// <summary>
				/// Kept as separate string fields next to stack1 rather than a list, so each part
				/// has its own key in the payload.
				/// </summary>
				[DataMember]
				public string stack2{ get; set;}
				[DataMember]
				public string stack3{ get; set;}
				// action type
				[DataMember]
				public string action_type{ get; set;}
				// action result
				[DataMember]
				public string action_result{ get; set;}
			}
		}
	}
	/// <summary>
	/// Reply to a log upload, shaped like ReceiveReceiptCheck with result and session only.
	/// </summary>
	[DataContract]
	public class ReceiveLog 
	{
		[DataMember]
		public Result result { get; set;}
		[DataMember]
		public Session session { get; set;}

		#region struct
		[DataContract]
		public class Result
		{
			[DataMember]
			public Boolean success{ get; set;}
			[DataMember]
			public Int32 code{ get; set;}
			[DataMember]
			public String msg{ get; set;}
		}
		[DataContract]
		public class Session
		{
			[DataMember]
			public string key { get; set;}
		}
		#endregion
	}

	/// <summary>
	/// Sends only the company credentials, with no admin number or receipt keys.
	/// </summary>
	[DataContract]
	public class SendAppinfo : SendBase
	{
		[DataMember]
		public Data data { get; set;}

		public SendAppinfo()
		{
			data = new Data();
		}

		[DataContract]
		public class Data
		{
			[DataMember]
			public string company_code{ get; set;}
			[DataMember]
			public string company_password{ get; set;}
		}
	}

	public class ReceiveAppinfo
	{
		[DataMember]
		public Result result { get; set;}
		[DataMember]
		public Data data { get; set;}
		[DataMember]
		public Session session { get; set;}
		#region struct
		[DataContract]
		public class Result
		{
			[DataMember]
			public Boolean success{ get; set;}
			[DataMember]
			public Int32 code{ get; set;}
			[DataMember]
			public String msg{ get; set;}
		}
		[DataContract]
		public class Data
		{
			[DataMember]
			public string admin_no { get; set;}
			/// <summary>
			/// Kept as one string; this class does not parse any structure it may hold.
			/// </summary>
			[DataMember]
			public string appinfo { get;set;}
		}
		[DataContract]
		public class Session
		{
			[DataMember]
			public string key { get; set;}
		}
		#endregion
	}

}
