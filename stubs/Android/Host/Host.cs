// The stand-in Android host's control panel, for tests and the command-line device (no Android
// type stands behind it). Members may be called from any thread (Settle and PressBack from any but
// the UI thread); those that touch views run on the UI thread and wait for it. There is one host per
// process: tests that use it must not run in parallel.
//
//   StartUiThread()                 starts the UI thread (a looper with a SynchronizationContext)
//   RegisterAppAssembly(asm)        the assembly whose Resource class and embedded layouts are used
//                                   when a context's own assembly has none
//   StartActivity(type) / StartActivity<T>() / StartMainLauncher(asm)
//                                   starts an activity (OnCreate, OnResume) and returns it
//   CurrentActivity, BackStack      the top activity; all created activities, bottom to top
//   InBackground                    after MoveTaskToBack
//   Settle(quiet, timeout)          waits until the UI queue is empty and has stayed quiet, and no
//                                   progress dialog is shown
//   RunOnUi(action) / RunOnUi(func) runs on the UI thread and waits
//   FindView(id[, n]) / FindView<T>  a shown view by id name in the top dialog or the current
//                                   activity; n: the n-th match, or item n of a list (RecyclerView,
//                                   ViewPager) when the id names a list
//   Tap(view|id[, n])               a touch: OnUserInteraction, focus for a text field, PerformClick
//                                   (on the view, or the nearest ancestor that has a click handler)
//   Type(view|id[, n], text)        focus the field, set its text, then take the focus away
//   Check(view|id[, n], value?)     tap a compound button (toggle), or set it to value
//   Dialogs, PressDialogButton(text), PickDialogItem(n)
//                                   the shown dialogs (top last) and what a user can do with them
//   PressBack()                     hardware Back: to the top dialog, else the soft keyboard (the
//                                   focused view's OnKeyPreIme), else Activity.OnKeyDown
//   CameraPicture                   the picture (JPEG bytes) the camera sees next
//   CardFile                        the ID document (JSON file) the eKYC SDK reads next
//   KeyboardShown                   the soft keyboard, as InputMethodManager left it
//   DialledNumbers, Outside         what was sent outside the app (numbers dialled; also URLs, toasts)
//   Analytics, Errors               Firebase/AppsFlyer calls, exceptions that ended the app (an
//                                   exception that escapes the app's code on the UI thread goes to
//                                   Thread.DefaultUncaughtExceptionHandler, Android's ends the app)
//   Screen()                        a text dump of the current screen (see Host/Screen.cs)
//   Reset()                         destroys every activity and forgets dialogs and records; Java's
//                                   default uncaught-exception handler is Android's again
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.App;

public static partial class Host
{
    static int stuckOperations;

    // ---- start-up ------------------------------------------------------------------------------

    public static void StartUiThread() => _ = UiLooper.Main;

    public static void RegisterAppAssembly(Assembly assembly) => ResourceTable.Register(assembly);

    public static Activity StartActivity(Type activityType)
    {
        if (!typeof(Activity).IsAssignableFrom(activityType))
            throw new ArgumentException(activityType + " is not an Activity");
        return UiLooper.Main.Invoke(() => ActivityManager.StartNow(new Intent(null, activityType)))!;
    }

    public static T StartActivity<T>() where T : Activity => (T)StartActivity(typeof(T));

    // Starts the activity marked [Activity(MainLauncher = true)] in the assembly.
    public static Activity StartMainLauncher(Assembly appAssembly)
    {
        RegisterAppAssembly(appAssembly);
        var launcher = appAssembly.GetTypes().FirstOrDefault(t =>
            t.GetCustomAttribute<ActivityAttribute>(false)?.MainLauncher == true)
            ?? throw new InvalidOperationException("No activity of " + appAssembly.GetName().Name + " is marked MainLauncher");
        return StartActivity(launcher);
    }

    public static Activity? CurrentActivity => ActivityManager.Top;

    public static IReadOnlyList<Activity> BackStack => ActivityManager.Activities;

    public static bool InBackground => ActivityManager.InBackground;

    // ---- threads -------------------------------------------------------------------------------

