/*
 * Exposes the Java class jp/pelvitia/finplex/com/model/BaseModel to managed code as a
 * Java.Lang.Object subclass that also implements Java.IO.ISerializable. One static JniPeerMembers
 * instance supplies the JNI class reference, the managed peer type and the instance-method helpers
 * that the properties and constructors use. One constructor wraps a Java reference that already
 * exists, and the parameterless one creates a new Java object through its no-argument constructor.
 */
using System;
using Android.Runtime;

namespace JP.Pelvitia.Finplex.Com.Model
{
	[global::Android.Runtime.Register ("jp/pelvitia/finplex/com/model/BaseModel", DoNotGenerateAcw=true)]
	public class BaseModel : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Every instance and member below shares this object, and its JNI class name must match
		/// the one in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("jp/pelvitia/finplex/com/model/BaseModel", typeof (BaseModel));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimember:virtual member")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimember:virtual member")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimember:virtual member")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes ownership
		/// of that handle.
		/// </summary>
		protected BaseModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimember:instance constructor")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer exists, so returning here avoids creating a
			// second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Start allocates the Java object for the runtime type, SetHandle stores it and takes
			// over the local reference, and Finish then runs the ()V constructor on this now-bound
			// instance, which is why the three steps keep this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
