// Stands in for Mono.Android's Java.IO.ISerializable (java.io.Serializable): a marker interface.
using Android.Runtime;

namespace Java.IO;

[Register("java/io/Serializable", DoNotGenerateAcw = true)]
public interface ISerializable : IJavaObject
{
}
