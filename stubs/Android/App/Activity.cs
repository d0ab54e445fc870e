// Stand-in for Android's android.app.Activity and Xamarin's [Activity] attribute (Mono.Android):
// an activity is made from an Intent by the host (Host/ActivityManager.cs), runs its lifecycle on
// the UI thread, builds its view tree with SetContentView, and has one window (a DecorView root)
// holding the focused view. RequestPermissions grants every permission asked for (the camera's
// too) every time, with no prompt.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App;

[AttributeUsage(AttributeTargets.Class)]
public sealed class ActivityAttribute : Attribute
{
    public string? Label { get; set; }
    public string? Theme { get; set; }
    public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
    public SoftInput WindowSoftInputMode { get; set; }
    public bool Exported { get; set; }
    public bool MainLauncher { get; set; }
}

public class Activity : Context
{
    HostWindow? window;
    LayoutInflater? inflater;
    FragmentManager? fragmentManager;

    public Activity() { }

    internal ActivityState State { get; set; }

    internal HostWindow HostWindow => window ??= new HostWindow(this, dialog: false);

    internal bool IsLandscape
        => (GetType().GetCustomAttributes(typeof(ActivityAttribute), true).FirstOrDefault() as ActivityAttribute)?.ScreenOrientation == ScreenOrientation.Landscape;

    // The intent that started this activity.
    public virtual Intent? Intent { get; set; }

    internal bool IsFinishing { get; set; }

    // ---- lifecycle (called by the host) -----------------------------------------------------

    protected virtual void OnCreate(Bundle? savedInstanceState) { }

    protected virtual void OnResume() { }

    protected virtual void OnPause() { }

    protected virtual void OnDestroy() { }

    internal void PerformCreate() => OnCreate(null);

    internal void PerformResume() => OnResume();

    internal void PerformPause() => OnPause();

    internal void PerformDestroy() => OnDestroy();

    // Back: the default finishes the activity.
    public virtual bool OnKeyDown(Keycode keyCode, KeyEvent? e)
    {
        if (keyCode != Keycode.Back)
            return false;
        Finish();
        return true;
    }

    public virtual void OnUserInteraction() { }

    public virtual void OnWindowFocusChanged(bool hasFocus) { }

    public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

    // ---- views ------------------------------------------------------------------------------

    public virtual void SetContentView(int layoutResID)
    {
        HostWindow.Decor.RemoveAllViews();
        LayoutInflater.Inflate(layoutResID, HostWindow.Decor, true);
    }

    public virtual void SetContentView(View? view)
    {
        HostWindow.Decor.RemoveAllViews();
        if (view != null)
            HostWindow.Decor.AddView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
    }

    public T? FindViewById<T>(int id) where T : View => View.CastFound<T>(HostWindow.Decor.FindById(id), id, this);

    public virtual View? FindViewById(int id) => HostWindow.Decor.FindById(id);

    public virtual LayoutInflater LayoutInflater => inflater ??= new HostLayoutInflater(this);

    public virtual Window? Window => HostWindow;

    public virtual View? CurrentFocus => HostWindow.Focused;

    public virtual IWindowManager? WindowManager => new HostWindowManager(this);

    public virtual FragmentManager? FragmentManager => fragmentManager ??= new HostFragmentManager(this);

    public bool RequestWindowFeature(WindowFeatures featureId) => true;

    // Inline on the UI thread, else posted to it.
    public void RunOnUiThread(Action action) => UiLooper.Main.RunOnUi(action);

    // ---- navigation ---------------------------------------------------------------------------

    public override void StartActivity(Intent? intent) => base.StartActivity(intent);

    // No activity of the app reads a result, so this starts the activity like StartActivity.
    public virtual void StartActivityForResult(Intent? intent, int requestCode) => StartActivity(intent);

    public virtual void Finish()
    {
        if (IsFinishing)
            return;
        IsFinishing = true;
        ActivityManager.Finish(this);
    }

    public virtual bool MoveTaskToBack(bool nonRoot)
    {
        ActivityManager.MoveTaskToBack();
        return true;
    }

    public virtual void OverridePendingTransition(int enterAnim, int exitAnim) { }

    // ---- permissions --------------------------------------------------------------------------

    // Answered on the UI thread: the user grants every permission.
    public void RequestPermissions(string[] permissions, int requestCode)
    {
        var result = permissions.Select(_ => Permission.Granted).ToArray();
        UiLooper.Main.Post(() => OnRequestPermissionsResult(requestCode, permissions, result));
    }

    public virtual bool ShouldShowRequestPermissionRationale(string permission) => false;

    public override string ToString() => GetType().Name;
}

internal enum ActivityState
{
    New,
    Created,
    Resumed,
    Paused,
    Destroyed,
}
