// Stand-ins for the other Android libraries the app uses: Material (Xamarin.Google.Android.Material:
// AppBarLayout, CollapsingToolbarLayout, MaterialAlertDialogBuilder), Firebase Analytics and
// AppsFlyer (calls recorded in Android.App.Host.Analytics, nothing sent), RecyclerViewAnimators
// (SlideInUpAnimator, stored).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.AppBar
{
    public class AppBarLayout : LinearLayout
    {

        public AppBarLayout(Context context, IAttributeSet? attrs) : base(context, attrs) => Orientation = Orientation.Vertical;

        /// <summary>
        /// Does nothing in this stub, unlike Material's AppBarLayout, which expands or collapses
        /// the bar, animating if asked.
        /// </summary>
        public virtual void SetExpanded(bool expanded, bool animate) { }
    }

    public class CollapsingToolbarLayout : FrameLayout
    {

        public CollapsingToolbarLayout(Context context, IAttributeSet? attrs) : base(context, attrs) { }

        /// <summary>
        /// Ignored here; the real layout draws its content scrim in this color as it collapses.
        /// </summary>
        public virtual void SetContentScrimColor(int color) { }
    }
}

namespace Google.Android.Material.Dialog
{
    public class MaterialAlertDialogBuilder : AlertDialog.Builder
    {
        public MaterialAlertDialogBuilder(Context context) : base(context) { }
    }
}

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        static readonly FirebaseAnalytics instance = new();

        FirebaseAnalytics() { }

        public static FirebaseAnalytics GetInstance(Context context) => instance;

        public void SetCurrentScreen(Activity activity, string? screenName, string? screenClassOverride)
            => Host.Record(Host.Analytics, "firebase screen " + screenName);

        public void LogEvent(string name, Bundle? @params)
            => Host.Record(Host.Analytics, "firebase event " + name + (@params?.Values.Count > 0 ? " " + @params : ""));
    }
}

namespace Com.Appsflyer
{
    public class AppsFlyerLib : Java.Lang.Object
    {
        AppsFlyerLib() { }

        public static AppsFlyerLib Instance { get; } = new();

        public virtual void LogEvent(Context? context, string? eventName, IDictionary<string, Java.Lang.Object>? eventValues)
            => Host.Record(Host.Analytics, "appsflyer event " + eventName
                + (eventValues?.Count > 0 ? " {" + string.Join(", ", eventValues.Select(kv => kv.Key + "=" + kv.Value)) + "}" : ""));
    }
}

namespace RecyclerViewAnimators.Animators
{
    public class SlideInUpAnimator : AndroidX.RecyclerView.Widget.RecyclerView.ItemAnimator
    {
        public SlideInUpAnimator() { }
    }
}
