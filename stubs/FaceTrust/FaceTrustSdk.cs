// Stands in for the vendor's eKYC SDK as a whole (the .aar that 002_Finplex binds): the loading of
// its Java classes onto the Android stand-in's object table (stubs/Android/Jni), which happens when
// the class path is loaded or this assembly is first used. The ID document it reads is the one the
// device was given (Android.App.Host.CardFile).
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace FenlaRex.Stubs.FaceTrust;

public static class FaceTrustSdk
{
    [ModuleInitializer]
    [SuppressMessage("Usage", "CA2255", Justification = "defines the SDK's Java classes when the class loader loads this assembly")]
    internal static void DefineClasses()
    {
        Model.Define();
        Portal.Define();
    }
}
