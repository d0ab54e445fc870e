// Stands in for Mono.Android's Android.Runtime.GeneratedEnumAttribute: marks a parameter or
// return value whose enum was generated from Java int constants. No behaviour.
using System;

namespace Android.Runtime;

[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
public sealed class GeneratedEnumAttribute : Attribute
{
}
