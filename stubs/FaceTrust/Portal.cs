// Stands in for the SDK's entry point jp/pelvitia/finplex/portal/FaceTrustManager and its
// callback interface jp/pelvitia/finplex/portal/FaceTrustCallback. getInstance() gives one
// manager; startFaceTrust(Context, StartConfig, FaceTrustCallback) reads the ID document given
// to the device (CardReader) and passes the result to the callback as Java would: a virtual
// call of FaceTrustCallback.returnResult on the callback object, which for an app-made callback
// runs its managed ReturnResult through the interface's [Register] connector. When the calling thread has a SynchronizationContext (the app's UI
// thread), the result is posted to it, as the real SDK returns later on the main thread.
using System.Threading;
using Java.Interop;

namespace FenlaRex.Stubs.FaceTrust;

static class Portal
{
    public const string FaceTrustCallback = "jp/pelvitia/finplex/portal/FaceTrustCallback";
    public const string FaceTrustManager = "jp/pelvitia/finplex/portal/FaceTrustManager";
    const string ReturnResult = "returnResult.(L" + Model.FaceTrustResult + ";)V";

    static JavaInstance? instance;

    public static void Define()
    {
        ObjectTable.DefineClass(FaceTrustCallback, null);
        ObjectTable.DefineClass(FaceTrustManager)
            .Method("getInstance.()L" + FaceTrustManager + ";", (_, _) => GetInstance())
            .Method("startFaceTrust.(Landroid/content/Context;L" + Model.StartConfig + ";L" + FaceTrustCallback + ";)V",
                (_, a) => StartFaceTrust(a[1] as JavaInstance, a[2] as JavaInstance));
    }

    static JavaInstance GetInstance()
    {
        lock (typeof(Portal))
            return instance ??= ObjectTable.New(FaceTrustManager);
    }

    static object? StartFaceTrust(JavaInstance? config, JavaInstance? callback)
    {
        var result = ObjectTable.New(Model.FaceTrustResult);
        result["VERFY_DATA.L" + Model.VerfyData + ";"] = CardReader.Read(global::Android.App.Host.CardFile, config);
        void Deliver() => ObjectTable.Call(callback!, ReturnResult, result);
        var ui = SynchronizationContext.Current;
        if (ui != null)
            ui.Post(_ => Deliver(), null);
        else
            Deliver();
        return null;
    }
}
