/*
 * Binds a Java class to .NET through JNI so managed code can read and write its public instance
 * fields and call five of its methods. Each property forwards to one field of the Java object,
 * found by a "NAME.signature" key through the static _members table, so no field value is ever
 * held in the managed wrapper. Reference-typed fields pass through a JNI local reference, which
 * the getter hands off with TransferLocalRef and the setter deletes in a finally block; primitive
 * fields need none. The public constructor creates the Java object, and the static n_ callbacks
 * with their cached delegates let Java calls reach managed overrides.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace JP.Pelvitia.Finplex.Model
{
	// Metadata.xml XPath class reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']"
	[global::Android.Runtime.Register ("jp/pelvitia/finplex/model/VERFY_DATA", DoNotGenerateAcw=true)]
	public class VERFY_DATA : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='ADDRESS']"
		[Register ("ADDRESS")]
		public string Address {
			// Reads the Java String field ADDRESS on every access. Nothing is cached on the
			// managed side, so a value that Java code writes into the field is seen on the next
			// read.
			get {
				// The key joins the Java field name and its JNI type signature with a dot. Both
				// parts must match the Java declaration exactly, or the field lookup fails at run
				// time with a Java NoSuchFieldError.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("ADDRESS.Ljava/lang/String;", this);
				// TransferLocalRef hands the local reference to GetString, which converts the Java
				// string into a new .NET string and releases the reference. That is why the getter
				// has no finally block of its own.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Writing creates a fresh Java string from the value and stores it in the field. The
			// wrapper keeps no copy, so the Java object is the only place the value lives.
			set {
				// NewString returns a JNI local reference, and this setter owns it until the
				// finally block below deletes it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// The try/finally makes the reference release run even when SetValue throws, for
				// example because the field lookup failed.
				try {
					// JniObjectReference only wraps the raw handle here and does not take
					// ownership of it, so the explicit delete below is still required.
					_members.InstanceFields.SetValue ("ADDRESS.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Once stored, the Java field keeps the string reachable, so deleting this
					// local reference only frees a slot in the thread's JNI local reference table.
					// Skipping it would let slots pile up while the thread stays inside a native
					// frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='BAND_COLOR']"
		[Register ("BAND_COLOR")]
		public string BandColor {
			// Same read and write path as Address, for the String field BAND_COLOR. Each read
			// crosses JNI and builds a new .NET string, so code that reads it many times in a row
			// should keep it in a local variable.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("BAND_COLOR.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new Java string is made on every set, even when the value equals the current
				// one; no comparison with the stored value is done first.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("BAND_COLOR.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='BIRTH']"
		[Register ("BIRTH")]
		public string Birth {
			// Returns the Java String field BIRTH as text. No date parsing or validation happens
			// in this binding, so any format rules belong to whichever code writes the field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("BIRTH.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The field name inside this key is what ties the property to Java. The C#
					// property name can be changed freely, but this string must keep naming the
					// Java field.
					_members.InstanceFields.SetValue ("BIRTH.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='BIZ_TOKEN']"
		[Register ("BIZ_TOKEN")]
		public string BizToken {
			// Reads and writes the Java String field BIZ_TOKEN. The value lives only in the Java
			// object, so two managed wrappers around the same Java object always see the same
			// value.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("BIZ_TOKEN.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("BIZ_TOKEN.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Released in finally so a failed store does not leave the new Java string's
					// local reference behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CAMERA_DIALOG_MIN_HEIGHT']"
		[Register ("CAMERA_DIALOG_MIN_HEIGHT")]
		public global::Java.Lang.Integer CameraDialogMinHeight {
			// Unlike the String fields, this field is a boxed java.lang.Integer, so it can hold
			// Java null as well as a number. Read the number through IntValue on the returned
			// object.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CAMERA_DIALOG_MIN_HEIGHT.Ljava/lang/Integer;", this);
				// GetObject wraps the returned local reference in a Java.Lang.Integer peer and,
				// through TransferLocalRef, takes over releasing that reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// The setter takes a Java.Lang.Integer, for example new Java.Lang.Integer(480), rather
			// than a plain int.
			set {
				// ToLocalJniHandle yields a new local reference to the Java object behind the
				// wrapper, separate from the wrapper's own handle, so deleting it below leaves the
				// caller's Integer usable.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("CAMERA_DIALOG_MIN_HEIGHT.Ljava/lang/Integer;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CAMERA_IMG']"
		[Register ("CAMERA_IMG")]
		public string CameraImg {
			// Holds CAMERA_IMG as a Java String, unlike OBVERSE_IMG, PHOTO_IMG and REVERSE_IMG,
			// which are Bitmap fields. The binding does not interpret the text in any way.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CAMERA_IMG.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The store makes the Java field point at the very string object NewString
					// just created; the field then keeps it alive on the Java heap.
					_members.InstanceFields.SetValue ("CAMERA_IMG.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='COMMISSION']"
		[Register ("COMMISSION")]
		public string Commission {
			// String field COMMISSION. It is a single field, separate from the fifteen numbered
			// NEW_COMMISSION_ fields further down, and setting one never changes the others in
			// this binding.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("COMMISSION.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("COMMISSION.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='COMMON_NAME']"
		[Register ("COMMON_NAME")]
		public string CommonName {
			// String field COMMON_NAME, handled exactly like Address: a fresh .NET string per read
			// and a short-lived local reference per write.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("COMMON_NAME.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Nothing validates the value before the store; any text, including an empty
					// string, is written as given.
					_members.InstanceFields.SetValue ("COMMON_NAME.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_1']"
		[Register ("CONDITION_1")]
		public string Condition1 {
			// CONDITION_1 to CONDITION_4 are four separate Java fields rather than an array. Code
			// that walks them has to name each property, because there is no index-based access.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The digit in this key is the only difference from the other CONDITION_ keys,
					// so a mistyped digit quietly binds a different field instead of failing.
					_members.InstanceFields.SetValue ("CONDITION_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_2']"
		[Register ("CONDITION_2")]
		public string Condition2 {
			// Second of the four CONDITION_ fields; the same read cost and ownership rules apply
			// as for the first.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores the new string reference; the local reference is dropped in finally
					// whether or not this succeeds.
					_members.InstanceFields.SetValue ("CONDITION_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_3']"
		[Register ("CONDITION_3")]
		public string Condition3 {
			// Third CONDITION_ field. Every read converts the current Java string afresh, so two
			// reads can differ if Java code writes the field in between.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("CONDITION_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_4']"
		[Register ("CONDITION_4")]
		public string Condition4 {
			// Last of the CONDITION_ group. A fifth entry would need both a new Java field and a
			// new property here with its own key.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The key must keep the exact Java spelling, including the underscore before
					// the digit.
					_members.InstanceFields.SetValue ("CONDITION_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_CANCEL_1']"
		[Register ("CONDITION_CANCEL_1")]
		public string ConditionCancel1 {
			// CONDITION_CANCEL_1 to CONDITION_CANCEL_8 form a group of eight String fields, twice
			// the size of the CONDITION_ group, so the two groups cannot be paired index for index
			// beyond 4.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_CANCEL_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes into CONDITION_CANCEL_1 only; CONDITION_1 is a different field and
					// stays unchanged.
					_members.InstanceFields.SetValue ("CONDITION_CANCEL_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_CANCEL_2']"
		[Register ("CONDITION_CANCEL_2")]
		public string ConditionCancel2 {
			// Second CONDITION_CANCEL_ field. Its value is independent of CONDITION_2, and nothing
			// in this class keeps the two in step.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_CANCEL_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores the new string; if the store throws, the finally block still deletes
					// the local reference.
					_members.InstanceFields.SetValue ("CONDITION_CANCEL_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_CANCEL_3']"
		[Register ("CONDITION_CANCEL_3")]
		public string ConditionCancel3 {
			// Third field of the CONDITION_CANCEL_ group, with the same read and write path as the
			// others.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_CANCEL_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A Java string is allocated on each set call, so a write costs two JNI crossings:
				// one to create the string and one to store it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("CONDITION_CANCEL_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_CANCEL_4']"
		[Register ("CONDITION_CANCEL_4")]
		public string ConditionCancel4 {
			// Fourth of eight CONDITION_CANCEL_ fields, and the last one that has a CONDITION_
			// field with the same digit.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_CANCEL_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("CONDITION_CANCEL_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_CANCEL_5']"
		[Register ("CONDITION_CANCEL_5")]
		public string ConditionCancel5 {
			// Fifth CONDITION_CANCEL_ field; from here on only the cancel group has entries.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_CANCEL_5.Ljava/lang/String;", this);
				// GetString releases the reference it is given, so no cleanup code follows the
				// return.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("CONDITION_CANCEL_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_CANCEL_6']"
		[Register ("CONDITION_CANCEL_6")]
		public string ConditionCancel6 {
			// Sixth CONDITION_CANCEL_ field. Reading it never changes it; only the setter or Java
			// code can alter the stored value.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_CANCEL_6.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The this argument picks which Java object's field is written; the field ID
					// itself is shared by all instances through _members.
					_members.InstanceFields.SetValue ("CONDITION_CANCEL_6.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_CANCEL_7']"
		[Register ("CONDITION_CANCEL_7")]
		public string ConditionCancel7 {
			// Seventh CONDITION_CANCEL_ field, read and written like the rest of the group.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_CANCEL_7.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("CONDITION_CANCEL_7.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='CONDITION_CANCEL_8']"
		[Register ("CONDITION_CANCEL_8")]
		public string ConditionCancel8 {
			// Last of the eight CONDITION_CANCEL_ fields. Adding a ninth means a new Java field
			// and a new property with its own key.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("CONDITION_CANCEL_8.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("CONDITION_CANCEL_8.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_CHUGATA']"
		[Register ("DATE_CHUGATA")]
		public string DateChugata {
			// The first of many DATE_ String fields. The binding treats each value as opaque text
			// and never converts it to DateTime or checks its format.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_CHUGATA.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Only DATE_CHUGATA changes here; the similarly named DATE_JUNCHUGATA is a
					// separate field.
					_members.InstanceFields.SetValue ("DATE_CHUGATA.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_CHUNI']"
		[Register ("DATE_CHUNI")]
		public string DateChuni {
			// String field DATE_CHUNI. Java and .NET strings are both UTF-16, so any characters in
			// the value survive the conversion unchanged.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_CHUNI.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_CHUNI.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_DAIJINI']"
		[Register ("DATE_DAIJINI")]
		public string DateDaijini {
			// String field DATE_DAIJINI, separate from DATE_DAINI despite the shared letters; each
			// key is matched exactly.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_DAIJINI.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_DAIJINI.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_DAINI']"
		[Register ("DATE_DAINI")]
		public string DateDaini {
			// String field DATE_DAINI. Field lookup compares the full name, so this key cannot
			// accidentally match DATE_DAIJINI or DATE_DAITOKUNI.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_DAINI.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes only this field; no other DATE_ field is touched.
					_members.InstanceFields.SetValue ("DATE_DAINI.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_DAITOKUNI']"
		[Register ("DATE_DAITOKUNI")]
		public string DateDaitokuni {
			// String field DATE_DAITOKUNI, read fresh from the Java object each time the getter
			// runs.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_DAITOKUNI.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_DAITOKUNI.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_FUJINI']"
		[Register ("DATE_FUJINI")]
		public string DateFujini {
			// String field DATE_FUJINI; it and DATE_FUNI below are distinct fields with distinct
			// keys.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_FUJINI.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_FUJINI.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_FUNI']"
		[Register ("DATE_FUNI")]
		public string DateFuni {
			// String field DATE_FUNI. Reading it performs a field lookup, a JNI read and a string
			// conversion on every call.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_FUNI.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// A null or empty value is passed to NewString as given; the setter adds no
					// check of its own.
					_members.InstanceFields.SetValue ("DATE_FUNI.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_FUTSU']"
		[Register ("DATE_FUTSU")]
		public string DateFutsu {
			// String field DATE_FUTSU, handled with the same local-reference pattern as Address.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_FUTSU.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_FUTSU.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_GEN']"
		[Register ("DATE_GEN")]
		public string DateGen {
			// String field DATE_GEN. As with every DATE_ field, the caller decides how to parse
			// the text; nothing here assumes a format.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_GEN.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_GEN.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_JUNCHUGATA']"
		[Register ("DATE_JUNCHUGATA")]
		public string DateJunchugata {
			// String field DATE_JUNCHUGATA; the longer key keeps it apart from DATE_CHUGATA above.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_JUNCHUGATA.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores the new Java string, then the finally block releases the local
					// reference made by NewString.
					_members.InstanceFields.SetValue ("DATE_JUNCHUGATA.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_KEIN']"
		[Register ("DATE_KEIN")]
		public string DateKein {
			// String field DATE_KEIN. Lookup is exact, so this key does not match DATE_KEINNI even
			// though one name starts with the other.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_KEIN.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_KEIN.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_KEINNI']"
		[Register ("DATE_KEINNI")]
		public string DateKeinni {
			// String field DATE_KEINNI, bound separately from DATE_KEIN.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_KEINNI.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_KEINNI.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_KOTOKU']"
		[Register ("DATE_KOTOKU")]
		public string DateKotoku {
			// String field DATE_KOTOKU, distinct from DATE_OTOKU below.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_KOTOKU.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_KOTOKU.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_NIKOGEN']"
		[Register ("DATE_NIKOGEN")]
		public string DateNikogen {
			// String field DATE_NIKOGEN, with the usual one-read-one-conversion cost.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_NIKOGEN.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_NIKOGEN.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_OF_EXPIRATION']"
		[Register ("DATE_OF_EXPIRATION")]
		public string DateOfExpiration {
			// String field DATE_OF_EXPIRATION. EXPIRATION and EXPIRATION_DATE further down are
			// separate fields, and writing one leaves the other two as they were.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_OF_EXPIRATION.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes DATE_OF_EXPIRATION only; keeping it consistent with the other
					// expiry-named fields is up to the caller.
					_members.InstanceFields.SetValue ("DATE_OF_EXPIRATION.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_OGATA']"
		[Register ("DATE_OGATA")]
		public string DateOgata {
			// String field DATE_OGATA, read and written like the other DATE_ fields.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_OGATA.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_OGATA.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_OTHER']"
		[Register ("DATE_OTHER")]
		public string DateOther {
			// String field DATE_OTHER, handled as plain text like the rest of the group.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_OTHER.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_OTHER.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_OTOKU']"
		[Register ("DATE_OTOKU")]
		public string DateOtoku {
			// String field DATE_OTOKU, not to be confused with DATE_KOTOKU; each has its own key.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_OTOKU.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DATE_OTOKU.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DATE_SECOND']"
		[Register ("DATE_SECOND")]
		public string DateSecond {
			// String field DATE_SECOND, the last of the DATE_ group in this class.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DATE_SECOND.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The finally block below releases the local reference even if this store
					// fails.
					_members.InstanceFields.SetValue ("DATE_SECOND.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DENSITY_CHANGED']"
		[Register ("DENSITY_CHANGED")]
		public bool DensityChanged {
			// A primitive Java boolean, signature Z, so no JNI reference is created or released,
			// unlike the String fields.
			get {
				// Reads the current value straight from the Java object on every call; no value is
				// cached.
				return _members.InstanceFields.GetBooleanValue ("DENSITY_CHANGED.Z", this);
			}
			set {
				// Writes the value directly; no try/finally is needed because nothing is allocated
				// on the JNI side.
				_members.InstanceFields.SetValue ("DENSITY_CHANGED.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='DOC_TYPE']"
		[Register ("DOC_TYPE")]
		public string DocType {
			// String field DOC_TYPE. Any set of allowed values is defined outside this binding;
			// the property accepts and returns any text.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("DOC_TYPE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DOC_TYPE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='ERROR_CODE']"
		[Register ("ERROR_CODE")]
		public string ErrorCode {
			// String field ERROR_CODE. It is plain text; nothing here maps a code to a message or
			// to ERROR_INFO.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("ERROR_CODE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writing ERROR_CODE does not clear or update ERROR_INFO.
					_members.InstanceFields.SetValue ("ERROR_CODE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='ERROR_INFO']"
		[Register ("ERROR_INFO")]
		public string ErrorInfo {
			// String field ERROR_INFO, independent of ERROR_CODE even though the two names suggest
			// a pair.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("ERROR_INFO.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ERROR_INFO.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='EXPIRATION']"
		[Register ("EXPIRATION")]
		public string Expiration {
			// String field EXPIRATION, one of three expiry-named fields that this binding keeps
			// fully separate.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("EXPIRATION.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("EXPIRATION.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='EXPIRATION_DATE']"
		[Register ("EXPIRATION_DATE")]
		public string ExpirationDate {
			// String field EXPIRATION_DATE, a distinct field from EXPIRATION and
			// DATE_OF_EXPIRATION with its own key.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("EXPIRATION_DATE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("EXPIRATION_DATE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='FACEID_SIGNATURE']"
		[Register ("FACEID_SIGNATURE")]
		public string FaceidSignature {
			// String field FACEID_SIGNATURE. The value passes through as text; nothing here checks
			// or transforms it.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("FACEID_SIGNATURE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores the caller's text as a new Java string; the managed string passed in
					// is not kept.
					_members.InstanceFields.SetValue ("FACEID_SIGNATURE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='FACETRUST_SIGNATURE']"
		[Register ("FACETRUST_SIGNATURE")]
		public string FacetrustSignature {
			// String field FACETRUST_SIGNATURE, independent of FACEID_SIGNATURE; writing one
			// leaves the other alone.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("FACETRUST_SIGNATURE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("FACETRUST_SIGNATURE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='FAR']"
		[Register ("FAR")]
		public string Far {
			// String field FAR. Even if it holds a number, it comes back as text, and any numeric
			// use needs parsing by the caller.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("FAR.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("FAR.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='FRR']"
		[Register ("FRR")]
		public string Frr {
			// String field FRR, handled like FAR: text in, text out, with no conversion in the
			// binding.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("FRR.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("FRR.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='GAIN_TYPE']"
		[Register ("GAIN_TYPE")]
		public string GainType {
			// String field GAIN_TYPE, read afresh from the Java object on every access.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("GAIN_TYPE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("GAIN_TYPE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='GENDER']"
		[Register ("GENDER")]
		public string Gender {
			// String field GENDER; the binding passes the text through without mapping it to any
			// enum.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("GENDER.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("GENDER.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='ISSUANCE_DATE']"
		[Register ("ISSUANCE_DATE")]
		public string IssuanceDate {
			// String field ISSUANCE_DATE, opaque text like the DATE_ fields.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("ISSUANCE_DATE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ISSUANCE_DATE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='ISSUER']"
		[Register ("ISSUER")]
		public string Issuer {
			// String field ISSUER, handled with the standard get and set pattern.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("ISSUER.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ISSUER.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='JOURNAL_RESULT_DATA']"
		[Register ("JOURNAL_RESULT_DATA")]
		public global::System.Collections.IList JournalResultData {
			// The Java field is declared as ArrayList, so the signature names java/util/ArrayList
			// rather than java/util/List. The property surfaces it as a non-generic IList, so
			// elements come back as object and need casting.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("JOURNAL_RESULT_DATA.Ljava/util/ArrayList;", this);
				// JavaList.FromJniHandle wraps the returned Java list handle and, with
				// TransferLocalRef, takes over the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaList.ToLocalJniHandle turns the managed IList into a local reference to a
				// Java list object, which the finally block releases after the store.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("JOURNAL_RESULT_DATA.Ljava/util/ArrayList;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Only the local reference is released here; the list itself stays reachable
					// through the Java field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='KANA']"
		[Register ("KANA")]
		public string Kana {
			// String field KANA. Both sides use UTF-16, so the text round-trips without loss.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("KANA.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("KANA.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='LATEST_ADDRESS']"
		[Register ("LATEST_ADDRESS")]
		public string LatestAddress {
			// String field LATEST_ADDRESS, separate from ADDRESS and from the numbered
			// NEW_ADDRESS_ fields.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("LATEST_ADDRESS.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("LATEST_ADDRESS.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='LATEST_KANA']"
		[Register ("LATEST_KANA")]
		public string LatestKana {
			// String field LATEST_KANA, separate from KANA and the NEW_KANA_ group.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("LATEST_KANA.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("LATEST_KANA.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='LATEST_NAME']"
		[Register ("LATEST_NAME")]
		public string LatestName {
			// String field LATEST_NAME, separate from NAME and the NEW_NAME_ group; none of these
			// fields is derived from another here.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("LATEST_NAME.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("LATEST_NAME.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='LATITUDE']"
		[Register ("LATITUDE")]
		public string Latitude {
			// String field LATITUDE. If it holds a decimal number such as "35.5", parse it with
			// CultureInfo.InvariantCulture; under a culture that uses the dot as a group
			// separator, double.Parse reads "35.5" as 355.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("LATITUDE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores whatever text is given; a number must be formatted by the caller,
					// ideally with the invariant culture, to match what parsing code expects.
					_members.InstanceFields.SetValue ("LATITUDE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='LAUNCH_TIME']"
		[Register ("LAUNCH_TIME")]
		public long LaunchTime {
			// A Java long, signature J, maps to .NET long. Both are 64-bit signed, so every value
			// round-trips without truncation, and no reference is involved.
			get {
				return _members.InstanceFields.GetInt64Value ("LAUNCH_TIME.J", this);
			}
			set {
				// Writes the 64-bit value directly into the Java field.
				_members.InstanceFields.SetValue ("LAUNCH_TIME.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='LIVENESS_ACTION']"
		[Register ("LIVENESS_ACTION")]
		public int LivenessAction {
			// A Java int, signature I. It is 32-bit signed on both sides; the meaning of each
			// number is decided outside this binding.
			get {
				return _members.InstanceFields.GetInt32Value ("LIVENESS_ACTION.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("LIVENESS_ACTION.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='LOG_OUTPUT']"
		[Register ("LOG_OUTPUT")]
		public int LogOutput {
			// Another primitive int field. The getter and setter touch only this field and never
			// LIVENESS_ACTION or OCR_REQUEST.
			get {
				return _members.InstanceFields.GetInt32Value ("LOG_OUTPUT.I", this);
			}
			set {
				// Any int value is accepted, including negative ones; no range check is made here.
				_members.InstanceFields.SetValue ("LOG_OUTPUT.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='LONGITUDE']"
		[Register ("LONGITUDE")]
		public string Longitude {
			// String field LONGITUDE. As with LATITUDE, parse with the invariant culture if the
			// text is a decimal number.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("LONGITUDE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("LONGITUDE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='MAIN_PERSON']"
		[Register ("MAIN_PERSON")]
		public string MainPerson {
			// String field MAIN_PERSON, passed through as text.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("MAIN_PERSON.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("MAIN_PERSON.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NAME']"
		[Register ("NAME")]
		public string Name {
			// String field NAME. It hides nothing from the base class, because Java.Lang.Object
			// has no Name member.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NAME.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NAME.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NATIONALITY']"
		[Register ("NATIONALITY")]
		public string Nationality {
			// String field NATIONALITY, handled with the standard pattern.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NATIONALITY.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NATIONALITY.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_ADDRESS_1']"
		[Register ("NEW_ADDRESS_1")]
		public string NewAddress1 {
			// NEW_ADDRESS_1 to NEW_ADDRESS_8 are eight separate String fields, not a Java array,
			// so there is no single call that reads or clears them all.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_ADDRESS_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes only the first NEW_ADDRESS_ field; the other seven keep their values.
					_members.InstanceFields.SetValue ("NEW_ADDRESS_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_ADDRESS_2']"
		[Register ("NEW_ADDRESS_2")]
		public string NewAddress2 {
			// Second NEW_ADDRESS_ field; the same lookup, conversion and release steps apply as
			// for the first.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_ADDRESS_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_ADDRESS_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_ADDRESS_3']"
		[Register ("NEW_ADDRESS_3")]
		public string NewAddress3 {
			// Third NEW_ADDRESS_ field. Reading all eight costs eight separate JNI field reads.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_ADDRESS_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_ADDRESS_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_ADDRESS_4']"
		[Register ("NEW_ADDRESS_4")]
		public string NewAddress4 {
			// Fourth NEW_ADDRESS_ field, read and written like the rest of the group.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_ADDRESS_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_ADDRESS_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Released in finally so an exception in the store cannot leak the reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_ADDRESS_5']"
		[Register ("NEW_ADDRESS_5")]
		public string NewAddress5 {
			// Fifth NEW_ADDRESS_ field. Each one in the group has its own key, so a typo affects
			// only that property.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_ADDRESS_5.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_ADDRESS_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_ADDRESS_6']"
		[Register ("NEW_ADDRESS_6")]
		public string NewAddress6 {
			// Sixth NEW_ADDRESS_ field, with the usual string pattern.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_ADDRESS_6.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_ADDRESS_6.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_ADDRESS_7']"
		[Register ("NEW_ADDRESS_7")]
		public string NewAddress7 {
			// Seventh NEW_ADDRESS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_ADDRESS_7.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_ADDRESS_7.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_ADDRESS_8']"
		[Register ("NEW_ADDRESS_8")]
		public string NewAddress8 {
			// Eighth and last NEW_ADDRESS_ field; the group has no ninth member here.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_ADDRESS_8.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores the reference; the Java field now owns the string's lifetime, not
					// this setter.
					_members.InstanceFields.SetValue ("NEW_ADDRESS_8.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_1']"
		[Register ("NEW_COMMISSION_1")]
		public string NewCommission1 {
			// NEW_COMMISSION_1 starts a group of fifteen String fields. The properties follow the
			// text sort order of the Java names, 1, 10 to 15, then 2 to 9, so their position in
			// this file says nothing about their number.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes only NEW_COMMISSION_1; COMMISSION and the other numbered fields are
					// untouched.
					_members.InstanceFields.SetValue ("NEW_COMMISSION_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_10']"
		[Register ("NEW_COMMISSION_10")]
		public string NewCommission10 {
			// NEW_COMMISSION_10 sits right after NEW_COMMISSION_1 only because of text ordering;
			// its key is what binds it.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_10.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_10.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_11']"
		[Register ("NEW_COMMISSION_11")]
		public string NewCommission11 {
			// NEW_COMMISSION_11, another independent String field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_11.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_11.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_12']"
		[Register ("NEW_COMMISSION_12")]
		public string NewCommission12 {
			// NEW_COMMISSION_12, read afresh from Java on each access.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_12.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_12.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_13']"
		[Register ("NEW_COMMISSION_13")]
		public string NewCommission13 {
			// NEW_COMMISSION_13, handled with the standard get and set pattern.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_13.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Store first, release after; reversing the order would hand SetValue a
					// deleted reference.
					_members.InstanceFields.SetValue ("NEW_COMMISSION_13.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_14']"
		[Register ("NEW_COMMISSION_14")]
		public string NewCommission14 {
			// NEW_COMMISSION_14.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_14.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_14.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_15']"
		[Register ("NEW_COMMISSION_15")]
		public string NewCommission15 {
			// NEW_COMMISSION_15, the highest number in the group; code that loops from 1 to 15
			// must list each property by name.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_15.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_15.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_2']"
		[Register ("NEW_COMMISSION_2")]
		public string NewCommission2 {
			// NEW_COMMISSION_2, placed after 15 by text ordering of the Java names.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_3']"
		[Register ("NEW_COMMISSION_3")]
		public string NewCommission3 {
			// NEW_COMMISSION_3, with the same ownership rules as every String field here.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_4']"
		[Register ("NEW_COMMISSION_4")]
		public string NewCommission4 {
			// NEW_COMMISSION_4.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The this argument selects the Java object; the key selects the field within
					// it.
					_members.InstanceFields.SetValue ("NEW_COMMISSION_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_5']"
		[Register ("NEW_COMMISSION_5")]
		public string NewCommission5 {
			// NEW_COMMISSION_5.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_5.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_6']"
		[Register ("NEW_COMMISSION_6")]
		public string NewCommission6 {
			// NEW_COMMISSION_6, read with one field lookup and one string conversion per call.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_6.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_6.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_7']"
		[Register ("NEW_COMMISSION_7")]
		public string NewCommission7 {
			// NEW_COMMISSION_7.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_7.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_7.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_8']"
		[Register ("NEW_COMMISSION_8")]
		public string NewCommission8 {
			// NEW_COMMISSION_8.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_8.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_8.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_COMMISSION_9']"
		[Register ("NEW_COMMISSION_9")]
		public string NewCommission9 {
			// NEW_COMMISSION_9, the last property of the group in file order, though not the
			// highest number.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_COMMISSION_9.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_COMMISSION_9.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_CONDITION_1']"
		[Register ("NEW_CONDITION_1")]
		public string NewCondition1 {
			// NEW_CONDITION_1 to NEW_CONDITION_8 are eight String fields, separate from both the
			// CONDITION_ and CONDITION_CANCEL_ groups.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_CONDITION_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes only NEW_CONDITION_1; CONDITION_1 keeps its own value.
					_members.InstanceFields.SetValue ("NEW_CONDITION_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_CONDITION_2']"
		[Register ("NEW_CONDITION_2")]
		public string NewCondition2 {
			// Second NEW_CONDITION_ field, with the standard pattern.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_CONDITION_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_CONDITION_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_CONDITION_3']"
		[Register ("NEW_CONDITION_3")]
		public string NewCondition3 {
			// Third NEW_CONDITION_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_CONDITION_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The local reference made just above is released in finally after this call.
					_members.InstanceFields.SetValue ("NEW_CONDITION_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_CONDITION_4']"
		[Register ("NEW_CONDITION_4")]
		public string NewCondition4 {
			// Fourth NEW_CONDITION_ field; CONDITION_ has a counterpart only up to this digit.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_CONDITION_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_CONDITION_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_CONDITION_5']"
		[Register ("NEW_CONDITION_5")]
		public string NewCondition5 {
			// Fifth NEW_CONDITION_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_CONDITION_5.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_CONDITION_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_CONDITION_6']"
		[Register ("NEW_CONDITION_6")]
		public string NewCondition6 {
			// Sixth NEW_CONDITION_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_CONDITION_6.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_CONDITION_6.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_CONDITION_7']"
		[Register ("NEW_CONDITION_7")]
		public string NewCondition7 {
			// Seventh NEW_CONDITION_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_CONDITION_7.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_CONDITION_7.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_CONDITION_8']"
		[Register ("NEW_CONDITION_8")]
		public string NewCondition8 {
			// Eighth and last NEW_CONDITION_ field; its count matches CONDITION_CANCEL_, not
			// CONDITION_.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_CONDITION_8.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_CONDITION_8.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_KANA_1']"
		[Register ("NEW_KANA_1")]
		public string NewKana1 {
			// NEW_KANA_1 to NEW_KANA_8 are separate String fields, independent of KANA and
			// LATEST_KANA.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_KANA_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores the text into NEW_KANA_1 only.
					_members.InstanceFields.SetValue ("NEW_KANA_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_KANA_2']"
		[Register ("NEW_KANA_2")]
		public string NewKana2 {
			// Second NEW_KANA_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_KANA_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_KANA_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_KANA_3']"
		[Register ("NEW_KANA_3")]
		public string NewKana3 {
			// Third NEW_KANA_ field, read fresh from Java on each get.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_KANA_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_KANA_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_KANA_4']"
		[Register ("NEW_KANA_4")]
		public string NewKana4 {
			// Fourth NEW_KANA_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_KANA_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// A failure here still reaches the finally block, so the reference is not
					// leaked.
					_members.InstanceFields.SetValue ("NEW_KANA_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_KANA_5']"
		[Register ("NEW_KANA_5")]
		public string NewKana5 {
			// Fifth NEW_KANA_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_KANA_5.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_KANA_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_KANA_6']"
		[Register ("NEW_KANA_6")]
		public string NewKana6 {
			// Sixth NEW_KANA_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_KANA_6.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_KANA_6.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_KANA_7']"
		[Register ("NEW_KANA_7")]
		public string NewKana7 {
			// Seventh NEW_KANA_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_KANA_7.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_KANA_7.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_KANA_8']"
		[Register ("NEW_KANA_8")]
		public string NewKana8 {
			// Eighth and last NEW_KANA_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_KANA_8.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_KANA_8.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_NAME_1']"
		[Register ("NEW_NAME_1")]
		public string NewName1 {
			// NEW_NAME_1 to NEW_NAME_8 are eight String fields. Like the other numbered groups,
			// each pairs by digit with the NEW_KANA_ fields only by naming; nothing here links
			// them.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_NAME_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes NEW_NAME_1 only; NAME and LATEST_NAME are unaffected.
					_members.InstanceFields.SetValue ("NEW_NAME_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_NAME_2']"
		[Register ("NEW_NAME_2")]
		public string NewName2 {
			// Second NEW_NAME_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_NAME_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_NAME_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_NAME_3']"
		[Register ("NEW_NAME_3")]
		public string NewName3 {
			// Third NEW_NAME_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_NAME_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_NAME_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_NAME_4']"
		[Register ("NEW_NAME_4")]
		public string NewName4 {
			// Fourth NEW_NAME_ field, handled with the standard pattern.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_NAME_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// SetValue receives a non-owning wrapper around the reference; ownership stays
					// with this setter until finally.
					_members.InstanceFields.SetValue ("NEW_NAME_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_NAME_5']"
		[Register ("NEW_NAME_5")]
		public string NewName5 {
			// Fifth NEW_NAME_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_NAME_5.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_NAME_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_NAME_6']"
		[Register ("NEW_NAME_6")]
		public string NewName6 {
			// Sixth NEW_NAME_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_NAME_6.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_NAME_6.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_NAME_7']"
		[Register ("NEW_NAME_7")]
		public string NewName7 {
			// Seventh NEW_NAME_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_NAME_7.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_NAME_7.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_NAME_8']"
		[Register ("NEW_NAME_8")]
		public string NewName8 {
			// Eighth and last NEW_NAME_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_NAME_8.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_NAME_8.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_PERMANENT_ADDRESS_1']"
		[Register ("NEW_PERMANENT_ADDRESS_1")]
		public string NewPermanentAddress1 {
			// NEW_PERMANENT_ADDRESS_1 to NEW_PERMANENT_ADDRESS_5 form a group of five, three fewer
			// than the NEW_ADDRESS_ group, so loops over the two groups need different bounds.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_PERMANENT_ADDRESS_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes only NEW_PERMANENT_ADDRESS_1; PERMANENT_ADDRESS is a separate field.
					_members.InstanceFields.SetValue ("NEW_PERMANENT_ADDRESS_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_PERMANENT_ADDRESS_2']"
		[Register ("NEW_PERMANENT_ADDRESS_2")]
		public string NewPermanentAddress2 {
			// Second NEW_PERMANENT_ADDRESS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_PERMANENT_ADDRESS_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_PERMANENT_ADDRESS_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_PERMANENT_ADDRESS_3']"
		[Register ("NEW_PERMANENT_ADDRESS_3")]
		public string NewPermanentAddress3 {
			// Third NEW_PERMANENT_ADDRESS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_PERMANENT_ADDRESS_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_PERMANENT_ADDRESS_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_PERMANENT_ADDRESS_4']"
		[Register ("NEW_PERMANENT_ADDRESS_4")]
		public string NewPermanentAddress4 {
			// Fourth NEW_PERMANENT_ADDRESS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_PERMANENT_ADDRESS_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NEW_PERMANENT_ADDRESS_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NEW_PERMANENT_ADDRESS_5']"
		[Register ("NEW_PERMANENT_ADDRESS_5")]
		public string NewPermanentAddress5 {
			// Fifth and last NEW_PERMANENT_ADDRESS_ field; a sixth does not exist in this binding.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NEW_PERMANENT_ADDRESS_5.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The reference is released in finally after this store, as in every String
					// setter.
					_members.InstanceFields.SetValue ("NEW_PERMANENT_ADDRESS_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NFC_DL_KETSUJI']"
		[Register ("NFC_DL_KETSUJI")]
		public bool NfcDlKetsuji {
			// Primitive boolean field, signature Z; read and written directly with no reference
			// handling.
			get {
				return _members.InstanceFields.GetBooleanValue ("NFC_DL_KETSUJI.Z", this);
			}
			set {
				// Writes true or false straight into the Java field.
				_members.InstanceFields.SetValue ("NFC_DL_KETSUJI.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NFC_RC_NO_ADDRESS']"
		[Register ("NFC_RC_NO_ADDRESS")]
		public bool NfcRcNoAddress {
			// Another primitive boolean field, independent of NFC_DL_KETSUJI.
			get {
				return _members.InstanceFields.GetBooleanValue ("NFC_RC_NO_ADDRESS.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("NFC_RC_NO_ADDRESS.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='NUMBER']"
		[Register ("NUMBER")]
		public string Number {
			// String field NUMBER. It is text, so leading zeros are kept exactly as Java stores
			// them.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("NUMBER.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("NUMBER.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='OBVERSE_IMG']"
		[Register ("OBVERSE_IMG")]
		public global::Android.Graphics.Bitmap ObverseImg {
			// Exposes a Java android.graphics.Bitmap field. The pixel data stays in the Java
			// object, and the property returns a managed peer for it.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("OBVERSE_IMG.Landroid/graphics/Bitmap;", this);
				// GetObject returns a Bitmap peer for the handle and takes over the local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The field ends up referring to the caller's Bitmap object itself rather than a
				// copy of its pixels, so later changes to that bitmap show through the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("OBVERSE_IMG.Landroid/graphics/Bitmap;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Releases only the temporary local reference; the Bitmap stays reachable
					// through the Java field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='OCR_READ_CHECK']"
		[Register ("OCR_READ_CHECK")]
		public string OcrReadCheck {
			// String field OCR_READ_CHECK. Even though the name reads like a flag, the field is
			// text and must be compared as a string.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("OCR_READ_CHECK.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("OCR_READ_CHECK.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='OCR_REQUEST']"
		[Register ("OCR_REQUEST")]
		public int OcrRequest {
			// Primitive int field, signature I, read and written without references.
			get {
				return _members.InstanceFields.GetInt32Value ("OCR_REQUEST.I", this);
			}
			set {
				// Any 32-bit value is written as given; no range check is made here.
				_members.InstanceFields.SetValue ("OCR_REQUEST.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PERMANENT_ADDRESS']"
		[Register ("PERMANENT_ADDRESS")]
		public string PermanentAddress {
			// String field PERMANENT_ADDRESS, separate from the five NEW_PERMANENT_ADDRESS_
			// fields.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PERMANENT_ADDRESS.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("PERMANENT_ADDRESS.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PHOTO_IMG']"
		[Register ("PHOTO_IMG")]
		public global::Android.Graphics.Bitmap PhotoImg {
			// Another Bitmap field with the same ownership rules as OBVERSE_IMG: the getter hands
			// its reference to GetObject, and the setter releases its own.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PHOTO_IMG.Landroid/graphics/Bitmap;", this);
				// A Java null in the field comes back as a null handle, which the caller should be
				// ready for before drawing or measuring.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed Bitmap to a fresh local reference that the finally block
				// below deletes.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("PHOTO_IMG.Landroid/graphics/Bitmap;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PHOTO_POSITION_X1']"
		[Register ("PHOTO_POSITION_X1")]
		public string PhotoPositionX1 {
			// PHOTO_POSITION_X1 is one of four coordinate-named fields stored as text. Parse with
			// the invariant culture if the values are decimal numbers, for the same reason as
			// LATITUDE.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PHOTO_POSITION_X1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("PHOTO_POSITION_X1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PHOTO_POSITION_X2']"
		[Register ("PHOTO_POSITION_X2")]
		public string PhotoPositionX2 {
			// PHOTO_POSITION_X2; nothing here checks that it is greater than X1.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PHOTO_POSITION_X2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("PHOTO_POSITION_X2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PHOTO_POSITION_Y1']"
		[Register ("PHOTO_POSITION_Y1")]
		public string PhotoPositionY1 {
			// PHOTO_POSITION_Y1, independent text field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PHOTO_POSITION_Y1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("PHOTO_POSITION_Y1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PHOTO_POSITION_Y2']"
		[Register ("PHOTO_POSITION_Y2")]
		public string PhotoPositionY2 {
			// PHOTO_POSITION_Y2; the four position fields are read and written one at a time,
			// never as a unit.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PHOTO_POSITION_Y2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writing Y2 alone leaves the other three position fields as they were.
					_members.InstanceFields.SetValue ("PHOTO_POSITION_Y2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PROCESS_ID_LIST']"
		[Register ("PROCESS_ID_LIST")]
		public global::System.Collections.IList ProcessIdList {
			// ArrayList field exposed as a non-generic IList; elements come back as object.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PROCESS_ID_LIST.Ljava/util/ArrayList;", this);
				// Wraps the list handle in a JavaList and takes over the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed IList into a Java list reference for the store; the finally
				// block releases that reference.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("PROCESS_ID_LIST.Ljava/util/ArrayList;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PROCESS_ID_LIST_CURRENT']"
		[Register ("PROCESS_ID_LIST_CURRENT")]
		public global::System.Collections.IList ProcessIdListCurrent {
			// A second ArrayList field, separate from PROCESS_ID_LIST; setting one does not update
			// the other.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PROCESS_ID_LIST_CURRENT.Ljava/util/ArrayList;", this);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// Stores the list reference into PROCESS_ID_LIST_CURRENT only.
					_members.InstanceFields.SetValue ("PROCESS_ID_LIST_CURRENT.Ljava/util/ArrayList;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='PROCESS_UUID']"
		[Register ("PROCESS_UUID")]
		public string ProcessUuid {
			// String field PROCESS_UUID. It is kept as text, with no Guid parsing or format check.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("PROCESS_UUID.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("PROCESS_UUID.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REFERENCE_NUMBER']"
		[Register ("REFERENCE_NUMBER")]
		public string ReferenceNumber {
			// String field REFERENCE_NUMBER, text like NUMBER, so formatting is preserved.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REFERENCE_NUMBER.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REFERENCE_NUMBER.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REMARKS_1']"
		[Register ("REMARKS_1")]
		public string Remarks1 {
			// REMARKS_1 to REMARKS_8 are eight separate String fields with no array behind them.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REMARKS_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes only REMARKS_1.
					_members.InstanceFields.SetValue ("REMARKS_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REMARKS_2']"
		[Register ("REMARKS_2")]
		public string Remarks2 {
			// Second REMARKS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REMARKS_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REMARKS_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REMARKS_3']"
		[Register ("REMARKS_3")]
		public string Remarks3 {
			// Third REMARKS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REMARKS_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REMARKS_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REMARKS_4']"
		[Register ("REMARKS_4")]
		public string Remarks4 {
			// Fourth REMARKS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REMARKS_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The finally block below releases the reference NewString created, whatever
					// this call does.
					_members.InstanceFields.SetValue ("REMARKS_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REMARKS_5']"
		[Register ("REMARKS_5")]
		public string Remarks5 {
			// Fifth REMARKS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REMARKS_5.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REMARKS_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REMARKS_6']"
		[Register ("REMARKS_6")]
		public string Remarks6 {
			// Sixth REMARKS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REMARKS_6.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REMARKS_6.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REMARKS_7']"
		[Register ("REMARKS_7")]
		public string Remarks7 {
			// Seventh REMARKS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REMARKS_7.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REMARKS_7.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REMARKS_8']"
		[Register ("REMARKS_8")]
		public string Remarks8 {
			// Eighth and last REMARKS_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REMARKS_8.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REMARKS_8.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REQUEST_ID']"
		[Register ("REQUEST_ID")]
		public string RequestId {
			// String field REQUEST_ID, separate from the two REQUEST_ID_LIST fields below; nothing
			// here adds it to either list.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REQUEST_ID.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REQUEST_ID.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REQUEST_ID_LIST']"
		[Register ("REQUEST_ID_LIST")]
		public global::System.Collections.IList RequestIdList {
			// ArrayList field read as a non-generic IList; the Java declaration fixes the
			// ArrayList signature in the key.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REQUEST_ID_LIST.Ljava/util/ArrayList;", this);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// Stores a Java list reference built from the managed list.
					_members.InstanceFields.SetValue ("REQUEST_ID_LIST.Ljava/util/ArrayList;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REQUEST_ID_LIST_CURRENT']"
		[Register ("REQUEST_ID_LIST_CURRENT")]
		public global::System.Collections.IList RequestIdListCurrent {
			// A second request-id list, independent of REQUEST_ID_LIST; the two are never
			// synchronised here.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REQUEST_ID_LIST_CURRENT.Ljava/util/ArrayList;", this);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("REQUEST_ID_LIST_CURRENT.Ljava/util/ArrayList;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESERVE_1']"
		[Register ("RESERVE_1")]
		public string Reserve1 {
			// RESERVE_1 to RESERVE_8 are eight String fields handled exactly like the other
			// numbered groups.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESERVE_1.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes only RESERVE_1.
					_members.InstanceFields.SetValue ("RESERVE_1.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESERVE_2']"
		[Register ("RESERVE_2")]
		public string Reserve2 {
			// Second RESERVE_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESERVE_2.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("RESERVE_2.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESERVE_3']"
		[Register ("RESERVE_3")]
		public string Reserve3 {
			// Third RESERVE_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESERVE_3.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("RESERVE_3.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESERVE_4']"
		[Register ("RESERVE_4")]
		public string Reserve4 {
			// Fourth RESERVE_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESERVE_4.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("RESERVE_4.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESERVE_5']"
		[Register ("RESERVE_5")]
		public string Reserve5 {
			// Fifth RESERVE_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESERVE_5.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("RESERVE_5.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESERVE_6']"
		[Register ("RESERVE_6")]
		public string Reserve6 {
			// Sixth RESERVE_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESERVE_6.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Store, then release in finally, as in every reference-typed setter here.
					_members.InstanceFields.SetValue ("RESERVE_6.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESERVE_7']"
		[Register ("RESERVE_7")]
		public string Reserve7 {
			// Seventh RESERVE_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESERVE_7.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("RESERVE_7.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESERVE_8']"
		[Register ("RESERVE_8")]
		public string Reserve8 {
			// Eighth and last RESERVE_ field.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESERVE_8.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("RESERVE_8.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='RESULT']"
		[Register ("RESULT")]
		public string Result {
			// String field RESULT, separate from SDK_RESULT; the two are not linked in this
			// binding.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("RESULT.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("RESULT.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REVERSE_ADDRESS']"
		[Register ("REVERSE_ADDRESS")]
		public string ReverseAddress {
			// String field REVERSE_ADDRESS, separate from ADDRESS and LATEST_ADDRESS.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REVERSE_ADDRESS.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REVERSE_ADDRESS.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REVERSE_CHECK']"
		[Register ("REVERSE_CHECK")]
		public bool ReverseCheck {
			// Primitive boolean field. It is one of three REVERSE_CHECK flags, each read and
			// written on its own.
			get {
				return _members.InstanceFields.GetBooleanValue ("REVERSE_CHECK.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("REVERSE_CHECK.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REVERSE_CHECK_IMAGE_DONE']"
		[Register ("REVERSE_CHECK_IMAGE_DONE")]
		public bool ReverseCheckImageDone {
			// Primitive boolean field, independent of REVERSE_CHECK; setting one never changes the
			// other.
			get {
				return _members.InstanceFields.GetBooleanValue ("REVERSE_CHECK_IMAGE_DONE.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("REVERSE_CHECK_IMAGE_DONE.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REVERSE_CHECK_ISSHOWN']"
		[Register ("REVERSE_CHECK_ISSHOWN")]
		public bool ReverseCheckIsshown {
			// Primitive boolean field. The key keeps the Java spelling ISSHOWN, and the C# name
			// follows it.
			get {
				return _members.InstanceFields.GetBooleanValue ("REVERSE_CHECK_ISSHOWN.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("REVERSE_CHECK_ISSHOWN.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REVERSE_COMPREHENSIVE_PERMISSION']"
		[Register ("REVERSE_COMPREHENSIVE_PERMISSION")]
		public string ReverseComprehensivePermission {
			// String field REVERSE_COMPREHENSIVE_PERMISSION, passed through as text.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REVERSE_COMPREHENSIVE_PERMISSION.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REVERSE_COMPREHENSIVE_PERMISSION.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REVERSE_IMG']"
		[Register ("REVERSE_IMG")]
		public global::Android.Graphics.Bitmap ReverseImg {
			// Bitmap field with the same pattern as OBVERSE_IMG. Writing it here is a plain field
			// store and does not call setREVERSE_IMG_OCR.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REVERSE_IMG.Landroid/graphics/Bitmap;", this);
				// Takes over the local reference through TransferLocalRef while building or
				// finding the Bitmap peer.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gives the Java field a reference to the caller's Bitmap object; the temporary
				// local reference is released below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("REVERSE_IMG.Landroid/graphics/Bitmap;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REVERSE_INDIVIDUAL_PERMISSION']"
		[Register ("REVERSE_INDIVIDUAL_PERMISSION")]
		public string ReverseIndividualPermission {
			// String field REVERSE_INDIVIDUAL_PERMISSION, independent of the comprehensive one.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REVERSE_INDIVIDUAL_PERMISSION.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REVERSE_INDIVIDUAL_PERMISSION.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='REVERSE_UPDATE_STATUS']"
		[Register ("REVERSE_UPDATE_STATUS")]
		public string ReverseUpdateStatus {
			// String field REVERSE_UPDATE_STATUS; any allowed values are defined outside this
			// binding.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("REVERSE_UPDATE_STATUS.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("REVERSE_UPDATE_STATUS.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='SCORE']"
		[Register ("SCORE")]
		public string Score {
			// String field SCORE. It comes back as text, so numeric comparison needs parsing
			// first; comparing "9" and "10" as strings puts "10" first.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("SCORE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("SCORE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='SDK_RESULT']"
		[Register ("SDK_RESULT")]
		public string SdkResult {
			// String field SDK_RESULT, independent of RESULT.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("SDK_RESULT.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("SDK_RESULT.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='SEARCH_KEY']"
		[Register ("SEARCH_KEY")]
		public string SearchKey {
			// String field SEARCH_KEY, with the standard pattern.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("SEARCH_KEY.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("SEARCH_KEY.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='SERIAL_NUM']"
		[Register ("SERIAL_NUM")]
		public string SerialNum {
			// String field SERIAL_NUM, kept as text so its exact form is preserved.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("SERIAL_NUM.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("SERIAL_NUM.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='SHOOT_THICKNESS_NG']"
		[Register ("SHOOT_THICKNESS_NG")]
		public int ShootThicknessNg {
			// Primitive int field paired by name with SHOOT_THICKNESS_OK; the two are stored
			// separately and not kept in step.
			get {
				return _members.InstanceFields.GetInt32Value ("SHOOT_THICKNESS_NG.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("SHOOT_THICKNESS_NG.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='SHOOT_THICKNESS_OK']"
		[Register ("SHOOT_THICKNESS_OK")]
		public int ShootThicknessOk {
			// Primitive int field, written and read directly.
			get {
				return _members.InstanceFields.GetInt32Value ("SHOOT_THICKNESS_OK.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("SHOOT_THICKNESS_OK.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='THICKNESS_VIDEO']"
		[Register ("THICKNESS_VIDEO")]
		public global::System.Collections.Generic.IList<byte> ThicknessVideo {
			// A Java byte[] field, signature [B, exposed as IList<byte>. Java bytes are signed and
			// .NET bytes unsigned, so a Java -1 reads back as 255, and 200 written from .NET reads
			// as -56 in Java.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("THICKNESS_VIDEO.[B", this);
				// JavaArray<byte>.FromJniHandle converts the array handle and takes over the local
				// reference through TransferLocalRef.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Returns a local reference to a Java byte array holding the list's bytes, ready
				// for the store.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("THICKNESS_VIDEO.[B", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Releases the array's local reference; the Java field keeps the array itself
					// alive.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='TYPE']"
		[Register ("TYPE")]
		public string Type {
			// String field TYPE. The property name hides no base member, because Java.Lang.Object
			// has no Type member.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("TYPE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("TYPE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='TYPE_NUM']"
		[Register ("TYPE_NUM")]
		public string TypeNum {
			// String field TYPE_NUM, text even if the value looks numeric.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("TYPE_NUM.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("TYPE_NUM.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/field[@name='UNIFY_NAME']"
		[Register ("UNIFY_NAME")]
		public string UnifyName {
			// String field UNIFY_NAME, the last field property; handled like Address.
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("UNIFY_NAME.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("UNIFY_NAME.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The JNI class reference of the bound Java class, taken from _members. It belongs to the
		/// shared peer-type object, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			// Each read asks _members again; there is no separate cached copy in this class.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited helpers resolve
		/// fields and methods against this Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static table shared by all instances.
			get { return _members; }
		}

		/// <summary>
		/// The base class uses this with ThresholdType to decide how to dispatch calls when the
		/// instance belongs to a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Yields the same JNI class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type tied to the bound Java class; a runtime type other than this one marks
		/// the instance as a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Comes from _members, so it stays correct as long as _members names this type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed over by a callback. transfer
		/// tells the wrapper whether to take over the given reference or leave it with the caller.
		/// </summary>
		protected VERFY_DATA (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/constructor[@name='VERFY_DATA' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VERFY_DATA () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java class's no-argument constructor.
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this instance, so creating
			// another one would leave the managed object tied to the wrong Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(VERFY_DATA) lets a managed subclass get
			// an object of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is registered before the constructor finishes below, so any callback the
			// Java constructor makes into managed code can find this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object allocated above; doing this before
			// SetHandle would let Java code run with no managed peer registered.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed clearOnNFCReadResult callback. Keeping it in a
		/// static field stops the garbage collector from reclaiming a delegate that native code
		/// still calls.
		/// </summary>
		static Delegate cb_clearOnNFCReadResult;
		/// <summary>
		/// Cached delegate for the clearOnSelNecessaryDoc callback, with the same lifetime reason.
		/// </summary>
		static Delegate cb_clearOnSelNecessaryDoc;
		/// <summary>
		/// Cached delegate for the clearOnSelReadMethod callback.
		/// </summary>
		static Delegate cb_clearOnSelReadMethod;
		/// <summary>
		/// Cached delegate for setOBVERSE_IMG_OCR, which takes one Bitmap argument.
		/// </summary>
		static Delegate cb_setOBVERSE_IMG_OCR_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Cached delegate for setREVERSE_IMG_OCR, shaped like the one for setOBVERSE_IMG_OCR.
		/// </summary>
		static Delegate cb_setREVERSE_IMG_OCR_Landroid_graphics_Bitmap_;

		/// <summary>
		/// Named in the Register attribute of ClearOnNFCReadResult. The runtime calls it when
		/// binding the Java native method to managed code, and every call after the first returns
		/// the same delegate.
		/// </summary>
		static Delegate GetClearOnNFCReadResultHandler ()
		{
			// Builds the delegate on first use only. JNINativeWrapper.CreateDelegate wraps
			// n_ClearOnNFCReadResult so a managed exception is handled at the JNI boundary instead
			// of unwinding through Java frames.
			if (cb_clearOnNFCReadResult == null)
				cb_clearOnNFCReadResult = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearOnNFCReadResult);
			// Returns the cached delegate, so later registrations reuse one instance.
			return cb_clearOnNFCReadResult;
		}

		/// <summary>
		/// Entry point for Java calls into an overridden clearOnNFCReadResult; both arguments are
		/// raw JNI pointers from the calling thread.
		/// </summary>
		static void n_ClearOnNFCReadResult (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame and is freed when
			// the call returns. The null-forgiving operator assumes Java always passes a live
			// receiver.
			global::JP.Pelvitia.Finplex.Model.VERFY_DATA __this = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.VERFY_DATA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed subclass override runs.
			__this.ClearOnNFCReadResult ();
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/method[@name='clearOnNFCReadResult' and count(parameter)=0]"
		[Register ("clearOnNFCReadResult", "()V", "GetClearOnNFCReadResultHandler")]
		public virtual unsafe void ClearOnNFCReadResult ()
		{
			// Invokes the Java method. For a managed subclass instance the call goes non-virtually
			// to this Java class, so a base.ClearOnNFCReadResult() call from an override reaches
			// Java instead of recursing into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearOnNFCReadResult.()V", this, null);
		}

		/// <summary>
		/// Handler lookup for clearOnSelNecessaryDoc, named in that method's Register attribute and
		/// built on first request.
		/// </summary>
		static Delegate GetClearOnSelNecessaryDocHandler ()
		{
			// Same lazy pattern as the NFC handler, wrapping n_ClearOnSelNecessaryDoc for
			// exception handling at the boundary.
			if (cb_clearOnSelNecessaryDoc == null)
				cb_clearOnSelNecessaryDoc = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearOnSelNecessaryDoc);
			// Returns the cached instance.
			return cb_clearOnSelNecessaryDoc;
		}

		/// <summary>
		/// Java-side entry for clearOnSelNecessaryDoc when a managed subclass overrides it.
		/// </summary>
		static void n_ClearOnSelNecessaryDoc (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java receiver without taking ownership of
			// the caller's reference.
			global::JP.Pelvitia.Finplex.Model.VERFY_DATA __this = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.VERFY_DATA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so the override in the subclass is the one that runs.
			__this.ClearOnSelNecessaryDoc ();
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/method[@name='clearOnSelNecessaryDoc' and count(parameter)=0]"
		[Register ("clearOnSelNecessaryDoc", "()V", "GetClearOnSelNecessaryDocHandler")]
		public virtual unsafe void ClearOnSelNecessaryDoc ()
		{
			// Calls the Java method with no arguments, choosing non-virtual dispatch for managed
			// subclasses as in ClearOnNFCReadResult.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearOnSelNecessaryDoc.()V", this, null);
		}

		/// <summary>
		/// Handler lookup for clearOnSelReadMethod, used by the runtime when it registers native
		/// methods for a subclass.
		/// </summary>
		static Delegate GetClearOnSelReadMethodHandler ()
		{
			// Created once and kept in cb_clearOnSelReadMethod.
			if (cb_clearOnSelReadMethod == null)
				cb_clearOnSelReadMethod = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearOnSelReadMethod);
			// Returns the cached delegate.
			return cb_clearOnSelReadMethod;
		}

		/// <summary>
		/// Java-to-managed entry for clearOnSelReadMethod.
		/// </summary>
		static void n_ClearOnSelReadMethod (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver reference is borrowed from the JNI frame, hence DoNotTransfer.
			global::JP.Pelvitia.Finplex.Model.VERFY_DATA __this = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.VERFY_DATA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so any managed override runs.
			__this.ClearOnSelReadMethod ();
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/method[@name='clearOnSelReadMethod' and count(parameter)=0]"
		[Register ("clearOnSelReadMethod", "()V", "GetClearOnSelReadMethodHandler")]
		public virtual unsafe void ClearOnSelReadMethod ()
		{
			// Forwards to the Java clearOnSelReadMethod; no arguments are passed, so null is given
			// for the argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearOnSelReadMethod.()V", this, null);
		}

		/// <summary>
		/// Handler lookup for setOBVERSE_IMG_OCR. Its delegate type has one more IntPtr than the
		/// no-argument callbacks, for the Bitmap handle.
		/// </summary>
		static Delegate GetSetOBVERSE_IMG_OCR_Landroid_graphics_Bitmap_Handler ()
		{
			// Wraps the three-pointer callback once and caches it.
			if (cb_setOBVERSE_IMG_OCR_Landroid_graphics_Bitmap_ == null)
				cb_setOBVERSE_IMG_OCR_Landroid_graphics_Bitmap_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOBVERSE_IMG_OCR_Landroid_graphics_Bitmap_);
			// Returns the cached delegate.
			return cb_setOBVERSE_IMG_OCR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed entry for setOBVERSE_IMG_OCR, receiving the bitmap as a raw handle in
		/// native_bm.
		/// </summary>
		static void n_SetOBVERSE_IMG_OCR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bm)
		{
			// Resolves the receiver's managed peer from the borrowed reference.
			global::JP.Pelvitia.Finplex.Model.VERFY_DATA __this = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.VERFY_DATA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the bitmap handle into a Bitmap peer, also borrowed with DoNotTransfer. The
			// result is declared nullable because Java may pass null.
			global::Android.Graphics.Bitmap? bm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bm, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override receives the converted Bitmap.
			__this.SetOBVERSE_IMG_OCR (bm);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/method[@name='setOBVERSE_IMG_OCR' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setOBVERSE_IMG_OCR", "(Landroid/graphics/Bitmap;)V", "GetSetOBVERSE_IMG_OCR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetOBVERSE_IMG_OCR (global::Android.Graphics.Bitmap? bm)
		{
			// Encoded method name plus signature: one Bitmap parameter, void return.
			const string __id = "setOBVERSE_IMG_OCR.(Landroid/graphics/Bitmap;)V";
			try {
				// One argument slot on the stack; stackalloc needs the method's unsafe context and
				// is freed automatically on return.
				var __args = stackalloc JniArgumentValue [1];
				// A null bitmap is passed as a zero handle, which Java receives as null; otherwise
				// the Bitmap peer's own handle is used without creating a new reference.
				__args [0] = new JniArgumentValue ((bm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bm).Handle);
				// Non-virtual for managed subclasses, as with the clear methods, so an override
				// calling base does not loop.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the Bitmap peer from being collected, and its Java reference
				// released, before the JNI call that uses only its raw handle has finished.
				global::System.GC.KeepAlive (bm);
			}
		}

		/// <summary>
		/// Handler lookup for setREVERSE_IMG_OCR, with the same three-pointer delegate shape as the
		/// obverse handler.
		/// </summary>
		static Delegate GetSetREVERSE_IMG_OCR_Landroid_graphics_Bitmap_Handler ()
		{
			// Built once and stored in its own static field, separate from the obverse one.
			if (cb_setREVERSE_IMG_OCR_Landroid_graphics_Bitmap_ == null)
				cb_setREVERSE_IMG_OCR_Landroid_graphics_Bitmap_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetREVERSE_IMG_OCR_Landroid_graphics_Bitmap_);
			// Returns the cached delegate.
			return cb_setREVERSE_IMG_OCR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed entry for setREVERSE_IMG_OCR.
		/// </summary>
		static void n_SetREVERSE_IMG_OCR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bm)
		{
			// Borrowed receiver reference, resolved to its managed peer.
			global::JP.Pelvitia.Finplex.Model.VERFY_DATA __this = global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.VERFY_DATA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Borrowed bitmap reference; the result may be null when Java passes null.
			global::Android.Graphics.Bitmap? bm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bm, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Virtual call so a subclass override handles the bitmap.
			__this.SetREVERSE_IMG_OCR (bm);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='jp.pelvitia.finplex.model']/class[@name='VERFY_DATA']/method[@name='setREVERSE_IMG_OCR' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setREVERSE_IMG_OCR", "(Landroid/graphics/Bitmap;)V", "GetSetREVERSE_IMG_OCR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetREVERSE_IMG_OCR (global::Android.Graphics.Bitmap? bm)
		{
			// Encoded name and signature; it must match the Java method exactly or the lookup
			// fails at run time.
			const string __id = "setREVERSE_IMG_OCR.(Landroid/graphics/Bitmap;)V";
			// The try/finally exists only to guarantee the KeepAlive below runs even if the Java
			// call throws.
			try {
				// Single argument slot for the bitmap handle.
				var __args = stackalloc JniArgumentValue [1];
				// A zero handle stands in for Java null; otherwise the peer's existing handle is
				// passed without a new reference.
				__args [0] = new JniArgumentValue ((bm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bm).Handle);
				// Invokes the Java method, non-virtually when the instance is a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps bm alive until after the JNI call, since only its raw handle was passed.
				global::System.GC.KeepAlive (bm);
			}
		}

		/// <summary>
		/// Static member table shared by all instances. It ties the JNI class name to this managed
		/// type and caches the field and method lookups that every accessor above depends on, so
		/// the name must stay identical to the one in the type's Register attribute.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("jp/pelvitia/finplex/model/VERFY_DATA", typeof (VERFY_DATA));
	}
}

#pragma warning restore 1591
