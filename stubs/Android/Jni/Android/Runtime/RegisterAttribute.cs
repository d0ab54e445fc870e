// Stands in for Mono.Android's Android.Runtime.RegisterAttribute: the Java name of a bound type,
// field or method. The ObjectTable reads it to name the Java class of a managed type and to
// find the connector through which "Java" calls a method that managed code implements.
using System;

namespace Android.Runtime;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
    public RegisterAttribute(string name)
    {
        Name = name;
    }

    public RegisterAttribute(string name, string signature, string connector) : this(name)
    {
        Signature = signature;
        Connector = connector;
    }

    public string Name { get; }
    public string? Signature { get; set; }
    public string? Connector { get; set; }
    public bool DoNotGenerateAcw { get; set; }
}
