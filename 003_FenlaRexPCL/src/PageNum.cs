namespace FenlaRex.PCL
{
	/// <summary>
	/// The screens whose settings are read, in screen order.
	/// </summary>
	public enum PageNum
	{
		None = 0,
		D010,
		J010
	}
}
