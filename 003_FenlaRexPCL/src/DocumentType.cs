namespace FenlaRex.PCL.Ocr
{
	/// <summary>
	/// The document side a photo for OCR shows.
	/// </summary>
	public enum DocumentType
	{
		MyNumberCardFront,
		MyNumberCardBack,
		MyNumberNotificationCardFront,
		DriversLicenseFront,
		/// <summary>
		/// Any other side: its OCR values are taken without a document-specific choice.
		/// </summary>
		Other
	}
}
