using Android.App;
using Android.Content.PM;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// J010 の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "J010Activity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class J010Activity : BaseActivity
	{
	}
}
