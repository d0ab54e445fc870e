// Stands in for Java.Interop's JniPeerMembers and JniType: the field and method access of one
// bound Java class, done on the in-process ObjectTable instead of a JVM. Fields are the Java
// object's field store, keyed by the exact "NAME.descriptor" strings; methods run the bodies the
// class defines (or a managed override) by "name.signature".
using System;
using Android.Runtime;

namespace Java.Interop;

/// <summary>
/// Turns the member calls of generated bindings into work on ObjectTable instead of a JVM.
/// JniPeerMembers resolves its class lazily through JniType. Each accessor maps the peer's handle
/// to its JavaInstance, decodes raw arguments by the member's signature, and then reads or writes
/// the field store or runs the class's method bodies.
/// </summary>
public sealed class JniType
{
    public JniType(string classname)
    {
        Class = ObjectTable.FindClass(classname);
        PeerReference = new JniObjectReference(ObjectTable.HandleOf(Class));
    }

    internal JavaClass Class { get; }

    public JniObjectReference PeerReference { get; }
}

public class JniPeerMembers
{
    readonly string jniPeerTypeName;
    JniType? jniPeerType;

    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
    {
        this.jniPeerTypeName = jniPeerTypeName;
        ManagedPeerType = managedPeerType;
        ObjectTable.RegisterBinding(jniPeerTypeName, managedPeerType);
        InstanceFields = new JniInstanceFields(this);
        StaticFields = new JniStaticFields(this);
        InstanceMethods = new JniInstanceMethods(this);
        StaticMethods = new JniStaticMethods(this);
    }

    /// <summary>The Java class, found (loaded) on first use, as a JVM does.</summary>
    public JniType JniPeerType => jniPeerType ??= new JniType(jniPeerTypeName);

    public Type ManagedPeerType { get; }
    public JniInstanceFields InstanceFields { get; }
    public JniStaticFields StaticFields { get; }
    public JniInstanceMethods InstanceMethods { get; }
    public JniStaticMethods StaticMethods { get; }

    internal JavaClass Class => JniPeerType.Class;

    static JavaInstance Self(IJavaPeerable self)
        => ObjectTable.Resolve(self.PeerReference.Handle) as JavaInstance ?? throw new ObjectDisposedException(self.GetType().FullName);

    static unsafe object?[] Args(string member, JniArgumentValue* parameters)
    {
        var raw = new nint[ObjectTable.ParseSignature(member).Parameters.Count];
        for (int i = 0; i < raw.Length; i++)
            raw[i] = parameters[i].Value;
        return ObjectTable.ReadArgs(member, raw);
    }

    public sealed class JniInstanceFields
    {
        readonly JniPeerMembers members;

        internal JniInstanceFields(JniPeerMembers members)
        {
            this.members = members;
        }

        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
            => new JniObjectReference(ObjectTable.NewLocalRef(Self(self)[encodedMember]));

        public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Self(self)[encodedMember] is bool v && v;

        public int GetInt32Value(string encodedMember, IJavaPeerable self) => Self(self)[encodedMember] is int v ? v : 0;

        public long GetInt64Value(string encodedMember, IJavaPeerable self) => Self(self)[encodedMember] is long v ? v : 0;

        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
            => Self(self)[encodedMember] = ObjectTable.Resolve(value.Handle);

        public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Self(self)[encodedMember] = value;

        public void SetValue(string encodedMember, IJavaPeerable self, int value) => Self(self)[encodedMember] = value;

        public void SetValue(string encodedMember, IJavaPeerable self, long value) => Self(self)[encodedMember] = value;
    }

    public sealed class JniStaticFields
    {
        readonly JniPeerMembers members;

        internal JniStaticFields(JniPeerMembers members)
        {
            this.members = members;
        }

        public JniObjectReference GetObjectValue(string encodedMember)
        {
            for (JavaClass? c = members.Class; c != null; c = c.Super)
            {
                if (c.StaticFields.TryGetValue(encodedMember, out var v))
                    return new JniObjectReference(ObjectTable.NewLocalRef(v));
            }
            // A missing static field throws MissingFieldException here, whereas a JVM's field
            // lookup fails with java.lang.NoSuchFieldError.
            throw new MissingFieldException(members.jniPeerTypeName.Replace('/', '.'), encodedMember);
        }
    }

    public sealed class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        /// <summary>Allocates the Java object (of the class of declaringType, which for a managed
        /// subclass is a class of its own); FinishCreateInstance runs the constructor.</summary>
        public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            var ji = new JavaInstance(ObjectTable.ClassOf(declaringType));
            return new JniObjectReference(ObjectTable.NewLocalRef(ji));
        }

        public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
            var member = "<init>." + constructorSignature;
            var ctor = ObjectTable.FindMethod(members.Class, member);
            // If neither the class nor any superclass defines this constructor, it is skipped
            // silently here, whereas a JNI lookup of a missing constructor fails with
            // NoSuchMethodError.
            if (ctor != null)
                ctor(Self(self), Args(member, parameters));
        }

        /// <summary>As Java.Interop: a virtual call when self is of the binding's own type, else
        /// (a managed subclass calling its base) a non-virtual call of this class's body.</summary>
        public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            var args = Args(encodedMember, parameters);
            if (self.GetType() == members.ManagedPeerType)
                ObjectTable.Call(Self(self), encodedMember, args);
            else
                ObjectTable.CallNonvirtual(members.Class, Self(self), encodedMember, args);
        }

        public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            => Convert.ToInt32(ObjectTable.Call(Self(self), encodedMember, Args(encodedMember, parameters)));
    }

    public sealed class JniStaticMethods
    {
        readonly JniPeerMembers members;

        internal JniStaticMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
        {
            var result = ObjectTable.CallStatic(members.Class, encodedMember, Args(encodedMember, parameters));
            return new JniObjectReference(ObjectTable.NewLocalRef(result));
        }
    }
}
