// Stands in for Mono.Android's Java.Lang.Enum: the base of bound Java enums. The constants are
// Java objects of the ObjectTable (static fields of their class, with name and ordinal).
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Enum", DoNotGenerateAcw = true)]
public abstract class Enum : Object
{
    protected Enum(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }
}
