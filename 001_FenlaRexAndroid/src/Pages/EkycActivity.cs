/*
 * Starts the FaceTrust SDK as soon as the screen is built, using a start config made from the view
 * model's eKYC settings, and receives the outcome in ReturnResult. A successful result is copied
 * into a dictionary, saved through EkycViewModel, and followed by navigation to the screen
 * GetNextScreen names, after which this screen closes. An NG result goes to SdkError, which shows
 * the SDK's message and then either leaves for A010 or closes this screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;
using FenlaRex.PCL.Messages;
using JP.Pelvitia.Finplex.Model;
using JP.Pelvitia.Finplex.Portal;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// EKYC の画面（NativeUtility の画面遷移先）
	/// 本人確認書類と顔の確認を SDK（FaceTrust）で行い、結果を保存して次の画面へ進む
	/// </summary>
	[Activity(Label = "EkycActivity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class EkycActivity : BaseActivity, ViewControllerInterface, IFaceTrustCallback
	{
		private EkycViewModel _vm;

		public override void OnUserInteraction()
		{
			SetSession(GetType().Name);
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			SetSession(GetType().Name);
			base.OnCreate(savedInstanceState);

			mFirebaseAnalytics.SetCurrentScreen(this, "EKYC", null);

			if (_IsWinDeth)
			{
				return;
			}

			SetContentView(Resource.Layout.activity_ekyc);

			_vm = new EkycViewModel(this);

			FindViewById<TextView>(Resource.Id.text_ekyc_title).Text = "本人確認";
			FindViewById<TextView>(Resource.Id.text_ekyc_description).Text = "本人確認書類と顔写真で本人確認をしています。画面の案内に従ってください。";
			SetBreadCramb(2);
			SetCopyright(_vm.Copyright);

			// 結果は ReturnResult に返る
			FaceTrustManager.Instance.StartFaceTrust(this, CreateStartConfig(), this);
		}

		/// <summary>
		/// 設定（ekyc_settings）の読み取り項目を SDK の開始設定にする。画像は Base64 の JPEG で受け取る
		/// </summary>
		private StartConfig CreateStartConfig()
		{
			// Each boolean setting becomes an On or Off flag through Flg.
			var settings = _vm.GetEkycConfig();
			var config = new StartConfig();
			config.NameFlg = Flg(settings.name_flg);
			config.KanaFlg = Flg(settings.kana_flg);
			config.BirthFlg = Flg(settings.birth_flg);
			config.AddressFlg = Flg(settings.address_flg);
			config.PermanentAddressFlg = Flg(settings.permanent_address_flg);
			config.IssuanceDateFlg = Flg(settings.issuance_flg);
			config.BandColorFlg = Flg(settings.band_color_flg);
			config.NumberFlg = Flg(settings.number_flg);
			config.ExpirationFlg = Flg(settings.expiration_flg);
			config.TypeFlg = Flg(settings.type_flg);
			config.CommissionFlg = Flg(settings.commission_flg);
			config.ConditionFlg = Flg(settings.condition_flg);
			config.DateNikogenFlg = Flg(settings.date_nikogen_flg);
			config.DateOtherFlg = Flg(settings.date_other_flg);
			config.DateSecondFlg = Flg(settings.date_second_flg);
			config.TypeDateFlg = Flg(settings.type_date_flg);
			config.ReferenceNumberFlg = Flg(settings.reference_number_flg);
			config.SexFlg = Flg(settings.sex_flg);
			config.NationalityFlg = Flg(settings.nationality_flg);
			config.DateOfExpirationFlg = Flg(settings.date_of_expiration_flg);
			config.UpdateStatusFlg = Flg(settings.update_status_flg);
			config.PermissionFlg = Flg(settings.permission_flg);
			config.GeolocationFlg = Flg(settings.geolocation_flg);
			config.OtherFlg = Flg(settings.other_flg);
			config.ImageType = StartConfig.IMAGE_TYPE_ENUM.Jpeg64;
			return config;
		}

		private static StartConfig.FLG_ENUM Flg(bool on)
		{
			return on ? StartConfig.FLG_ENUM.On : StartConfig.FLG_ENUM.Off;
		}

		/// <summary>
		/// SDK の結果（UI スレッド以外から呼ばれることもある）
		/// </summary>
		public void ReturnResult(FaceTrustResult result)
		{
			VERFY_DATA data = result.VerfyData;
			// Any result other than "NG" is treated as success.
			if ("NG".Equals(data.Result))
			{
				SdkError(data.ErrorCode, data.ErrorInfo);
				return;
			}

			// EkycViewModel.SaveEkycData の読むキーにする（BIRTH → BIRTHDAY、GENDER → SEX）
			var sdkResult = new Dictionary<string, object>
			{
				{ "GAIN_TYPE", data.GainType },
				{ "PROCESS_ID_LIST", data.ProcessIdList.Cast<object>().Select(id => id.ToString()).ToArray() },
				{ "DOC_TYPE", data.DocType },
				{ "NAME", data.Name },
				{ "KANA", data.Kana },
				{ "BIRTHDAY", data.Birth },
				{ "SEX", data.Gender },
				{ "ADDRESS", data.Address },
				{ "EXPIRATION", data.Expiration },
				{ "DATE_OF_EXPIRATION", data.DateOfExpiration },
				{ "NUMBER", data.Number },
				{ "CAMERA_IMG", _vm.EncryptImage(data.CameraImg) },
			};
			// The camera image goes through EncryptImage before it is saved, and the data are
			// saved before the next screen is asked for.
			_vm.SaveEkycData(sdkResult);

			// Names other than E010 and D010 are navigated to as they are.
			string next = _vm.GetNextScreen();
			if ("E010".Equals(next))
			{
				// マイナンバーカードの裏面を撮影する
				_vm.SetBackShooting();
			}
			// この流れの書類選択の画面は D0XX_LB
			NativeUtility.NavigateTo(this, "D010".Equals(next) ? "D0XX_LB" : next, NativeUtility.DIRECTION.FORWARD);
			// Finish is posted to the UI thread because ReturnResult may run on another thread.
			RunOnUiThread(Finish);
		}

		/// <summary>
		/// C020_CLOSE のエラーは本人確認をやめて最初の画面（A010）へ、C021_BACK などのエラーは前の画面（C020_LB）へ戻る
		/// </summary>
		private async void SdkError(string errorCode, string errorInfo)
		{
			// The SDK's error text becomes the alert body, with an OK button.
			var message = new MessageData("", errorInfo, "OK", null);
			if (_vm.C020_CLOSE.Contains(errorCode))
			{
				// For codes in C020_CLOSE the alert gets "A010" as its target and is not awaited,
				// and this screen is not finished here.
				_ = NativeUtility.ShowAlert(this, message, "A010");
				return;
			}
			await NativeUtility.ShowAlert(this, message);
			// For other codes this screen closes once the alert is dismissed.
			RunOnUiThread(Finish);
		}

		public void CanNext(object sender, BaseViewModel.CanNextEventArgs args)
		{
		}

		public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args)
		{
		}

		// EkycViewModel raises neither: ReturnResult goes on and SdkError shows the errors
		public void NextPageReady(object sender, EventArgs args)
		{
		}

		public void PageError(object sender, BaseViewModel.PageErrorEventArgs args)
		{
		}

		public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args)
		{
		}

		public void EventDidHappen(string eventName, object args)
		{
		}
	}
}
