// Stand-in for Android's activity manager (no Mono.Android type of its own): the back stack of one
// task. Intents start activities (ClearTask|NewTask and ClearTop honoured), Finish resumes the one
// below, TaskStackBuilder replaces the stack (the ones below the top are created only when they
// are resumed), MoveTaskToBack sends the app to the background. Everything runs on the UI thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.App;

internal static class ActivityManager
{
    sealed class Entry
    {
        public Entry(Intent intent) => Intent = intent;

        public Intent Intent { get; }

        public Activity? Activity;
    }

    static readonly List<Entry> stack = new();

    public static bool InBackground { get; private set; }

    // When the top activity last resumed (UiLooper.Clock milliseconds).
    public static long LastResumeMillis { get; private set; }

    public static Activity? Top
    {
        get
        {
            lock (stack)
                return stack.Count > 0 ? stack[^1].Activity : null;
        }
    }

    // Bottom to top; activities not created yet (below the top after TaskStackBuilder) are absent.
    public static IReadOnlyList<Activity> Activities
    {
        get
        {
            lock (stack)
                return stack.Where(e => e.Activity != null).Select(e => e.Activity!).ToList();
        }
    }

    public static void Start(Intent intent) => UiLooper.Main.Post(() => StartNow(intent));

    public static Activity? StartNow(Intent intent)
    {
        // An intent without a component is only recorded as sent outside the app here; Android
        // resolves it through intent filters and throws ActivityNotFoundException when nothing can
        // handle it.
        if (intent.Component == null)
        {
            Host.RecordOutside(intent);
            return null;
        }
        var replaced = new List<Entry>();
        lock (stack)
        {
            if (intent.Flags.HasFlag(ActivityFlags.ClearTask) && intent.Flags.HasFlag(ActivityFlags.NewTask))
                replaced.AddRange(stack);
            else if (intent.Flags.HasFlag(ActivityFlags.ClearTop))
            {
                int i = stack.FindLastIndex(e => e.Intent.Component == intent.Component);
                if (i >= 0)
                    replaced.AddRange(stack.Skip(i));
            }
        }
        return Push(new[] { intent }, replaced);
    }

    // TaskStackBuilder.StartActivities: the intents become the whole task.
    public static void StartAll(IReadOnlyList<Intent> intents)
    {
        if (intents.Count == 0)
            return;
        UiLooper.Main.Post(() =>
        {
            List<Entry> all;
            lock (stack)
                all = stack.ToList();
            Push(intents, all);
        });
    }

    static Activity? Push(IReadOnlyList<Intent> intents, List<Entry> replaced)
    {
        PauseTop();
        Entry top;
        lock (stack)
        {
            foreach (var e in replaced)
                stack.Remove(e);
            foreach (var i in intents)
                stack.Add(new Entry(i));
            top = stack[^1];
        }
        InBackground = false;
        Create(top);
        if (Top == top.Activity)
            Resume(top);
        for (int i = replaced.Count - 1; i >= 0; i--)
            Destroy(replaced[i]);
        return top.Activity;
    }

    public static void Finish(Activity activity) => UiLooper.Main.Post(() =>
    {
        Entry? entry;
        bool wasTop;
        lock (stack)
        {
            entry = stack.FirstOrDefault(e => e.Activity == activity);
            if (entry == null)
                return;
            wasTop = entry == stack[^1];
        }
        if (wasTop)
            Pause(entry);
        lock (stack)
            stack.Remove(entry);
        // The finished activity is destroyed before the one below resumes; on Android the one
        // below resumes first, and the finished one is stopped and destroyed afterwards.
        Destroy(entry);
        if (wasTop)
            ResumeTop();
    });

    public static void MoveTaskToBack() => UiLooper.Main.Post(() =>
    {
        PauseTop();
        InBackground = true;
    });

    // Every activity is destroyed (Host.Reset).
    public static void Clear()
    {
        List<Entry> all;
        lock (stack)
        {
            all = stack.ToList();
            stack.Clear();
        }
        for (int i = all.Count - 1; i >= 0; i--)
            Destroy(all[i]);
        InBackground = false;
    }

    static void ResumeTop()
    {
        Entry? top;
        lock (stack)
            top = stack.Count > 0 ? stack[^1] : null;
        if (top == null || InBackground)
            return;
        if (top.Activity == null)
            Create(top);
        if (top.Activity!.State != ActivityState.Resumed && top.Activity.State != ActivityState.Destroyed)
            Resume(top);
    }

    static void PauseTop()
    {
        Entry? top;
        lock (stack)
            top = stack.Count > 0 ? stack[^1] : null;
        if (top != null)
            Pause(top);
    }

    static void Create(Entry entry)
    {
        var type = entry.Intent.Component!;
        var a = (Activity)(Activator.CreateInstance(type, nonPublic: true)
            ?? throw new InvalidOperationException("Cannot create " + type));
        a.Intent = entry.Intent;
        entry.Activity = a;
        a.State = ActivityState.Created;
        a.PerformCreate();
    }

    static void Resume(Entry entry)
    {
        var a = entry.Activity!;
        a.State = ActivityState.Resumed;
        a.PerformResume();
        LastResumeMillis = UiLooper.Clock.ElapsedMilliseconds;
        // The window is laid out after the resume: surfaces appear, the window gets focus.
        UiLooper.Main.Post(() =>
        {
            if (a.State != ActivityState.Resumed)
                return;
            foreach (var s in Host.Descendants(a.HostWindow.Decor).OfType<SurfaceView>().ToList())
                s.CreateSurface();
            a.OnWindowFocusChanged(true);
        });
    }

    static void Pause(Entry entry)
    {
        var a = entry.Activity;
        if (a == null || a.State != ActivityState.Resumed)
            return;
        a.State = ActivityState.Paused;
        a.PerformPause();
        foreach (var s in Host.Descendants(a.HostWindow.Decor).OfType<SurfaceView>().ToList())
            s.DestroySurface();
    }

    static void Destroy(Entry entry)
    {
        var a = entry.Activity;
        if (a == null || a.State == ActivityState.Destroyed)
            return;
        Pause(entry);
        a.State = ActivityState.Destroyed;
        a.IsFinishing = true;
        Dialog.CloseAllOf(a);
        a.PerformDestroy();
    }
}
