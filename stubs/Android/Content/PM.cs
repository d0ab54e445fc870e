// Stand-in for Android's android.content.pm (Mono.Android): the package manager's feature check
// (the host device has a camera with autofocus), permission results, screen orientations.
using System;
using System.Collections.Generic;
using System.Linq;
namespace Android.Content.PM;

public abstract class PackageManager : Java.Lang.Object
{
    public const string FeatureCameraAutofocus = "android.hardware.camera.autofocus";

    public abstract bool HasSystemFeature(string featureName);
}

internal sealed class HostPackageManager : PackageManager
{
    public static readonly HostPackageManager Instance = new();

    public override bool HasSystemFeature(string featureName) => featureName.StartsWith("android.hardware.camera");
}

public enum Permission
{
    Denied = -1,
    Granted = 0,
}

public enum ScreenOrientation
{
    Unspecified = -1,
    Landscape = 0,
    Portrait = 1,
}
