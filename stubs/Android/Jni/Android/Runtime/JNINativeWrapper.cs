// Stands in for Mono.Android's Android.Runtime.JNINativeWrapper. Xamarin wraps a Java->managed
// handler so exceptions cross JNI; the ObjectTable calls the handler directly, so the delegate
// is returned as it is.
using System;

namespace Android.Runtime;

public static class JNINativeWrapper
{
    public static Delegate CreateDelegate(Delegate dlg) => dlg;
}
