// Stand-in for Android's android.os (Mono.Android): Bundle (a key/value map), Handler (posts to
// the host's UI thread), Build (a fixed device model and SDK level), IBinder.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Android.OS;

public sealed class Bundle : Java.Lang.Object
{
    internal readonly Dictionary<string, object?> Values = new();

    public Bundle() { }

    public int GetInt(string? key) => key != null && Values.TryGetValue(key, out var v) && v is int i ? i : 0;

    public override string ToString() => "{" + string.Join(", ", Values.Select(kv => kv.Key + "=" + kv.Value)) + "}";
}

public class Handler : Java.Lang.Object
{
    public Handler() { }

    public bool PostDelayed(Action action, long delayMillis)
    {
        UiLooper.Main.Post(action, delayMillis);
        return true;
    }
}

public enum BuildVersionCodes
{
    Lollipop = 21,
    M = 23,
    Q = 29,
}

public static class Build
{
    public static string Model => "FenlaRex Device";

    public static class VERSION
    {
        public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
    }
}

public interface IBinder : IJavaObject
{
}

// The window token of an attached view.
internal sealed class WindowToken : Java.Lang.Object, IBinder
{
}
