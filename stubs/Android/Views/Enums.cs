// Stand-in for Android's android.view enumerations and flags (Mono.Android), with Android's values.
using System;
using System.Collections.Generic;
using System.Linq;
namespace Android.Views;

/// <summary>
/// Android view constants with the platform's numbers, so flags combine as on devices.
/// </summary>
public enum ViewStates
{
    Visible = 0,
    Invisible = 4,
    Gone = 8,
}

[Flags]
public enum GravityFlags
{
    NoGravity = 0,
    CenterHorizontal = 1,
    Left = 3,
    Right = 5,
    CenterVertical = 16,
    Center = 17,
    Top = 48,
    Bottom = 80,
}

public enum Keycode
{
    Back = 4,
}

public enum OverScrollMode
{
    Always = 0,
    IfContentScrolls = 1,
    Never = 2,
}

[Flags]
public enum SoftInput
{
    AdjustResize = 16,
    AdjustPan = 32,
}

public enum SurfaceOrientation
{
    Rotation0 = 0,
    Rotation90 = 1,
    Rotation180 = 2,
    Rotation270 = 3,
}



public enum WindowFeatures
{
    NoTitle = 1,
}

[Flags]
public enum WindowManagerFlags
{
    Fullscreen = 0x400,
    DrawsSystemBarBackgrounds = unchecked((int)0x80000000),
}
