// Stands in for the Java VM behind JNI: an in-process object table.
// - Java objects are JavaInstance records (class + field store keyed by the exact
//   "NAME.descriptor" strings); strings, ArrayLists (List<object?>) and arrays are plain .NET
//   values. Handles (nint) name them: an object or class has one handle of its own, a string,
//   list or array gets a new handle per reference, freed by DeleteLocalRef.
// - Java classes are JavaClass records. Classes that exist only "in Java" (a vendor SDK's) are
//   defined in C# with DefineClass and give bodies for their methods by "name.signature"
//   (see stubs/FaceTrust). Their assemblies are found like jars on a class path (ClassPath);
//   loading one runs its module initializer, which defines its classes.
// - A managed subclass of Java.Lang.Object (not DoNotGenerateAcw) gets a class of its own, as
//   Xamarin's Java callable wrapper would: when "Java" calls one of its methods, the method is
//   found through [Register(name, signature, connector)] on the overridden method or on the
//   implemented interface, and the connector's handler (n_*) is called with handles.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Runtime;

namespace Java.Interop;

/// <summary>The body of a Java method that the stand-in implements; self is null for static methods.
/// Arguments and result are Java values: null, string, JavaInstance, List&lt;object?&gt;, arrays,
/// bool/int/long.</summary>
public delegate object? JavaMethod(JavaInstance? self, object?[] args);

/// <summary>A Java class: name, superclass, interfaces, static fields and method bodies.</summary>
public sealed class JavaClass
{
    readonly Dictionary<string, JavaMethod> methods = new();

    internal JavaClass(string name)
    {
        Name = name;
    }

    public string Name { get; }
    public JavaClass? Super { get; internal set; }
    public List<JavaClass> Interfaces { get; } = new();
    public Dictionary<string, object?> StaticFields { get; } = new();

    internal bool Defined;
    internal Type? ManagedType;   // set for the class of a managed subclass
    internal nint Handle;

    /// <summary>Gives the body of the method "name.signature", e.g. "toNumber.()I";
    /// constructors are "&lt;init&gt;.()V".</summary>
    public JavaClass Method(string member, JavaMethod body)
    {
        methods[member] = body;
        return this;
    }

    internal JavaMethod? OwnMethod(string member) => methods.TryGetValue(member, out var m) ? m : null;

    /// <summary>Makes this class a Java enum with the given constants (ordinals from 0): static
    /// fields "NAME.Lclass;", values() and valueOf(String).</summary>
    public JavaInstance[] DefineEnum(params string[] names)
    {
        var self = "L" + Name + ";";
        var values = new JavaInstance[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            values[i] = new JavaInstance(this);
            values[i].Fields["name.Ljava/lang/String;"] = names[i];
            values[i].Fields["ordinal.I"] = i;
            StaticFields[names[i] + "." + self] = values[i];
        }
        Method("values.()[" + self, (_, _) => values.Clone());
        Method("valueOf.(Ljava/lang/String;)" + self, (_, a) =>
            values.FirstOrDefault(v => Equals(v.Fields["name.Ljava/lang/String;"], a[0]))
            ?? throw new ArgumentException("java.lang.IllegalArgumentException: No enum constant " + Name.Replace('/', '.') + "." + a[0]));
        return values;
    }

    public bool IsAssignableFrom(JavaClass c)
    {
        if (c == this)
            return true;
        if (c.Super != null && IsAssignableFrom(c.Super))
            return true;
        return c.Interfaces.Any(IsAssignableFrom);
    }

    public override string ToString() => Name;
}

/// <summary>A Java object: its class and its instance fields keyed by "NAME.descriptor".</summary>
public sealed class JavaInstance
{
    public JavaInstance(JavaClass javaClass)
    {
        Class = javaClass;
    }

    public JavaClass Class { get; }
    public Dictionary<string, object?> Fields { get; } = new();

    internal nint Handle;
    internal IJavaObject? Peer;

    /// <summary>The value of a field, or null when it was never set.</summary>
    public object? this[string member]
    {
        get => Fields.TryGetValue(member, out var v) ? v : null;
        set => Fields[member] = value;
    }

    public override string ToString() => ObjectTable.JavaToString(this);
}

public static class ObjectTable
{
    static readonly object gate = new();
    static readonly Dictionary<nint, (object Value, bool IsRef)> handles = new();
    static readonly Dictionary<string, JavaClass> classes = new();
    static readonly Dictionary<Type, JavaClass> managedClasses = new();
    static readonly Dictionary<string, Type> bindings = new();
    static readonly Dictionary<nint, string> methodIds = new();
    static readonly Dictionary<string, nint> methodIdsByName = new();
    static long next = 0x1000;
    static bool classPathLoaded;

