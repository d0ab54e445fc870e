// Stand-in for AndroidX AppCompat and Core (Xamarin.AndroidX.*): AppCompatActivity (an Activity),
// ContextCompat, PermissionChecker (the host's grant), DrawableCompat (tint kept on the drawable),
// NestedScrollView (ScrollTo/SmoothScrollTo raise ScrollChange). Every permission, the camera's
// too, is always granted: CheckSelfPermission answers PermissionGranted every time.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Activity
    {
    }
}

namespace AndroidX.Core.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static Drawable? GetDrawable(Context context, int id) => context.GetDrawable(id);
    }

    public class PermissionChecker : Java.Lang.Object
    {
        public const int PermissionGranted = 0;

        public static int CheckSelfPermission(Context context, string permission)
            => PermissionGranted;
    }
}

namespace AndroidX.Core.Graphics.Drawable
{
    public class DrawableCompat : Java.Lang.Object
    {
        public static global::Android.Graphics.Drawables.Drawable Wrap(global::Android.Graphics.Drawables.Drawable drawable) => drawable;

        public static void SetTintList(global::Android.Graphics.Drawables.Drawable drawable, ColorStateList? tint) => drawable.TintList = tint;
    }
}

namespace AndroidX.Core.Widget
{
    public class NestedScrollView : FrameLayout
    {

        public NestedScrollView(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

        public event EventHandler<ScrollChangeEventArgs>? ScrollChange;

        internal override bool StacksVertically => true;

        public override void ScrollTo(int x, int y)
        {
            int old = ScrollY;
            base.ScrollTo(x, y);
            // The event fires on every call, even when the position does not change, and its old X
            // is always 0; Android's NestedScrollView reports only real changes, with the actual
            // old X.
            ScrollChange?.Invoke(this, new ScrollChangeEventArgs(this, x, ScrollY, 0, old));
        }

        /// <summary>
        /// The view jumps at once, unlike the real SmoothScrollTo, which animates the scroll.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);

        public override bool CanScrollVertically(int direction) => ScrollViews.CanScroll(this, direction);

        public class ScrollChangeEventArgs : EventArgs
        {
            public ScrollChangeEventArgs(NestedScrollView v, int scrollX, int scrollY, int oldScrollX, int oldScrollY)
            {
                V = v;
                ScrollX = scrollX;
                ScrollY = scrollY;
                OldScrollX = oldScrollX;
                OldScrollY = oldScrollY;
            }

            public NestedScrollView V { get; }
            public int ScrollX { get; }
            public int ScrollY { get; }
            public int OldScrollX { get; }
            public int OldScrollY { get; }
        }
    }
}
