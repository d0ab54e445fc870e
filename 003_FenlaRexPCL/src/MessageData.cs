namespace FenlaRex.PCL.Messages
{
	/// <summary>
	/// A message for a dialog: title, body and the button labels. A null cancelButton means the
	/// dialog shows OK only.
	/// </summary>
	public class MessageData
	{
		public string Title { get; set; }
		public string Message { get; set; }
		public string okButton { get; set; }
		public string cancelButton { get; set; }

		public MessageData(string title, string message, string okButton, string cancelButton)
		{
			Title = title;
			Message = message;
			this.okButton = okButton;
			this.cancelButton = cancelButton;
		}
	}
}

namespace Messages
{
	/// <summary>
	/// The same message under the global Messages namespace that B010ViewModel imports.
	/// </summary>
	public class MessageData : FenlaRex.PCL.Messages.MessageData
	{
		public MessageData(string title, string message, string okButton, string cancelButton)
			: base(title, message, okButton, cancelButton)
		{
		}
	}
}
