// Stands in for Mono.Android's Java.Lang.Integer (java.lang.Integer): a Java object of the
// ObjectTable holding its int in the field "value.I". Made by the implicit int conversion of
// Java.Lang.Object (View.Tag).
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

[Register("java/lang/Integer", DoNotGenerateAcw = true)]
public class Integer : Object
{
    protected Integer(nint h, JniHandleOwnership t) : base(h, t)
    {
    }

    public Integer(int value) : base(0, JniHandleOwnership.DoNotTransfer)
    {
        var ji = ObjectTable.New("java/lang/Integer");
        ji["value.I"] = value;
        SetHandle(ObjectTable.NewLocalRef(ji), JniHandleOwnership.TransferLocalRef);
    }

    public int IntValue() => ObjectTable.InstanceOf(this)["value.I"] is int v ? v : 0;
}