    /// <summary>Assemblies holding Java classes (like the jars packaged with an app), loaded the
    /// first time a class is not found.</summary>
    public static List<string> ClassPath { get; } = new() { "FenlaRex.Stubs.FaceTrust" };

    static ObjectTable()
    {
        var obj = DefineClass("java/lang/Object", null);
        obj.Method("toString.()Ljava/lang/String;", (self, _) => self!.Class.Name.Replace('/', '.') + "@" + HandleOf(self).ToString("x"));
        DefineClass("java/lang/Class");
        DefineClass("java/lang/String");
        DefineClass("java/util/ArrayList");
        DefineClass("java/io/Serializable", null);
        DefineClass("java/lang/Enum", "java/lang/Object", "java/io/Serializable")
            .Method("name.()Ljava/lang/String;", (self, _) => self!["name.Ljava/lang/String;"])
            .Method("ordinal.()I", (self, _) => self!["ordinal.I"])
            .Method("toString.()Ljava/lang/String;", (self, _) => self!["name.Ljava/lang/String;"]);
        DefineClass("java/lang/Number", "java/lang/Object", "java/io/Serializable");
        DefineClass("java/lang/Integer", "java/lang/Number")
            .Method("intValue.()I", (self, _) => self!["value.I"] ?? 0)
            .Method("toString.()Ljava/lang/String;", (self, _) => (self!["value.I"] ?? 0).ToString());
    }

    // ---- classes ----

    /// <summary>Defines (or completes) a Java class whose methods the stand-in implements.</summary>
    public static JavaClass DefineClass(string name, string? super = "java/lang/Object", params string[] interfaces)
    {
        lock (gate)
        {
            if (!classes.TryGetValue(name, out var c))
                classes[name] = c = new JavaClass(name);
            c.Defined = true;
            c.Super = super == null ? null : FindClass(super);
            c.Interfaces.Clear();
            c.Interfaces.AddRange(interfaces.Select(FindClass));
            return c;
        }
    }

    /// <summary>Finds a Java class by its JNI name ("java/lang/Object"); loads the class path on a
    /// miss; a class found nowhere becomes an empty subclass of java.lang.Object.</summary>
    public static JavaClass FindClass(string name)
    {
        lock (gate)
        {
            if (classes.TryGetValue(name, out var c))
                return c;
        }
        LoadClassPath();
        lock (gate)
        {
            if (!classes.TryGetValue(name, out var c))
            {
                classes[name] = c = new JavaClass(name);
                if (name != "java/lang/Object")
                    c.Super = FindClass("java/lang/Object");
            }
            return c;
        }
    }

    static void LoadClassPath()
    {
        string[] names;
        lock (gate)
        {
            if (classPathLoaded)
                return;
            classPathLoaded = true;
            names = ClassPath.ToArray();
        }
        foreach (var name in names)
        {
            Assembly assembly;
            try
            {
                assembly = Assembly.Load(name);
            }
            catch (System.IO.FileNotFoundException)
            {
                continue;
            }
            RuntimeHelpers.RunModuleConstructor(assembly.ManifestModule.ModuleHandle);
        }
    }

    /// <summary>The Java class of a managed peer type: the bound class for a [Register(...,
    /// DoNotGenerateAcw = true)] type, else a class of its own (what Xamarin generates a Java
    /// callable wrapper for) under the class of its base type.</summary>
    public static JavaClass ClassOf(Type type)
    {
        lock (gate)
        {
            if (managedClasses.TryGetValue(type, out var known))
                return known;
        }
        var reg = type.GetCustomAttribute<RegisterAttribute>(false);
        JavaClass c;
        bool fill;
        if (reg != null && reg.DoNotGenerateAcw)
        {
            c = FindClass(reg.Name);
            RegisterBinding(reg.Name, type);
            fill = !c.Defined;
        }
        else
        {
            var name = reg?.Name ?? "acw/" + type.FullName!.Replace('.', '/').Replace('+', '_');
            lock (gate)
            {
                if (!classes.TryGetValue(name, out c!))
                    classes[name] = c = new JavaClass(name);
            }
            c.ManagedType = type;
            fill = true;
        }
        if (fill && c.Name != "java/lang/Object")
        {
            var b = type.BaseType;
            c.Super = b != null && typeof(IJavaObject).IsAssignableFrom(b) ? ClassOf(b) : FindClass("java/lang/Object");
            foreach (var i in type.GetInterfaces())
            {
                var ireg = i.GetCustomAttribute<RegisterAttribute>(false);
                if (ireg != null)
                {
                    var ic = FindClass(ireg.Name);
                    if (!c.Interfaces.Contains(ic))
                        c.Interfaces.Add(ic);
                }
            }
        }
        lock (gate)
            managedClasses[type] = c;
        return c;
    }

