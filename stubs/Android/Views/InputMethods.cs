// Stand-in for Android's android.view.inputmethod (Mono.Android): the soft keyboard's show/hide
// calls are recorded (Android.App.Host.KeyboardShown), IME actions are enumerated.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;

namespace Android.Views.InputMethods;

/// <summary>
/// Keyboard state is one Host flag; unlike Android, the window token, view and flags are ignored.
/// </summary>
public sealed class InputMethodManager : Java.Lang.Object
{
    internal static readonly InputMethodManager Instance = new();

    InputMethodManager() { }

    public bool HideSoftInputFromWindow(IBinder? windowToken, HideSoftInputFlags flags)
    {
        bool was = Host.KeyboardShown;
        Host.KeyboardShown = false;
        return was;
    }

    public bool ShowSoftInput(View? view, ShowFlags flags)
    {
        Host.KeyboardShown = true;
        return true;
    }
}

[Flags]
public enum HideSoftInputFlags
{
    None = 0,
    ImplicitOnly = 1,
    NotAlways = 2,
}

[Flags]
public enum ShowFlags
{
    Implicit = 1,
    Forced = 2,
}

public enum ImeAction
{
    ImeNull = 0,
    Go = 2,
    Next = 5,
    Done = 6,
}
