// Stand-in for Android's android.content (Mono.Android): Context, Intent and its flags, the dialog
// interfaces and click arguments. Intents with a component start activities on the host's back
// stack; ActionView/ActionDial intents are "sent outside the app" and recorded (Android.App.Host).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views.InputMethods;

namespace Android.Content;

public abstract class Context : Java.Lang.Object
{
    public const string InputMethodService = "input_method";

    Resources? resources;

    public virtual Resources? Resources => resources ??= new Resources(ResourceTable.For(this), this);

    public virtual string? PackageName => ResourceTable.For(this).PackageName;

    public virtual PackageManager? PackageManager => HostPackageManager.Instance;

    public Drawable? GetDrawable(int id) => Resources!.GetDrawable(id);

    public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(attrs);

    public virtual Java.Lang.Object? GetSystemService(string name)
        => name == InputMethodService ? InputMethodManager.Instance : null;

    public virtual void StartActivity(Intent? intent)
    {
        if (intent != null)
            ActivityManager.Start(intent);
    }
}

[Flags]
public enum ActivityFlags
{
    ClearTop = 0x04000000,
    NewTask = 0x10000000,
    ClearTask = 0x00008000,
}

public class Intent : Java.Lang.Object
{
    public const string ActionView = "android.intent.action.VIEW";
    public const string ActionDial = "android.intent.action.DIAL";

    readonly Dictionary<string, string?> extras = new();

    public Intent(Context? packageContext, Type type) => Component = type;

    public Intent(string? action, Net.Uri? uri)
    {
        Action = action;
        Data = uri;
    }

    // The activity class this intent starts (null for an action intent).
    internal Type? Component { get; }

    internal string? Action { get; }

    internal Net.Uri? Data { get; }

    internal ActivityFlags Flags { get; private set; }

    public virtual Intent AddFlags(ActivityFlags flags)
    {
        Flags |= flags;
        return this;
    }

    public virtual Intent PutExtra(string? name, string? value)
    {
        if (name != null)
            extras[name] = value;
        return this;
    }

    public virtual string? GetStringExtra(string? name)
        => name != null && extras.TryGetValue(name, out var v) ? v : null;

    public override string ToString() => Component?.Name ?? (Action + " " + Data);
}

public interface IDialogInterface : IJavaObject
{
    void Cancel();
    void Dismiss();
}

public interface IDialogInterfaceOnShowListener : IJavaObject
{
    void OnShow(IDialogInterface? dialog);
}

public enum DialogButtonType
{
    Positive = -1,
    Negative = -2,
    Neutral = -3,
}

public class DialogClickEventArgs : EventArgs
{
    public DialogClickEventArgs(int which) => Which = which;

    public int Which { get; }
}
