using Android.App;
using Android.Content.PM;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// WebView の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "WebViewActivity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class WebViewActivity : BaseActivity
	{
	}
}
