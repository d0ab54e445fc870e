namespace FenlaRex.PCL
{
	/// <summary>
	/// SMSコードでのログインの情報。F010 の画面が using static で取り込む
	/// </summary>
	public static class SmsCodeLoginInformation
	{
	}
}