    /// <summary>Remembers which managed type binds a Java class (the first one given wins), so
    /// that GetObject can make the most derived peer.</summary>
    internal static void RegisterBinding(string javaName, Type type)
    {
        lock (gate)
            bindings.TryAdd(javaName, type);
    }

    /// <summary>The Java class of any Java value.</summary>
    public static JavaClass ClassOfValue(object value) => value switch
    {
        JavaInstance ji => ji.Class,
        JavaClass => FindClass("java/lang/Class"),
        string => FindClass("java/lang/String"),
        System.Collections.IList when value is not Array => FindClass("java/util/ArrayList"),
        byte[] => FindClass("[B"),
        Array => FindClass("[Ljava/lang/Object;"),
        _ => FindClass("java/lang/Object"),
    };

    // ---- objects and handles ----

    /// <summary>Makes a Java object of the class (no constructor runs).</summary>
    public static JavaInstance New(string className) => new JavaInstance(FindClass(className));

    static nint NewHandle(object value, bool isRef)
    {
        var h = (nint)Interlocked.Increment(ref next);
        lock (gate)
            handles[h] = (value, isRef);
        return h;
    }

    internal static nint HandleOf(JavaInstance ji)
    {
        lock (gate)
        {
            if (ji.Handle == 0)
                ji.Handle = NewHandle(ji, false);
            return ji.Handle;
        }
    }

    internal static nint HandleOf(JavaClass c)
    {
        lock (gate)
        {
            if (c.Handle == 0)
                c.Handle = NewHandle(c, false);
            return c.Handle;
        }
    }

    /// <summary>A handle for a Java value: an object's or class's own handle, or a new
    /// reference (to delete with DeleteRef) for a string, list or array; 0 for null.</summary>
    public static nint NewLocalRef(object? value) => value switch
    {
        null => 0,
        JavaInstance ji => HandleOf(ji),
        JavaClass c => HandleOf(c),
        _ => NewHandle(value, true),
    };

    /// <summary>The Java value a handle names; null for 0.</summary>
    public static object? Resolve(nint handle)
    {
        if (handle == 0)
            return null;
        lock (gate)
        {
            if (handles.TryGetValue(handle, out var e))
                return e.Value;
        }
        throw new ArgumentException("invalid JNI handle 0x" + handle.ToString("x"));
    }

    /// <summary>Frees a reference made by NewLocalRef; an object's own handle stays.</summary>
    public static void DeleteRef(nint handle)
    {
        if (handle == 0)
            return;
        lock (gate)
        {
            if (handles.TryGetValue(handle, out var e) && e.IsRef)
                handles.Remove(handle);
        }
    }

    /// <summary>Java.Lang.Object(): a new Java object of the peer's class, bound to the peer.</summary>
    internal static nint Add(IJavaObject peer)
    {
        var ji = new JavaInstance(ClassOf(peer.GetType())) { Peer = peer };
        return HandleOf(ji);
    }

    /// <summary>SetHandle: binds a peer to the object that a handle names.</summary>
    internal static void Bind(nint handle, IJavaObject peer)
    {
        var value = Resolve(handle);
        lock (gate)
        {
            if (value is JavaInstance ji)
                ji.Peer ??= peer;
            else
                handles[handle] = (value!, false);   // a peer keeps its string/list/array
        }
    }

    /// <summary>Dispose: the peer lets go of its object; the object lives on if other Java
    /// objects hold it, and gets a new handle (and peer) when it is reached again.</summary>
    internal static void Release(nint handle, IJavaObject peer)
    {
        if (handle == 0)
            return;
        lock (gate)
        {
            if (!handles.TryGetValue(handle, out var e))
                return;
            if (e.Value is JavaInstance ji)
            {
                if (ji.Peer != peer)
                    return;
                ji.Peer = null;
                ji.Handle = 0;
            }
            handles.Remove(handle);
        }
    }

    /// <summary>The managed peer of the object a handle names: the bound one, or a new one made
    /// through the type's (IntPtr, JniHandleOwnership) constructor; for an interface, through the
    /// invoker named in the interface's [Register].</summary>
    public static T? GetObject<T>(nint handle) where T : class, IJavaObject => (T?)GetObject(handle, typeof(T));

