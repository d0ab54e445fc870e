namespace FenlaRex.PCL
{
	/// <summary>
	/// 画面で使う固定値
	/// </summary>
	public static class Constants
	{
		public static class Misc
		{
			/// <summary>
			/// F010 の入力項目ID（設定の f010.input_list の id）
			/// </summary>
			public static class FormF010
			{
				public const string INPUT_ITEM_ID_CASH_CARD_NUMBER = "f010id_cash_card_number_";
				public const string INPUT_ITEM_ID_PASSWORD = "f010id_password_";
				public const string INPUT_ITEM_ID_CASH_CARD_PASSCODE = "f010id_cash_card_passcode_";
			}
		}
	}
}
