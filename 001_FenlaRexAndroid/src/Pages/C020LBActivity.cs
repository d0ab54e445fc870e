using Android.App;
using Android.Content.PM;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// C020_LB の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "C020LBActivity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class C020LBActivity : BaseActivity
	{
	}
}
