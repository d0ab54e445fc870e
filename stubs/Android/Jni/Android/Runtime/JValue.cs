// Stands in for Mono.Android's Android.Runtime.JValue: one argument of a JNIEnv.Call*Method
// call; object arguments are ObjectTable handles.
namespace Android.Runtime;

public struct JValue
{
    readonly nint value;

    public JValue(nint value)
    {
        this.value = value;
    }

    internal nint Value => value;
}