    // Waits until the UI queue is empty (no message due within 2 s) and nothing ran for
    // quietMillis. While an async void handler of the app is still running (awaiting the network)
    // and no dialog waits for the user, it waits for a longer quiet time of 2 s. False on timeout.
    public static bool Settle(int quietMillis = 300, int timeoutMillis = 30000)
    {
        var looper = UiLooper.Main;
        var sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < timeoutMillis)
        {
            Thread.Sleep(10);
            int ops = looper.OutstandingOperations;
            if (ops < stuckOperations)
                stuckOperations = ops;
            // A progress dialog on the screen: the app is still waiting for its answer.
            if (looper.IsBusy(2000, out long quiet) || ThreadPool.PendingWorkItemCount > 0 || Dialogs.Any(d => d is ProgressDialog))
                continue;
            if (ops > stuckOperations && !Dialogs.Any(d => d is not ProgressDialog))
            {
                if (quiet < 2000)
                    continue;
                // Operations that stay open this long wait for something that will not come
                // (a dialog that navigated away); later settles do not wait for them again.
                stuckOperations = ops;
            }
            if (quiet >= quietMillis)
                return true;
        }
        return false;
    }

    public static void RunOnUi(Action action) => UiLooper.Main.Invoke(() => { action(); return 0; });

    public static T RunOnUi<T>(Func<T> func) => UiLooper.Main.Invoke(func);

    // ---- finding views --------------------------------------------------------------------------

    // The window a user touches: the current activity's top dialog (a dialog takes every touch),
    // else the activity.
    static IEnumerable<View> Roots()
    {
        var top = CurrentActivity;
        if (Dialogs.LastOrDefault() is Dialog d)
            yield return d.HostWindow.Decor;
        else if (top != null)
            yield return top.HostWindow.Decor;
    }

    internal static IEnumerable<View> Descendants(View root)
    {
        yield return root;
        if (root is ViewGroup g)
            foreach (var c in g.Children.ToList())
                foreach (var d in Descendants(c))
                    yield return d;
    }

    static IEnumerable<View> Shown(View root)
    {
        if (root.Visibility != ViewStates.Visible)
            yield break;
        yield return root;
        if (root is ViewGroup g)
            foreach (var c in g.Children.ToList())
                foreach (var d in Shown(c))
                    yield return d;
    }

    // A shown view by id name (see the top of this file for n).
    public static View? FindView(string idName, int? n = null) => RunOnUi(() =>
    {
        var activity = CurrentActivity;
        int? id = activity == null ? null : ResourceTable.For(activity).GetId("Id", idName);
        if (id == null)
            return null;
        var matches = Roots().SelectMany(Shown).Where(v => v.Id == id).ToList();
        if (n is int index && matches.Count > 0)
        {
            if (matches[0] is AndroidX.RecyclerView.Widget.RecyclerView list)
                return list.FindViewHolderForAdapterPosition(index)?.ItemView;
            if (matches[0] is AndroidX.ViewPager.Widget.ViewPager pager)
                return pager.Children.FirstOrDefault(c => pager.PageOf(c) == index);
            return index < matches.Count ? matches[index] : null;
        }
        return matches.FirstOrDefault();
    });

    public static T? FindView<T>(string idName, int? n = null) where T : View => FindView(idName, n) as T;

    static View Need(string idName, int? n)
        => FindView(idName, n) ?? throw new TouchError("No shown view #" + idName + (n != null ? ":" + n : "") + (Dialogs.Count > 0 ? " on the dialog over " : " on ") + CurrentActivity?.GetType().Name);

    // ---- touching ------------------------------------------------------------------------------

    // What a person's touch cannot do (no such view, no dialog...): told to the caller.
    sealed class TouchError(string message) : InvalidOperationException(message);

    // A touch runs on the UI thread as an input event does: what the app's code throws goes to the
    // uncaught-exception handler (ReportError), and the touch returns `crashed`.
    static T Touch<T>(Func<T> touch, T crashed = default!) => RunOnUi(() =>
    {
        try { return touch(); }
        catch (Exception e) when (e is not TouchError)
        {
            ReportError(e);
            return crashed;
        }
    });

    static void UserInteraction(View v)
    {
        if (v.Root?.Window is HostWindow w && CurrentActivity is Activity a && w == a.HostWindow)
            a.OnUserInteraction();
    }

    public static bool Tap(string idName, int? n = null) => Tap(Need(idName, n));

    // False when the view (or the ancestor that handles the tap) is disabled or hidden.
    public static bool Tap(View view) => Touch(() =>
    {
        UserInteraction(view);
        View target = view;
        for (View? v = view; v != null; v = v.Parent as View)
            if (v.HasOnClickListeners || v is CompoundButton || v is EditText)
            {
                target = v;
                break;
            }
        if (target is EditText && target.Enabled && target.IsShown)
        {
            target.RequestFocus();
            KeyboardShown = true;
        }
        bool reachable = target.Enabled && target.IsShown;
        target.PerformClick();
        return reachable;
    }, true);

    public static void Type(string idName, string text) => Type(Need(idName, null), text);

    public static void Type(string idName, int? n, string text) => Type(Need(idName, n), text);

    // Focus, text, focus taken away; throws when the view is not an enabled text field.
    public static void Type(View view, string text) => Touch(() =>
    {
        if (view is not TextView field || !field.Enabled || !field.IsShown)
            throw new TouchError($"#{IdName(view)} is not an enabled, shown text field");
        UserInteraction(view);
        field.RequestFocus();
        KeyboardShown = true;
        field.Text = text;
        if (field is EditText e)
            e.SetSelection(e.Text!.Length);
        field.ClearFocus();
        return 0;
    });

    public static bool Check(string idName, int? n = null, bool? value = null) => Check(Need(idName, n), value);

    public static bool Check(View view, bool? value = null) => Touch(() =>
    {
        if (view is not CompoundButton b)
            throw new TouchError($"#{IdName(view)} is not a check box or radio button");
        if (value == b.Checked)
            return true;
        UserInteraction(view);
        return b.PerformClick();
    });

    // ---- dialogs --------------------------------------------------------------------------------

    // The shown dialogs of the current activity, oldest first.
    public static IReadOnlyList<Dialog> Dialogs
    {
        get
        {
            var top = CurrentActivity;
            return Dialog.Open.Where(d => d.Context == top).ToList();
        }
    }

    static Dialog TopDialog() => Dialogs.LastOrDefault() ?? throw new TouchError("No dialog is shown");

    // A button of the top dialog by its text (ignoring surrounding spaces): an AlertDialog button,
    // else a shown button of the dialog's own view.
    public static void PressDialogButton(string text) => Touch(() =>
    {
        var d = TopDialog();
        if (d is AlertDialog a && a.Buttons.FirstOrDefault(b => b.Text.Trim() == text.Trim()) is AlertDialog.Button button)
        {
            a.PressButton(button.Which);
            return 0;
        }
        var view = Shown(d.HostWindow.Decor).OfType<TextView>().FirstOrDefault(v => v.Text!.Trim() == text.Trim() && (v.HasOnClickListeners || v is Button))
            ?? throw new TouchError("The dialog has no button \"" + text + "\"");
        view.PerformClick();
        return 0;
    });

    public static void PickDialogItem(int index) => Touch(() =>
    {
        if (TopDialog() is not AlertDialog a || a.Items == null)
            throw new TouchError("The dialog has no items");
        a.PickItem(index);
        return 0;
    });

    // ---- Back ------------------------------------------------------------------------------------

    // Hardware Back. A person cannot press it sooner than 1.2 s after a screen appeared (the app
    // ignores Back for its first second), so this waits for that first. A shown dialog gets the
    // key: a cancelable one is cancelled.
    public static void PressBack()
    {
        long wait = ActivityManager.LastResumeMillis + 1200 - UiLooper.Clock.ElapsedMilliseconds;
        if (wait > 0)
            Thread.Sleep((int)wait);
        Touch(() =>
        {
            var top = CurrentActivity;
            if (top == null)
                return 0;
            if (Dialogs.LastOrDefault() is Dialog d)
            {
                if (d.IsCancelable)
                    d.Cancel();
                return 0;
            }
            top.OnUserInteraction();
            if (KeyboardShown && top.CurrentFocus is View focused)
            {
                // Back closes the soft keyboard first
                if (!focused.OnKeyPreIme(Keycode.Back, new KeyEvent(Keycode.Back)))
                    KeyboardShown = false;
                return 0;
            }
            top.OnKeyDown(Keycode.Back, new KeyEvent(Keycode.Back));
            return 0;
        });
    }

    // ---- the device's state ------------------------------------------------------------------------

    public static byte[]? CameraPicture { get; set; }

    // The ID document (a JSON file) the eKYC SDK reads next; null when none is held to the reader.
    public static string? CardFile { get; set; }


    public static bool KeyboardShown { get; internal set; }

    // ---- records ------------------------------------------------------------------------------------

    public static RecordList DialledNumbers { get; } = new();
    // Everything sent outside the app, in order: "opened URL u", "dialled n", "toast \"t\"".
    public static RecordList Outside { get; } = new();
    public static RecordList Analytics { get; } = new();

    static readonly List<Exception> errors = new();

    public static IReadOnlyList<Exception> Errors
    {
        get
        {
            lock (errors)
                return errors.ToList();
        }
    }

    internal static void Record(RecordList list, string text)
    {
        list.Add(text);
    }

    // An intent with an action and no component: the app asked another app to act.
    internal static void RecordOutside(Intent intent)
    {
        string data = intent.Data?.ToString() ?? "";
        switch (intent.Action)
        {
            case Intent.ActionView:
                Outside.Add("opened URL " + data);
                break;
            case Intent.ActionDial:
                var number = data.StartsWith("tel:") ? data[4..] : data;
                DialledNumbers.Add(number);
                Outside.Add("dialled " + number);
                break;
            default:
                Outside.Add("intent " + intent.Action + " " + data);
                break;
        }
    }

    // An exception that escaped the app's code on the UI thread goes to Java's default handler, as
    // on Android (Xamarin wraps it in a Throwable).
    internal static void ReportError(Exception e)
        => Java.Lang.Thread.DefaultUncaughtExceptionHandler!.UncaughtException(new Java.Lang.Thread(), e as Java.Lang.Throwable ?? new Java.Lang.Throwable(e));

    // Android's own default handler, the one the app saves and hands on to: the app's process ends
    // (its activities, dialogs and queued work go) and the exception is kept in Errors.
    internal sealed class EndApp : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
    {
        public void UncaughtException(Java.Lang.Thread t, Java.Lang.Throwable e)
        {
            lock (errors)
                errors.Add(e.InnerException ?? e);
            EndProcess();
        }
    }

    static void EndProcess()
    {
        ActivityManager.Clear();
        foreach (var d in Dialog.Open)
            d.Dismiss();
        Hardware.Camera.ReleaseAll();
        UiLooper.Main.Clear();
    }

    // Destroys every activity, closes dialogs, forgets records and device state.
    public static void Reset()
    {
        RunOnUi(EndProcess);
        Java.Lang.Thread.DefaultUncaughtExceptionHandler = new EndApp();
        foreach (var l in new[] { DialledNumbers, Outside, Analytics })
            l.Clear();
        lock (errors)
            errors.Clear();
        CameraPicture = null;
        KeyboardShown = false;
        shownOutside = shownErrors = 0;
        stuckOperations = 0;
    }

    internal static string IdName(View v)
    {
        try { return ResourceTable.For(v.Context).IdName(v.Id) ?? (v.Id == -1 ? "" : v.Id.ToString()); }
        catch (InvalidOperationException) { return v.Id.ToString(); }
    }
}

// A list of recorded lines, safe to read while the app adds to it.
public sealed class RecordList : IReadOnlyList<string>
{
    readonly List<string> items = new();

    internal RecordList() { }

    internal void Add(string s)
    {
        lock (items)
            items.Add(s);
    }

    internal void Clear()
    {
        lock (items)
            items.Clear();
    }

    public int Count
    {
        get
        {
            lock (items)
                return items.Count;
        }
    }

    public string this[int index]
    {
        get
        {
            lock (items)
                return items[index];
        }
    }

    public IEnumerator<string> GetEnumerator()
    {
        lock (items)
            return items.ToList().GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public override string ToString() => string.Join("\n", this);
}
