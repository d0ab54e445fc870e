/*
 * Startup screen: it prepares the image-size and kana helpers, then gives A000ViewModel.InitApp
 * the bundled JSON resource, the platform type, the three-part app version (for example "1.2.3"
 * from ToString(3)) and the device model. The result comes back through one of the
 * SettingReadInterface callbacks below. Read settings lead forward to A010 and close this screen.
 * A setting error opens the maintenance screen, a version error shows its message and then opens
 * its URL, and saved progress rebuilds the screen stack at the page it names.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using FenlaRex.Android.Utility;
using FenlaRex.PCL;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// 起動画面。設定を読み込み、はじめの画面（A010）、前回の続き、ストアへの案内、
	/// メンテナンス表示のいずれかへ進む。
	/// </summary>
	[Activity(Label = "FenlaRex"
		, MainLauncher = true
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = true
	)]
	public class A000Activity : BaseActivity, SettingReadInterface
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			AndroidImageSizeChange.Init();
			AndroidKanjiToKana.Init();

			// The view model is not kept: its finalizer detaches this screen from the settings
			// events once it is collected.
			new A000ViewModel(this).InitApp(ReadPCLResource.GetJsonFile(typeof(A000ViewModel).Assembly),
				ApplicationInformation.TYPE_ANDROID,
				typeof(A000Activity).Assembly.GetName().Version.ToString(3),
				Build.Model);
			// この画面が設定を読む画面なので、読めなくても A000 を開き直さない
			_IsWinDeth = false;
		}

		public void PageDataReaded(object sender, ApplicationInformation.SettingEventArgs args)
		{
			NativeUtility.NavigateTo(this, "A010", NativeUtility.DIRECTION.FORWARD_A000);
			RunOnUiThread(Finish);
		}

		public void SettingError(object sender, ApplicationInformation.ErrorEventArgs args)
		{
			NativeUtility.NavigateMaintenanceError(this, args.Message);
		}

		public async void VersionError(object sender, ApplicationInformation.VersionErrorEventArgs args)
		{
			await NativeUtility.ShowAlert(this, args.Message);
			// The URL opens only after the alert's task has completed.
			OpenURL(args.Url);
		}

		public void ContinueData(object sender, ApplicationInformation.ContinueEventArgs args)
		{
			NativeUtility.RebuildStackNavigateTo(this, args.Page);
		}
	}
}
