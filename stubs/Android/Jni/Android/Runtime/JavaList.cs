// Stands in for Mono.Android's Android.Runtime.JavaList: java.util.ArrayList <-> IList. On the
// ObjectTable an ArrayList is a List<object?> of Java values; FromJniHandle gives a copy with
// objects turned into their managed peers.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime;

[Register("java/util/ArrayList", DoNotGenerateAcw = true)]
public class JavaList : Java.Lang.Object
{
    JavaList()
    {
    }

    public static IList? FromJniHandle(nint handle, JniHandleOwnership transfer)
    {
        var v = ObjectTable.Resolve(handle);
        if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
            ObjectTable.DeleteRef(handle);
        return v is IEnumerable items && v is not string ? new ArrayList(items.Cast<object?>().Select(ObjectTable.ToManaged).ToList()) : null;
    }

    public static nint ToLocalJniHandle(IList? items)
        => items == null ? 0 : ObjectTable.NewLocalRef(items.Cast<object?>().Select(ObjectTable.ToJava).ToList());
}
