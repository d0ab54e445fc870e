/*
 * Managed wrapper for a Java result object that lets C# read and write its VERFY_DATA field
 * through JNI. Every member goes through the static _members table, which is keyed by the Java
 * class name. That table backs the field access, the class handle, the type properties and object
 * creation. The public constructor creates a new Java object, and the protected one wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace JP.Pelvitia.Finplex.Model {

	/// <java-name>
	/// jp/pelvitia/finplex/model/FaceTrustResult
	/// </java-name>
	/// <summary>
	/// The result that the SDK hands to FaceTrustCallback.returnResult: the verification data it
	/// read (VERFY_DATA), including, on failure, ERROR_CODE, ERROR_INFO and RESULT.
	/// </summary>
	[global::Android.Runtime.Register ("jp/pelvitia/finplex/model/FaceTrustResult", DoNotGenerateAcw=true)]
	public class FaceTrustResult : global::JP.Pelvitia.Finplex.Com.Model.BaseModel {
		/// <java-name>
		/// VERFY_DATA
		/// </java-name>
		[global::Android.Runtime.Register ("VERFY_DATA")]
		public global::JP.Pelvitia.Finplex.Model.VERFY_DATA VerfyData {
			// Reads the field by name and JNI descriptor, then hands the returned local reference
			// to the wrapper with TransferLocalRef, so the wrapper owns and releases it.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.VERFY_DATA> (_members.InstanceFields.GetObjectValue ("VERFY_DATA.Ljp/pelvitia/finplex/model/VERFY_DATA;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// The value becomes a temporary local JNI reference. The finally block deletes
				// that reference even if SetValue throws, so repeated sets don't fill the local
				// reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("VERFY_DATA.Ljp/pelvitia/finplex/model/VERFY_DATA;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps a Java object that already exists; transfer tells the runtime whether it takes
		/// over the reference.
		/// </summary>
		protected FaceTrustResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("jp/pelvitia/finplex/model/FaceTrustResult", typeof (FaceTrustResult));

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FaceTrustResult () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is started, its handle is attached with SetHandle, and then
			// FinishCreateInstance runs. These steps happen in this order and use the same "()V"
			// constructor signature in both calls.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
