// Stands in for Java.Interop's JniObjectReference: a reference to a Java object, here a handle
// of the in-process ObjectTable (0 is Java null).
namespace Java.Interop;

public readonly struct JniObjectReference
{
    public JniObjectReference(nint handle)
    {
        Handle = handle;
    }

    public nint Handle { get; }
}
