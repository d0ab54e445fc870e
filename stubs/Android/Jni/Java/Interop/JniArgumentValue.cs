// Stands in for Java.Interop's JniArgumentValue: one argument of a JNI call. Object arguments
// are ObjectTable handles; the value is read by the callee as its signature says.
namespace Java.Interop;

public struct JniArgumentValue
{
    readonly nint value;

    public JniArgumentValue(nint value)
    {
        this.value = value;
    }

    internal nint Value => value;
}
