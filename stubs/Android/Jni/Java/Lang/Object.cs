// Stands in for Mono.Android's Java.Lang.Object: the base of every managed peer of a Java object.
// Instead of a JVM reference, each instance has a handle in the in-process ObjectTable (also when
// app code makes one with `new Object()`: a Java object of the peer's own class is made for it).
// Equality is identity; ToString is the Java toString().
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

[Register("java/lang/Object", DoNotGenerateAcw = true)]
public class Object : IJavaObject, IJavaPeerable
{
    static readonly JniPeerMembers ObjectMembers = new XAPeerMembers("java/lang/Object", typeof(Object));

    nint handle;

    public Object()
    {
        handle = ObjectTable.Add(this);
    }

    /// <summary>Binds this peer to the Java object a handle names; with 0 the peer has no object
    /// yet (the binding's constructors then make one and call SetHandle).</summary>
    public Object(nint handle, JniHandleOwnership transfer)
    {
        if (handle != 0)
            SetHandle(handle, transfer);
    }

    public nint Handle => handle;

    public JniObjectReference PeerReference => new JniObjectReference(handle);

    public virtual JniPeerMembers JniPeerMembers => ObjectMembers;

    protected virtual nint ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

    protected virtual Type ThresholdType => typeof(Object);

    protected void SetHandle(nint value, JniHandleOwnership transfer)
    {
        if (value != 0)
            ObjectTable.Bind(value, this);
        handle = value;
    }

    public static T? GetObject<T>(nint handle, JniHandleOwnership transfer) where T : class, IJavaObject
    {
        var peer = ObjectTable.GetObject<T>(handle);
        if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
            ObjectTable.DeleteRef(handle);
        return peer;
    }

    public static T? GetObject<T>(nint jnienv, nint handle, JniHandleOwnership transfer) where T : class, IJavaObject
        => GetObject<T>(handle, transfer);

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>Lets go of the Java object (it lives on if other Java objects hold it); Handle
    /// becomes 0.</summary>
    protected virtual void Dispose(bool disposing)
    {
        ObjectTable.Release(handle, this);
        handle = 0;
    }

    /// <summary>Java's Integer boxing, as the app uses it for View.Tag.</summary>
    public static implicit operator Object(int value) => new Integer(value);

    public static explicit operator int(Object value)
        => value is Integer i ? i.IntValue() : throw new InvalidCastException("Unable to cast " + value.GetType().FullName + " to int");

    public override string ToString()
        => handle != 0 && ObjectTable.Resolve(handle) is JavaInstance ji ? ObjectTable.JavaToString(ji) : GetType().FullName + "@0";

    public override bool Equals(object? obj) => ReferenceEquals(this, obj);

    public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
}
