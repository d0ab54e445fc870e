/*
 * Shows a web page in a WebView between two coloured bars, loading the address passed in the
 * Intent extra "URL". Touches keep the session alive in the same way as on the other screens.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using FenlaRex.Android.Utility;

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
		public override void OnUserInteraction()
		{
			SetSession(GetType().Name);
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			SetSession(GetType().Name);

			base.OnCreate(savedInstanceState);
			// Stops before the layout is built when _IsWinDeth is set.
			if (_IsWinDeth)
			{
				return;
			}

			SetContentView(Resource.Layout.Activity_WebView);

			// バーの色
			FindViewById(Resource.Id.web_top_bar).SetBackgroundColor(Colors.webTopBarColor);
			FindViewById(Resource.Id.web_bottom_bar).SetBackgroundColor(Colors.webBottomBarColor);

			// StartActivityFromUrl が "URL" で渡したページを表示
			FindViewById<WebView>(Resource.Id.webView).LoadUrl(Intent.GetStringExtra("URL"));
		}
	}
}
