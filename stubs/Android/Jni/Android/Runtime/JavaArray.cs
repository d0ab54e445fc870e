// Stands in for Mono.Android's Android.Runtime.JavaArray<T>: Java arrays <-> IList<T>. On the
// ObjectTable a Java byte[] is a .NET byte[]; FromJniHandle gives a copy.
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime;

public sealed class JavaArray<T> : Java.Lang.Object
{
    JavaArray()
    {
    }

    public static IList<T>? FromJniHandle(nint handle, JniHandleOwnership transfer)
    {
        var v = ObjectTable.Resolve(handle);
        if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
            ObjectTable.DeleteRef(handle);
        return v switch
        {
            null => null,
            T[] a => (T[])a.Clone(),
            System.Array a => a.Cast<object?>().Select(e => (T)ObjectTable.ToManaged(e)!).ToArray(),
            _ => throw new System.InvalidCastException("not a Java array"),
        };
    }

    public static nint ToLocalJniHandle(IList<T>? value)
        => value == null ? 0 : ObjectTable.NewLocalRef(value.Select(e => (T)ObjectTable.ToJava(e)!).ToArray());
}
