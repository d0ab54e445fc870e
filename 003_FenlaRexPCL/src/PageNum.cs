namespace FenlaRex.PCL
{
	/// <summary>
	/// The screens whose settings are read, in screen order.
	/// </summary>
	public enum PageNum
	{
		None = 0,
		A010,
		B010,
		C010,
		D010,
		E010,
		F010,
		F020,
		G010,
		H010,
		J010
	}
}
