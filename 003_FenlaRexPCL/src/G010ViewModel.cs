using System.Collections.Generic;
using SQLite;
using PCLStorage;

namespace FenlaRex.PCL
{
	/// <summary>
	/// Entry Complete Page ViewModel
	/// </summary>
	public class G010ViewModel : BaseViewModel
	{
		/// <summary>
		/// 次の画面に遷移する説明文1
		/// </summary>
		public string DescriptionTxt;

		/// <summary>
		/// 次の画面に遷移する説明文2
		/// </summary>
		public string DescriptionTxt2;

		/// <summary>
		/// 次の画面に遷移する説明文3
		/// </summary>
		public string DescriptionTxt3;

		/// <summary>
		/// 次の画面に遷移する説明文4
		/// </summary>
		public string DescriptionTxt4;

		/// <summary>
		/// 次の画面に遷移する説明文5
		/// </summary>
		public string DescriptionTxt5;

		/// <summary>
		/// 電話コール文
		/// </summary>
		public string PhoneTxt;

		/// <summary>
		/// 電話コール文（電話番号）
		/// </summary>
		public string PhoneTxt2;

		/// <summary>
		/// 電話コール文（受付時間）
		/// </summary>
		public string PhoneTxt3;

		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="ifViewController">View側の実装クラスのクラスインスタンス</param>
		public G010ViewModel (ViewControllerInterface ifViewController) : base (ifViewController)
		{
			// get ApplicationInformation
			var info = ApplicationInformation.instance ();

			// ログ：画面表示（G010）
			info.LogWritePage ("G010", null);

			// The texts are read once, when the page is built. A change to the settings afterwards
			// is not reflected until the page is created again.
			DescriptionTxt = info.settingJson.g010.description_txt;
			DescriptionTxt2 = info.settingJson.g010.description_txt2;
			DescriptionTxt3 = info.settingJson.g010.description_txt3;
			DescriptionTxt4 = info.settingJson.g010.description_txt4;
			DescriptionTxt5 = info.settingJson.g010.description_txt5;
			PhoneTxt = info.settingJson.g010.phone_txt;
			PhoneTxt2 = info.settingJson.g010.phone_txt2;
			PhoneTxt3 = info.settingJson.g010.phone_txt3;
		}

		/// <summary>
		/// ClientDataをSDKが保存している値に同期する（ClientDataの値が変更されてしまうこともあるため）
		/// </summary>
		public override void SyncClientData ()
		{

		}

		/// <summary>
		/// フォーム項目を検証
		/// </summary>
		/// <returns><c>true</c>, if validate can execute was preshed, <c>false</c> otherwise.</returns>
		/// <param name="error">Error.</param>
		protected override bool ValidateCanExecute (Dictionary<string, string> error)
		{
			// The completion screen has no input, so validation always passes.
			return true;
		}


		/// <summary>
		/// 次の画面に遷移
		/// </summary>
		public override bool PushNextButton()
		{
			// This always returns true and never calls a server, so nothing on this screen can
			// block the next step.
			return true;
		}
	}
}
