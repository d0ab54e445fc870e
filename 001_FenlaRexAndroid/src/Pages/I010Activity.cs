using Android.App;
using Android.Content.PM;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// I010 の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "I010Activity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class I010Activity : BaseActivity
	{
	}
}
