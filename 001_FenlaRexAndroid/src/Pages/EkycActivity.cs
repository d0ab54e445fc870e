using Android.App;
using Android.Content.PM;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// EKYC の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "EkycActivity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class EkycActivity : BaseActivity
	{
	}
}
