/*
 * Managed wrapper around a Java object whose calls all go over JNI through the shared _members
 * table. Code gets an object either from Instance, which calls the Java class's static
 * getInstance, or from the no-argument constructor. StartFaceTrust hands Java a context, a start
 * configuration and a callback, and ReturnResult passes a result object to the Java method of that
 * name. The static handler and n_ methods carry calls the other way, so a managed subclass that
 * overrides either method is reached when Java invokes it.
 */
using System;
using Android.Runtime;

#nullable enable

namespace JP.Pelvitia.Finplex.Portal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.pelvitia.finplex.portal']/class[@name='FaceTrustManager']"
	[global::Android.Runtime.Register ("jp/pelvitia/finplex/portal/FaceTrustManager", DoNotGenerateAcw=true)]
	public class FaceTrustManager : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class by JNI name, and every call, constructor and the
		/// Instance getter below looks up its Java member through this table. The class name here
		/// and the signature strings must therefore match the Java side exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("jp/pelvitia/finplex/portal/FaceTrustManager", typeof (FaceTrustManager));

		/// <summary>
		/// Handle of the Java class object, for code in the same assembly that needs raw JNI access
		/// to the class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer says whether this wrapper takes
		/// over the JNI reference passed in.
		/// </summary>
		protected FaceTrustManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.pelvitia.finplex.portal']/class[@name='FaceTrustManager']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FaceTrustManager () : base (((global::System.IntPtr) 0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and this
			// constructor runs only to attach its managed peer, so a second Java object must not
			// be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Allocates the Java object for the no-argument constructor, and GetType() instead of
			// this class lets a managed subclass get its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be stored and the local reference taken over before
			// FinishCreateInstance runs the Java constructor on this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.pelvitia.finplex.portal']/class[@name='FaceTrustManager']/method[@name='returnResult' and count(parameter)=1 and parameter[1][@type='jp.pelvitia.finplex.model.FaceTrustResult']]"
		[global::Android.Runtime.Register ("returnResult", "(Ljp/pelvitia/finplex/model/FaceTrustResult;)V", "GetReturnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_Handler")]
		public virtual unsafe void ReturnResult (global::JP.Pelvitia.Finplex.Model.FaceTrustResult? data)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((data == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("returnResult.(Ljp/pelvitia/finplex/model/FaceTrustResult;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call returns, so a finalizer
				// cannot release its Java reference while Java is still using the handle.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.pelvitia.finplex.portal']/class[@name='FaceTrustManager']/method[@name='startFaceTrust' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='jp.pelvitia.finplex.model.StartConfig'] and parameter[3][@type='jp.pelvitia.finplex.portal.FaceTrustCallback']]"
		[global::Android.Runtime.Register ("startFaceTrust", "(Landroid/content/Context;Ljp/pelvitia/finplex/model/StartConfig;Ljp/pelvitia/finplex/portal/FaceTrustCallback;)V", "GetStartFaceTrust_Landroid_content_Context_Ljp_pelvitia_finplex_model_StartConfig_Ljp_pelvitia_finplex_portal_FaceTrustCallback_Handler")]
		public virtual unsafe void StartFaceTrust (global::Android.Content.Context? context, global::JP.Pelvitia.Finplex.Model.StartConfig? startParam, global::JP.Pelvitia.Finplex.Portal.IFaceTrustCallback? callback)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((startParam == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startParam).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startFaceTrust.(Landroid/content/Context;Ljp/pelvitia/finplex/model/StartConfig;Ljp/pelvitia/finplex/portal/FaceTrustCallback;)V", this, __args);
			} finally {
				// Same reasoning as in ReturnResult, applied to each of the three arguments.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (startParam);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of returnResult. The Register attribute on
		/// ReturnResult names the getter below, which the runtime calls when a managed subclass
		/// overrides that method.
		/// </summary>
		static Delegate? cb_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on the first request and returns the same one on later
		/// requests.
		/// </summary>
		static Delegate GetReturnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_Handler ()
		{
			if (cb_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_ == null)
				cb_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReturnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_);
			return cb_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_;
		}

		static void n_ReturnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			// Both lookups use DoNotTransfer because the references belong to the calling Java
			// frame, and a Java null becomes null despite the ! operator.
			var __this = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Portal.FaceTrustManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.FaceTrustResult> (native_data, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call is what routes Java's invocation into a managed override.
			__this.ReturnResult (data);
		}
#pragma warning restore 0169

		static Delegate? cb_startFaceTrust_Landroid_content_Context_Ljp_pelvitia_finplex_model_StartConfig_Ljp_pelvitia_finplex_portal_FaceTrustCallback_;
#pragma warning disable 0169
		static Delegate GetStartFaceTrust_Landroid_content_Context_Ljp_pelvitia_finplex_model_StartConfig_Ljp_pelvitia_finplex_portal_FaceTrustCallback_Handler ()
		{
			if (cb_startFaceTrust_Landroid_content_Context_Ljp_pelvitia_finplex_model_StartConfig_Ljp_pelvitia_finplex_portal_FaceTrustCallback_ == null)
				cb_startFaceTrust_Landroid_content_Context_Ljp_pelvitia_finplex_model_StartConfig_Ljp_pelvitia_finplex_portal_FaceTrustCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_StartFaceTrust_Landroid_content_Context_Ljp_pelvitia_finplex_model_StartConfig_Ljp_pelvitia_finplex_portal_FaceTrustCallback_);
			return cb_startFaceTrust_Landroid_content_Context_Ljp_pelvitia_finplex_model_StartConfig_Ljp_pelvitia_finplex_portal_FaceTrustCallback_;
		}

		static void n_StartFaceTrust_Landroid_content_Context_Ljp_pelvitia_finplex_model_StartConfig_Ljp_pelvitia_finplex_portal_FaceTrustCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_startParam, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Portal.FaceTrustManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var startParam = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig> (native_startParam, JniHandleOwnership.DoNotTransfer)!;
			// The callback is resolved as the interface type, so a Java implementation without a
			// managed peer is wrapped by IFaceTrustCallbackInvoker, the type named in the
			// interface's Register attribute.
			var @callback = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Portal.IFaceTrustCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.StartFaceTrust (context, startParam, @callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java's getInstance again, and GetObject returns the managed peer already
		/// registered for the returned Java object, if there is one, instead of a new wrapper.
		/// </summary>
		public static unsafe global::JP.Pelvitia.Finplex.Portal.FaceTrustManager Instance {
			[Register ("getInstance", "()Ljp/pelvitia/finplex/portal/FaceTrustManager;", "")]
			get {
				// TransferLocalRef means the local reference returned by the call is taken over
				// here instead of being left to the caller.
				return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Portal.FaceTrustManager>(_members.StaticMethods.InvokeObjectMethod ("getInstance.()Ljp/pelvitia/finplex/portal/FaceTrustManager;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
