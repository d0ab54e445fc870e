// Stands in for Mono.Android's Android.Runtime.IJavaObject: a managed object that has a handle
// in the in-process object table (ObjectTable) instead of a JVM reference.
namespace Android.Runtime;

public interface IJavaObject : System.IDisposable
{
    nint Handle { get; }
}
