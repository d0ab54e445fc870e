/*
 * Wraps a Java object that implements the callback interface so that managed code can call it as
 * IFaceTrustCallback. The constructor checks the handle's Java type and then keeps a global
 * reference to the object's actual Java class. ReturnResult looks up the Java method on that class
 * on its first call and reuses the ID after that, and Dispose releases the class reference. The
 * static handler and n_ method route Java's returnResult calls to a managed implementation.
 */
using System;
using Android.Runtime;

#nullable enable

namespace JP.Pelvitia.Finplex.Portal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.pelvitia.finplex.portal']/interface[@name='FaceTrustCallback']"
	[global::Android.Runtime.Register ("jp/pelvitia/finplex/portal/FaceTrustCallback", DoNotGenerateAcw=true)]
	internal class IFaceTrustCallbackInvoker : global::Java.Lang.Object, global::JP.Pelvitia.Finplex.Portal.IFaceTrustCallback {
		/// <summary>
		/// Keyed by the interface's JNI name, and java_class_ref taken from it is used only for the
		/// instance-of check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("jp/pelvitia/finplex/portal/FaceTrustCallback", typeof (IFaceTrustCallbackInvoker));

		static IntPtr java_class_ref {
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
			// Unlike java_class_ref, class_ref is the runtime class of the wrapped object, not the
			// interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance, created in the constructor and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that callers get the interface type without a cast.
		/// </summary>
		public static new global::JP.Pelvitia.Finplex.Portal.IFaceTrustCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Portal.IFaceTrustCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so an object of the wrong type
			// is rejected with an InvalidCastException that names its real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "jp.pelvitia.finplex.portal.FaceTrustCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFaceTrustCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is valid only in the current JNI frame, so it is turned into a
			// global one for the wrapper's lifetime and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_;
#pragma warning disable 0169
		static Delegate GetReturnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_Handler ()
		{
			if (cb_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_ == null)
				cb_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReturnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_);
			return cb_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_;
		}

		/// <summary>
		/// Same path as in FaceTrustManager: Java's call arrives here and is forwarded through the
		/// interface to the managed implementation.
		/// </summary>
		static void n_ReturnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Portal.IFaceTrustCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.FaceTrustResult> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ReturnResult (data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, resolved against class_ref, the object's own class, on
		/// the first call.
		/// </summary>
		IntPtr id_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_;
		public unsafe void ReturnResult (global::JP.Pelvitia.Finplex.Model.FaceTrustResult? data)
		{
			if (id_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_ == IntPtr.Zero)
				id_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_ = JNIEnv.GetMethodID (class_ref, "returnResult", "(Ljp/pelvitia/finplex/model/FaceTrustResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			JNIEnv.CallVoidMethod (Handle, id_returnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_, __args);
		}
	}
}
