// Stand-in for Android's android.util (Mono.Android): DisplayMetrics of the host's screen
// (1080x1920, density 3; 1920x1080 for a landscape activity), the attribute set that layout
// inflation hands to view constructors, and Log, which writes to Android.App.Host.Log.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Util;

public enum ComplexUnitType
{
    Px = 0,
    Dip = 1,
    Sp = 2,
}

public class DisplayMetrics : Java.Lang.Object
{
    internal const float DefaultDensity = 3f;
    internal const int ScreenShort = 1080, ScreenLong = 1920;

    public int WidthPixels { get; set; }
    public int HeightPixels { get; set; }
    public float Density { get; set; }

    internal static DisplayMetrics For(Activity? activity)
    {
        bool landscape = activity?.IsLandscape ?? false;
        return new DisplayMetrics
        {
            WidthPixels = landscape ? ScreenLong : ScreenShort,
            HeightPixels = landscape ? ScreenShort : ScreenLong,
            Density = DefaultDensity,
        };
    }
}

public interface IAttributeSet : IJavaObject
{
}

// The attributes of one element of a layout XML, as inflation passes them to (Context, IAttributeSet).
internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
{
    public XmlAttributeSet(XElement element) => Element = element;

    public XElement Element { get; }

    // An attribute by local name, in the android namespace (or any namespace when `anyNamespace`).
    public string? Get(string name, bool anyNamespace = false)
    {
        foreach (var a in Element.Attributes())
            if (a.Name.LocalName == name && (anyNamespace || a.Name.NamespaceName == "http://schemas.android.com/apk/res/android"))
                return a.Value;
        return null;
    }
}

public sealed class Log : Java.Lang.Object
{
    public static int Debug(string tag, string msg)
    {
        return 0;
    }
}