    public static object? GetObject(nint handle, Type type)
    {
        var value = Resolve(handle);
        if (value == null)
            return null;
        if (value is not JavaInstance ji)
            throw new InvalidCastException("Unable to convert instance of type '" + ClassOfValue(value).Name.Replace('/', '.') + "' to type '" + type.FullName + "'.");
        return PeerOf(ji, type);
    }

    /// <summary>The managed peer of a Java object, as GetObject.</summary>
    public static object PeerOf(JavaInstance ji, Type type)
    {
        lock (gate)
        {
            if (ji.Peer != null && type.IsInstanceOfType(ji.Peer))
                return ji.Peer;
        }
        var make = PeerType(ji.Class, type);
        var args = new object[] { HandleOf(ji), JniHandleOwnership.DoNotTransfer };
        try
        {
            return Activator.CreateInstance(make, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null)!;
        }
        catch (TargetInvocationException e) when (e.InnerException != null)
        {
            ExceptionDispatchInfo.Throw(e.InnerException);
            throw;
        }
    }

    static Type PeerType(JavaClass c, Type wanted)
    {
        if (wanted.IsInterface)
        {
            var reg = wanted.GetCustomAttribute<RegisterAttribute>(false);
            var invoker = (string.IsNullOrEmpty(reg?.Connector) ? null : wanted.Assembly.GetType(reg!.Connector!))
                ?? wanted.Assembly.GetType(wanted.FullName + "Invoker");
            return invoker ?? throw new InvalidCastException("no invoker for " + wanted.FullName);
        }
        for (var k = c; k != null; k = k.Super)
        {
            Type? t;
            lock (gate)
                bindings.TryGetValue(k.Name, out t);
            t ??= k.ManagedType;
            if (t != null && wanted.IsAssignableFrom(t) && !t.IsAbstract)
                return t;
        }
        if (!wanted.IsAbstract)
            return wanted;
        return wanted.Assembly.GetType(wanted.FullName + "Invoker") ?? throw new InvalidCastException("cannot make a " + wanted.FullName);
    }

    /// <summary>A Java value as managed code sees it: an object becomes its peer.</summary>
    internal static object? ToManaged(object? value) => value is JavaInstance ji ? PeerOf(ji, typeof(Java.Lang.Object)) : value;

    /// <summary>A managed value as Java sees it: a peer becomes its object.</summary>
    internal static object? ToJava(object? value) => value is IJavaObject j ? Resolve(j.Handle) : value;

    // ---- methods ----

    /// <summary>A virtual Java call, as Java code makes it: the most derived body runs, also one
    /// that a managed subclass provides (through its [Register] connector).</summary>
    public static object? Call(JavaInstance self, string member, params object?[] args)
    {
        for (var c = self.Class; c != null; c = c.Super)
        {
            if (c.ManagedType != null && TryCallManaged(c.ManagedType, self, member, args, out var result))
                return result;
            var m = c.OwnMethod(member);
            if (m != null)
                return m(self, args);
        }
        throw new MissingMethodException(self.Class.Name.Replace('/', '.'), member);
    }

    /// <summary>A non-virtual call of the body that the class (or its superclasses) defines.</summary>
    public static object? CallNonvirtual(JavaClass c, JavaInstance? self, string member, params object?[] args)
    {
        var m = FindMethod(c, member) ?? throw new MissingMethodException(c.Name.Replace('/', '.'), member);
        return m(self, args);
    }

    public static object? CallStatic(JavaClass c, string member, params object?[] args) => CallNonvirtual(c, null, member, args);

    internal static JavaMethod? FindMethod(JavaClass c, string member)
    {
        for (JavaClass? k = c; k != null; k = k.Super)
        {
            var m = k.OwnMethod(member);
            if (m != null)
                return m;
        }
        return null;
    }

    internal static string JavaToString(JavaInstance ji) => Call(ji, "toString.()Ljava/lang/String;") as string ?? "";

    static bool TryCallManaged(Type type, JavaInstance self, string member, object?[] args, out object? result)
    {
        result = null;
        var handler = ManagedHandler(type, member);
        if (handler == null)
            return false;

        var (kinds, ret) = ParseSignature(member);
        var callArgs = new object?[2 + kinds.Count];
        callArgs[0] = (nint)0;               // JNIEnv*
        callArgs[1] = HandleOf(self);
        var refs = new List<nint>();
        for (int i = 0; i < kinds.Count; i++)
        {
            switch (kinds[i])
            {
                case 'L':
                    var h = NewLocalRef(args[i]);
                    refs.Add(h);
                    callArgs[2 + i] = h;
                    break;
                case 'Z': callArgs[2 + i] = Convert.ToBoolean(args[i]); break;
                case 'J': callArgs[2 + i] = Convert.ToInt64(args[i]); break;
                default: callArgs[2 + i] = Convert.ToInt32(args[i]); break;
            }
        }
        try
        {
            var r = handler.DynamicInvoke(callArgs);
            if (ret == 'L' && r is nint rh)
            {
                result = Resolve(rh);
                DeleteRef(rh);
            }
            else
                result = r;
        }
        catch (TargetInvocationException e) when (e.InnerException != null)
        {
            ExceptionDispatchInfo.Throw(e.InnerException);
        }
        finally
        {
            foreach (var h in refs)
                DeleteRef(h);
        }
        return true;
    }

