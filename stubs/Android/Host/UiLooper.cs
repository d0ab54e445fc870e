// Stand-in for Android's main Looper/MessageQueue (android.os): the one UI thread of the host.
// A SynchronizationContext with a message queue, so RunOnUiThread, Handler/View posts and `await`
// continuations all run here, in order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Diagnostics;

namespace Android.App;

internal sealed class UiLooper : SynchronizationContext
{
    static UiLooper? main;
    static readonly object startGate = new();

    readonly object gate = new();
    readonly List<Message> queue = new();
    readonly Thread thread;
    long seq;
    bool executing;
    int outstandingOps;
    // Stopwatch milliseconds of the last moment the queue did something (post or run).
    long lastActivity;

    internal static readonly Stopwatch Clock = Stopwatch.StartNew();

    sealed record Message(long Due, long Seq, Action Action);

    UiLooper()
    {
        thread = new Thread(Loop) { IsBackground = true, Name = "Android UI thread" };
        thread.Start();
    }

    public static UiLooper Main
    {
        get
        {
            if (main != null)
                return main;
            lock (startGate)
                return main ??= new UiLooper();
        }
    }


    public static bool OnUiThread => main != null && Thread.CurrentThread == main.thread;

    public int OutstandingOperations => Volatile.Read(ref outstandingOps);

    public void Post(Action action, long delayMillis = 0)
    {
        lock (gate)
        {
            var m = new Message(Clock.ElapsedMilliseconds + Math.Max(0, delayMillis), seq++, action);
            int i = queue.FindLastIndex(x => x.Due <= m.Due);
            queue.Insert(i + 1, m);
            lastActivity = Clock.ElapsedMilliseconds;
            Monitor.PulseAll(gate);
        }
    }

    // Runs the action inline on the UI thread, else posts it.
    public void RunOnUi(Action action)
    {
        if (OnUiThread)
            action();
        else
            Post(action);
    }

    // Runs the function on the UI thread and waits for it; exceptions reach the caller.
    public T Invoke<T>(Func<T> func)
    {
        if (OnUiThread)
            return func();
        T result = default!;
        System.Runtime.ExceptionServices.ExceptionDispatchInfo? error = null;
        using var done = new ManualResetEventSlim();
        Post(() =>
        {
            try { result = func(); }
            catch (Exception e) { error = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e); }
            finally { done.Set(); }
        });
        done.Wait();
        error?.Throw();
        return result;
    }

    public override void Post(SendOrPostCallback d, object? state) => Post(() => d(state));

    public override void Send(SendOrPostCallback d, object? state) => Invoke(() => { d(state); return 0; });

    public override SynchronizationContext CreateCopy() => this;

    // Called by async void methods started on this context.
    public override void OperationStarted() => Interlocked.Increment(ref outstandingOps);

    public override void OperationCompleted() => Interlocked.Decrement(ref outstandingOps);

    void Loop()
    {
        SetSynchronizationContext(this);
        while (true)
        {
            Message m;
            lock (gate)
            {
                while (true)
                {
                    long now = Clock.ElapsedMilliseconds;
                    if (queue.Count > 0 && queue[0].Due <= now)
                    {
                        m = queue[0];
                        queue.RemoveAt(0);
                        executing = true;
                        break;
                    }
                    int wait = queue.Count > 0 ? (int)Math.Min(int.MaxValue, queue[0].Due - now) : Timeout.Infinite;
                    Monitor.Wait(gate, wait);
                }
            }
            try
            {
                m.Action();
            }
            catch (Exception e)
            {
                Host.ReportError(e);
            }
            finally
            {
                lock (gate)
                {
                    executing = false;
                    lastActivity = Clock.ElapsedMilliseconds;
                }
                // The UI thread keeps its context even if app code changed it.
                if (Current != this)
                    SetSynchronizationContext(this);
            }
        }
    }

    // Busy: running a message, or a message due within horizonMillis. Returns the quiet time so far.
    public bool IsBusy(long horizonMillis, out long quietMillis)
    {
        lock (gate)
        {
            long now = Clock.ElapsedMilliseconds;
            quietMillis = now - lastActivity;
            return executing || (queue.Count > 0 && queue[0].Due <= now + horizonMillis);
        }
    }

    public void Clear()
    {
        lock (gate)
            queue.Clear();
    }
}
