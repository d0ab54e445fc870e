using Android.App;
using Android.Content.PM;

namespace FenlaRex.Android.Pages
{
	/// <summary>
	/// D010 の画面（NativeUtility の画面遷移先）
	/// </summary>
	[Activity(Label = "D010Activity"
		, Theme = "@style/AppTheme.NoActionBar"
		, ScreenOrientation = ScreenOrientation.Portrait
		, Exported = false
	)]
	public class D010Activity : BaseActivity
	{
	}
}