    static readonly Dictionary<(Type, string), Delegate?> managedHandlers = new();

    /// <summary>The Java->managed handler (n_*) for member ("name.signature") implemented by the
    /// managed type: found through [Register(name, signature, connector)] on the method it
    /// overrides or on the interface method it implements; the connector is "GetXHandler" (on
    /// the declaring type) or "GetXHandler:Namespace.Type, Assembly".</summary>
    static Delegate? ManagedHandler(Type type, string member)
    {
        lock (gate)
        {
            if (managedHandlers.TryGetValue((type, member), out var known))
                return known;
        }
        int dot = member.IndexOf('.');
        string name = member[..dot], signature = member[(dot + 1)..];
        bool Matches(MemberInfo m, out string connector)
        {
            var reg = m.GetCustomAttribute<RegisterAttribute>(false);
            connector = reg?.Connector ?? "";
            return reg != null && reg.Name == name && reg.Signature == signature && connector.Length > 0;
        }
        string? found = null;
        Type? owner = null;
        foreach (var m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        {
            var b = m.GetBaseDefinition();
            if (found == null && Matches(b, out var c))
                (found, owner) = (c, b.DeclaringType);
        }
        foreach (var i in type.GetInterfaces())
        {
            foreach (var im in i.GetMethods())
            {
                if (found == null && Matches(im, out var c))
                    (found, owner) = (c, i);
            }
        }
        Delegate? handler = null;
        if (found != null)
        {
            int colon = found.IndexOf(':');
            if (colon >= 0)
            {
                owner = Type.GetType(found[(colon + 1)..], throwOnError: true);
                found = found[..colon];
            }
            var getHandler = owner!.GetMethod(found, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                ?? throw new MissingMethodException(owner.FullName, found);
            handler = (Delegate)getHandler.Invoke(null, null)!;
        }
        lock (gate)
            managedHandlers[(type, member)] = handler;
        return handler;
    }

    /// <summary>Parameter kinds and return kind of a JNI signature "(Ljava/lang/String;I)V":
    /// 'L' for any reference (objects and arrays), else the primitive letter.</summary>
    public static (List<char> Parameters, char Return) ParseSignature(string signature)
    {
        int i = signature.IndexOf('(') + 1;
        char Next()
        {
            int start = i;
            while (signature[i] == '[')
                i++;
            if (signature[i] == 'L')
                i = signature.IndexOf(';', i);
            char kind = i > start || signature[i] == ';' ? 'L' : signature[i];
            i++;
            return kind;
        }
        var ps = new List<char>();
        while (signature[i] != ')')
            ps.Add(Next());
        i++;
        return (ps, Next());
    }

    /// <summary>The Java arguments of a call of member ("name.signature") from raw JNI values.</summary>
    internal static object?[] ReadArgs(string member, nint[] raw)
    {
        var (kinds, _) = ParseSignature(member);
        var args = new object?[kinds.Count];
        for (int i = 0; i < kinds.Count; i++)
        {
            var v = raw[i];
            args[i] = kinds[i] switch
            {
                'L' => Resolve(v),
                'Z' => v != 0,
                'J' => (long)v,
                _ => (int)v,
            };
        }
        return args;
    }

    internal static nint MethodId(string member)
    {
        lock (gate)
        {
            if (!methodIdsByName.TryGetValue(member, out var id))
            {
                id = (nint)Interlocked.Increment(ref next);
                methodIdsByName[member] = id;
                methodIds[id] = member;
            }
            return id;
        }
    }

    internal static string MethodName(nint id)
    {
        lock (gate)
            return methodIds.TryGetValue(id, out var m) ? m : throw new ArgumentException("invalid JNI method id 0x" + id.ToString("x"));
    }

    /// <summary>The Java object a peer stands for (throws once the peer is disposed).</summary>
    internal static JavaInstance InstanceOf(IJavaObject peer)
        => Resolve(peer.Handle) as JavaInstance ?? throw new ObjectDisposedException(peer.GetType().FullName);
}
