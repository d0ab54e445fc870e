// Stand-in for Mono.Android's java.lang types that the app uses besides Object/Enum/Integer
// (those are in Jni/): String, ICharSequence, Thread with its uncaught-exception handler, Throwable.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Java.Lang;

public interface ICharSequence : IJavaObject
{
}

public class String : Object, ICharSequence
{
    readonly string value;

    public String(string value) => this.value = value ?? "";

    public override string ToString() => value;
}

public class Throwable : System.Exception, IJavaObject
{
    // A .NET exception on its way to Java's handlers, as Mono.Android wraps it (JavaProxyThrowable).
    public Throwable(System.Exception cause) : base(cause.Message, cause) { }

    public nint Handle => 0;

    public void Dispose() { }
}

public class Thread : Object
{
    public interface IUncaughtExceptionHandler : IJavaObject
    {
        void UncaughtException(Thread t, Throwable e);
    }

    // The UI loop hands what escapes it here (Android.App.Host.ReportError); the first value is
    // Android's own handler, which ends the app.
    public static IUncaughtExceptionHandler? DefaultUncaughtExceptionHandler { get; set; } = new Android.App.Host.EndApp();
}
