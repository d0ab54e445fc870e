// Stand-in for Mono.Android's Android.Manifest and Android.Resource: the framework constants the
// app names (the camera permission, the listDivider and state_pressed attributes).
using System;
using System.Collections.Generic;
using System.Linq;
namespace Android;

public sealed class Manifest : Java.Lang.Object
{
    public sealed class Permission : Java.Lang.Object
    {
        public const string Camera = "android.permission.CAMERA";
    }
}

public sealed class Resource : Java.Lang.Object
{
    public sealed class Attribute : Java.Lang.Object
    {
        public const int ListDivider = 16843284;
        public const int StatePressed = 16842919;
    }
}
