// Stands in for Java.Interop's IJavaPeerable: a managed peer of a Java object. Here the Java
// object lives in the in-process ObjectTable, and PeerReference carries its table handle.
using System;

namespace Java.Interop;

public interface IJavaPeerable : IDisposable
{
    JniObjectReference PeerReference { get; }
    JniPeerMembers JniPeerMembers { get; }
}
