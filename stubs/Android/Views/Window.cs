// Stand-in for Android's android.view.Window, WindowManager and Display (Mono.Android): a window
// holds a root view (DecorView), the focused view, flags and its size; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views;

public abstract class Window : Java.Lang.Object
{
    internal Window() { }

    public virtual void AddFlags(WindowManagerFlags flags) => Flags |= flags;

    public virtual void SetLayout(int width, int height)
    {
        LayoutWidth = width;
        LayoutHeight = height;
    }

    public abstract void SetStatusBarColor(Color color);

    internal WindowManagerFlags Flags { get; private set; }
    internal int LayoutWidth { get; private set; } = ViewGroup.LayoutParams.MatchParent;
    internal int LayoutHeight { get; private set; } = ViewGroup.LayoutParams.MatchParent;
}

// The window of an activity or a dialog.
internal sealed class HostWindow : Window
{
    readonly Activity? activity;
    readonly bool dialog;

    public HostWindow(Context? context, bool dialog)
    {
        activity = context as Activity;
        this.dialog = dialog;
        Decor = new DecorView(context, this);
        if (dialog)
            SetLayout(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
    }

    public DecorView Decor { get; }

    public View? Focused { get; private set; }

    public IBinder Token { get; } = new WindowToken();

    /// <summary>
    /// The colour is ignored here, unlike Android, where this call sets the colour of the window's
    /// status bar.
    /// </summary>
    public override void SetStatusBarColor(Color color) { }

    DisplayMetrics Metrics => DisplayMetrics.For(activity);


    public int Width => LayoutWidth >= 0 ? LayoutWidth : dialog ? Metrics.WidthPixels * 9 / 10 : Metrics.WidthPixels;

    // -1: the height of the content (a dialog's wrap_content)
    public int Height => LayoutHeight >= 0 ? LayoutHeight : dialog && LayoutHeight == ViewGroup.LayoutParams.WrapContent ? -1 : Metrics.HeightPixels;

    public void SetFocus(View? view)
    {
        var old = Focused;
        if (old == view)
            return;
        Focused = view;
        old?.SetFocused(false);
        view?.SetFocused(true);
    }
}

public interface IWindowManager : IJavaObject
{
    Display? DefaultDisplay { get; }
}

internal sealed class HostWindowManager : Java.Lang.Object, IWindowManager
{
    readonly Activity activity;

    public HostWindowManager(Activity activity) => this.activity = activity;

    public Display? DefaultDisplay => new(activity.IsLandscape ? SurfaceOrientation.Rotation90 : SurfaceOrientation.Rotation0);
}

public class Display : Java.Lang.Object
{
    readonly SurfaceOrientation rotation;

    internal Display(SurfaceOrientation rotation) => this.rotation = rotation;

    public virtual SurfaceOrientation Rotation => rotation;
}

public class KeyEvent : Java.Lang.Object
{
    internal KeyEvent(Keycode keyCode) => KeyCode = keyCode;

    internal Keycode KeyCode { get; }
}
