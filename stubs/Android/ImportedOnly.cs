// Stand-ins for namespaces that the app only imports with `using` (Mono.Android, Play Services,
// AndroidX, Material): one type each, so that the directives resolve. Only WebView has a
// member (LoadUrl, recording the page it shows) for a web page screen.
using System;
using System.Collections.Generic;
using System.Linq;
namespace Android.App.Admin { public class DevicePolicyManager : Java.Lang.Object { } }
namespace Android.Gms.Vision.Barcodes { public class Barcode : Java.Lang.Object { } }
namespace Android.Nfc { public sealed class NfcAdapter : Java.Lang.Object { } }
namespace Android.Preferences { public class PreferenceManager : Java.Lang.Object { } }
namespace Android.Telephony { public class TelephonyManager : Java.Lang.Object { } }
namespace Android.Views.Animations { public class AnimationUtils : Java.Lang.Object { } }
namespace AndroidX.Core.Util { public class ObjectsCompat : Java.Lang.Object { } }
namespace AndroidX.RecyclerView.Widget.Helper { public class ItemTouchHelper : Java.Lang.Object { } }
namespace Google.Android.Material.BottomSheet { public class BottomSheetDialog : global::Android.App.Dialog { public BottomSheetDialog(global::Android.Content.Context context) : base(context) { } } }
namespace Google.Android.Material.Button { public class MaterialButton : global::Android.Widget.Button { public MaterialButton(global::Android.Content.Context context) : base(context) { } } }
namespace Google.Android.Material.TabLayout { public class TabItem : global::Android.Views.View { public TabItem(global::Android.Content.Context context) : base(context) { } } }
namespace Android.Text.Method { public class PasswordTransformationMethod : Java.Lang.Object { } }
namespace Java.Net { public class InetAddress : Java.Lang.Object { } }
namespace Java.Util { public class UUID : Java.Lang.Object { } }
namespace Org.Json { public class JSONObject : Java.Lang.Object { } }

namespace Android.Webkit
{
    public class WebView : global::Android.Views.View
    {

        public WebView(global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base(context, attrs) { }

        // The page shown (nothing is loaded).
        public string? Url { get; private set; }

        public virtual void LoadUrl(string url) => Url = url;
    }
}
