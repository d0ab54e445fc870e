// Stands in for Mono.Android's Android.Runtime.JNIEnv: the JNI calls the binding makes, done on
// the in-process ObjectTable (handles for objects, strings, lists and arrays) instead of a JVM.
using System;
using Java.Interop;

namespace Android.Runtime;

public static class JNIEnv
{
    static bool Transfers(JniHandleOwnership transfer)
        => (transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0;

    public static void DeleteLocalRef(nint jobject) => ObjectTable.DeleteRef(jobject);

    public static void DeleteGlobalRef(nint jobject) => ObjectTable.DeleteRef(jobject);

    /// <summary>
    /// Unlike Mono.Android, which asks the JVM for a global reference, this only adds one more
    /// ObjectTable handle, of the same kind that DeleteLocalRef and DeleteGlobalRef both free.
    /// </summary>
    public static nint NewGlobalRef(nint jobject) => ObjectTable.NewLocalRef(ObjectTable.Resolve(jobject));

    public static nint NewString(string? text) => ObjectTable.NewLocalRef(text);

    public static string? GetString(nint value, JniHandleOwnership transfer)
    {
        var v = ObjectTable.Resolve(value);
        if (Transfers(transfer))
            ObjectTable.DeleteRef(value);
        return v switch
        {
            null => null,
            string s => s,
            JavaInstance ji => ji.Peer?.ToString() ?? ji.ToString(),
            _ => v.ToString(),
        };
    }

    public static nint ToLocalJniHandle(IJavaObject? value) => value == null ? 0 : value.Handle;

    public static Array? GetArray(nint array_ptr, JniHandleOwnership transfer, Type element_type)
    {
        var v = ObjectTable.Resolve(array_ptr);
        if (Transfers(transfer))
            ObjectTable.DeleteRef(array_ptr);
        if (v is not Array source)
            return null;
        var result = Array.CreateInstance(element_type, source.Length);
        for (int i = 0; i < source.Length; i++)
        {
            var e = source.GetValue(i);
            result.SetValue(e is JavaInstance ji ? ObjectTable.PeerOf(ji, element_type) : e, i);
        }
        return result;
    }

    public static nint GetObjectClass(nint jobject)
        => ObjectTable.NewLocalRef(ObjectTable.ClassOfValue(ObjectTable.Resolve(jobject)!));

    public static bool IsInstanceOf(nint obj, nint clazz)
        => obj != 0 && ObjectTable.Resolve(clazz) is JavaClass c && c.IsAssignableFrom(ObjectTable.ClassOfValue(ObjectTable.Resolve(obj)!));

    public static string GetClassNameFromInstance(nint jobject)
        => ObjectTable.ClassOfValue(ObjectTable.Resolve(jobject)!).Name.Replace('/', '.');

    /// <summary>
    /// kls is ignored: the id depends only on name and signature, while Mono.Android looks the
    /// method up in that class.
    /// </summary>
    public static nint GetMethodID(nint kls, string name, string signature) => ObjectTable.MethodId(name + "." + signature);

    public static unsafe void CallVoidMethod(nint jobject, nint jmethod, JValue* parms)
    {
        var member = ObjectTable.MethodName(jmethod);
        var raw = new nint[ObjectTable.ParseSignature(member).Parameters.Count];
        for (int i = 0; i < raw.Length; i++)
            raw[i] = parms[i].Value;
        var self = ObjectTable.Resolve(jobject) as JavaInstance ?? throw new NullReferenceException("java.lang.NullPointerException");
        ObjectTable.Call(self, member, ObjectTable.ReadArgs(member, raw));
    }
}
