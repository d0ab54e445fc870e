/*
 * Exposes a Java StartConfig object to .NET: every property reads or writes a field of the
 * underlying Java object through JNI, so nothing is stored on the managed side and every access
 * crosses into the Java runtime. Twenty-four of the fields are flags of the nested FLG_ENUM type;
 * alongside them are four strings, one int, an image type and a threshold level, and each nested
 * enum wraps a Java enum whose constants are fetched from Java static fields. Each type keeps one
 * static JniPeerMembers, and every lookup goes through it, keyed by name-and-signature strings.
 * Object references that cross the boundary are JNI local references: getters hand theirs over
 * with TransferLocalRef, while setters create one, store it in the field and delete it in a
 * finally block. The public constructor creates the Java object and attaches its handle before the
 * Java constructor finishes.
 */
using System;

namespace JP.Pelvitia.Finplex.Model {

	/// <java-name>
	/// jp/pelvitia/finplex/model/StartConfig
	/// </java-name>
	[global::Android.Runtime.Register ("jp/pelvitia/finplex/model/StartConfig", DoNotGenerateAcw=true)]
	public class StartConfig : global::JP.Pelvitia.Finplex.Com.Model.BaseModel {
		/// <java-name>
		/// ADDRESS_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("ADDRESS_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM AddressFlg {
			// The Java field is read again on every call rather than cached, so a change made on
			// the Java side shows up at once. The local reference from GetObjectValue is passed
			// with TransferLocalRef, so the wrapper lookup takes ownership of it and the caller
			// has nothing to release.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("ADDRESS_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			// Storing a value takes three steps in a fixed order: make a local reference to the
			// enum's Java object, write it into the field, then delete the local reference. The
			// field holds its own reference, so deleting ours does not clear it.
			set {
				// ToLocalJniHandle yields a fresh JNI local reference to the wrapper's Java
				// object, which this setter owns and must release.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The key is the field name, a dot, then the field's JNI type signature, where
					// "$" joins the outer and nested Java class names. Both halves must match the
					// Java declaration exactly, or the field lookup fails at run time.
					_members.InstanceFields.SetValue ("ADDRESS_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// This sits in finally so the local reference is freed even if SetValue
					// throws. Local references are limited per native frame, so a setter called in
					// a loop without this would leak one reference per call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// API_SECRET
		/// </java-name>
		[global::Android.Runtime.Register ("API_SECRET")]
		public string? ApiSecret {
			// String fields are read with JNIEnv.GetString, which turns the Java string into a
			// .NET string and, given TransferLocalRef, takes care of the local reference passed to
			// it.
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("API_SECRET.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// NewString builds a Java string from the .NET value; the local reference it
				// returns is owned here and released in the finally below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// After this write, the Java field rather than the local reference keeps the
					// Java string reachable, which is why deleting the reference next is harmless.
					_members.InstanceFields.SetValue ("API_SECRET.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Freed in finally for the same reason as in the enum setters: one leaked
					// local reference per call would pile up in a loop.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// BAND_COLOR_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("BAND_COLOR_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM BandColorFlg {
			// Same read pattern as AddressFlg; only the field name in the key differs. The type
			// half must stay "StartConfig$FLG_ENUM", since JNI checks it against the Java field's
			// declared type and not against the C# property type.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("BAND_COLOR_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// The new value must be a wrapper obtained from FLG_ENUM.On, Off, ValueOf or
				// Values, because FLG_ENUM's constructor is internal and its constants come only
				// from Java.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("BAND_COLOR_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// BIRTH_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("BIRTH_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM BirthFlg {
			// Each read costs one JNI field access plus a wrapper lookup, so code that checks this
			// flag several times in a row can read it once into a local.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("BIRTH_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes only the BIRTH_FLG field; no other flag on the object is touched by
					// this setter.
					_members.InstanceFields.SetValue ("BIRTH_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// COMMISSION_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("COMMISSION_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM CommissionFlg {
			// CommissionFlg reads the COMMISSION_FLG field; like every flag here, its value is
			// whatever the Java object currently holds.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("COMMISSION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Setting COMMISSION_FLG replaces the reference held by the Java field; the
					// previous enum constant simply stops being referenced from this object.
					_members.InstanceFields.SetValue ("COMMISSION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// CONDITION_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("CONDITION_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM ConditionFlg {
			// The field's type is checked by JNI through the signature in the key, so renaming the
			// Java enum would require changing the key string as well as the property type.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("CONDITION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("CONDITION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// DATE_NIKOGEN_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("DATE_NIKOGEN_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM DateNikogenFlg {
			// The field name DATE_NIKOGEN_FLG must stay spelled exactly as in the Java class,
			// because the lookup is by string.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("DATE_NIKOGEN_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("DATE_NIKOGEN_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// DATE_OF_EXPIRATION_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("DATE_OF_EXPIRATION_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM DateOfExpirationFlg {
			// DATE_OF_EXPIRATION_FLG is a separate Java field from EXPIRATION_FLG below; reading
			// or writing one never changes the other.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("DATE_OF_EXPIRATION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("DATE_OF_EXPIRATION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// DATE_OTHER_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("DATE_OTHER_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM DateOtherFlg {
			// DATE_OTHER_FLG follows the same getter pattern; the wrapper returned represents the
			// Java constant stored at the time of the read.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("DATE_OTHER_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("DATE_OTHER_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// DATE_SECOND_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("DATE_SECOND_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM DateSecondFlg {
			// DATE_SECOND_FLG is read fresh each time; a value saved earlier in a local does not
			// track later writes.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("DATE_SECOND_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("DATE_SECOND_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// DOC_AVAILABLE
		/// </java-name>
		[global::Android.Runtime.Register ("DOC_AVAILABLE")]
		public int DocAvailable {
			// A primitive int field uses the signature "I" and GetInt32Value, so no object
			// reference is created and there is nothing to release, unlike the enum and string
			// properties.
			get { return _members.InstanceFields.GetInt32Value ("DOC_AVAILABLE.I", this); }
			// The int goes into the Java field unchanged. Nothing here checks its range, so zero,
			// negative values and int.MaxValue are all stored as given.
			set { _members.InstanceFields.SetValue ("DOC_AVAILABLE.I", this, value); }
		}

		/// <java-name>
		/// EXPIRATION_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("EXPIRATION_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM ExpirationFlg {
			// EXPIRATION_FLG has its own key and is independent of DateOfExpirationFlg above.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("EXPIRATION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("EXPIRATION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// FREE
		/// </java-name>
		[global::Android.Runtime.Register ("FREE")]
		public string? Free {
			// FREE is a plain Java string field, read through the same GetString path as
			// ApiSecret.
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("FREE.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// The string passed in becomes a new Java string whose local reference is released
				// in the finally below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("FREE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// GEOLOCATION_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("GEOLOCATION_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM GeolocationFlg {
			// GEOLOCATION_FLG uses the same FLG_ENUM type and the same ownership rules as the
			// other flags.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("GEOLOCATION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("GEOLOCATION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// IMAGE_TYPE
		/// </java-name>
		[global::Android.Runtime.Register ("IMAGE_TYPE")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM ImageType {
			// ImageType uses IMAGE_TYPE_ENUM, so its key carries a different signature; putting
			// FLG_ENUM in this key would name a field type that does not exist, and the lookup
			// would fail.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM> (_members.InstanceFields.GetObjectValue ("IMAGE_TYPE.Ljp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// The value must be an IMAGE_TYPE_ENUM wrapper such as Jpeg or Jpeg64; the C# type
				// keeps flag values out of this field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("IMAGE_TYPE.Ljp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// ISSUANCE_DATE_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("ISSUANCE_DATE_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM IssuanceDateFlg {
			// ISSUANCE_DATE_FLG is read through the same pattern as the other flags.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("ISSUANCE_DATE_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ISSUANCE_DATE_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// KANA_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("KANA_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM KanaFlg {
			// KANA_FLG is looked up by its exact Java name.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("KANA_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("KANA_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// NAME_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("NAME_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM NameFlg {
			// NAME_FLG follows the same read pattern and takes ownership of the same kind of local
			// reference.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("NAME_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("NAME_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// NATIONALITY_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("NATIONALITY_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM NationalityFlg {
			// NATIONALITY_FLG follows the standard getter pattern.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("NATIONALITY_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("NATIONALITY_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// NUMBER_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("NUMBER_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM NumberFlg {
			// NUMBER_FLG is distinct from REFERENCE_NUMBER_FLG further down; each has its own key.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("NUMBER_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("NUMBER_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// OTHER_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("OTHER_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM OtherFlg {
			// OTHER_FLG is distinct from DATE_OTHER_FLG; the two are separate Java fields.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("OTHER_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("OTHER_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// PERMANENT_ADDRESS_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("PERMANENT_ADDRESS_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM PermanentAddressFlg {
			// PERMANENT_ADDRESS_FLG is independent of ADDRESS_FLG at the top.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("PERMANENT_ADDRESS_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("PERMANENT_ADDRESS_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// PERMISSION_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("PERMISSION_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM PermissionFlg {
			// PERMISSION_FLG follows the same read pattern.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("PERMISSION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("PERMISSION_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// REFERENCE_NUMBER_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("REFERENCE_NUMBER_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM ReferenceNumberFlg {
			// REFERENCE_NUMBER_FLG follows the standard getter pattern.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("REFERENCE_NUMBER_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("REFERENCE_NUMBER_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// SEARCH_KEY
		/// </java-name>
		[global::Android.Runtime.Register ("SEARCH_KEY")]
		public string? SearchKey {
			// SEARCH_KEY is a string field read like ApiSecret, Free and Uuid; each read builds a
			// new .NET string from the Java value.
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("SEARCH_KEY.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("SEARCH_KEY.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// SEX_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("SEX_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM SexFlg {
			// SEX_FLG follows the standard getter pattern.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("SEX_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("SEX_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// THREHOLDS_LEVEL
		/// </java-name>
		[global::Android.Runtime.Register ("THREHOLDS_LEVEL")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM ThreholdsLevel {
			// ThreholdsLevel uses THREHOLDS_LEVEL_ENUM, and both the field name and the enum name
			// in the key keep the Java spelling, since lookup is by exact string.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM> (_members.InstanceFields.GetObjectValue ("THREHOLDS_LEVEL.Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// Only THREHOLDS_LEVEL_ENUM wrappers such as One through Four fit this field's
				// signature.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("THREHOLDS_LEVEL.Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// TYPE_DATE_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_DATE_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM TypeDateFlg {
			// TYPE_DATE_FLG and TYPE_FLG below are separate fields with separate keys.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("TYPE_DATE_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("TYPE_DATE_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// TYPE_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("TYPE_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM TypeFlg {
			// TYPE_FLG follows the standard getter pattern.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("TYPE_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("TYPE_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// UPDATE_STATUS_FLG
		/// </java-name>
		[global::Android.Runtime.Register ("UPDATE_STATUS_FLG")]
		public global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM UpdateStatusFlg {
			// UPDATE_STATUS_FLG follows the standard getter pattern.
			get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.InstanceFields.GetObjectValue ("UPDATE_STATUS_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("UPDATE_STATUS_FLG.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// UUID
		/// </java-name>
		[global::Android.Runtime.Register ("UUID")]
		public string? Uuid {
			// UUID is held as a plain Java string, and nothing here checks its format.
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("UUID.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// Any string value, including an empty one, is handed to Java unchanged.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("UUID.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class held by _members. The "new" hides the base
		/// class's member of the same name, so code that names StartConfig gets StartConfig's class
		/// and not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's own member cache, so lookups it makes on an
		/// instance resolve against StartConfig's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type where this
		/// wrapper's members are declared; the base class uses them when deciding how to dispatch
		/// calls for this type and types derived from it.
		/// </summary>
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
		/// Wraps a Java object that already exists and creates none. The transfer argument tells
		/// the base class whether it takes over, keeps or must duplicate the reference it is given.
		/// </summary>
		protected StartConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One instance per type, shared by all instances and threads. The class name string must
		/// match the Java class exactly, because every property and method above resolves its field
		/// or method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("jp/pelvitia/finplex/model/StartConfig", typeof (StartConfig));

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StartConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, for instance while this instance is being set up to
			// wrap an existing Java object, the constructor returns so that a second Java object
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than typeof(StartConfig), so a managed subclass gets its
			// own Java class; the "()V" signature selects the Java no-argument constructor.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new object's local reference is attached here, with TransferLocalRef, so this
			// wrapper owns it from now on.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature. It must come after SetHandle
			// so that any call the Java constructor makes back into managed code finds this
			// instance already bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <java-name>
		/// jp/pelvitia/finplex/model/StartConfig$FLG_ENUM
		/// </java-name>
		[global::Android.Runtime.Register ("jp/pelvitia/finplex/model/StartConfig$FLG_ENUM", DoNotGenerateAcw=true)]
		public sealed class FLG_ENUM : global::Java.Lang.Enum {
			/// <java-name>
			/// OFF
			/// </java-name>
			[global::Android.Runtime.Register ("OFF")]
			public static global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM Off {
				// Each read fetches the Java static field OFF and returns its wrapper; no managed
				// copy is kept, so every access crosses JNI.
				get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.StaticFields.GetObjectValue ("OFF.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <java-name>
			/// ON
			/// </java-name>
			[global::Android.Runtime.Register ("ON")]
			public static global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM On {
				// On is fetched the same way, from the static field ON; these two are the only
				// constants exposed as properties.
				get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (_members.StaticFields.GetObjectValue ("ON.Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Hides the outer class's class_ref, so this one returns the nested Java enum class.
			/// </summary>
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
			/// Internal, so managed code outside this assembly cannot create new constants;
			/// instances come from Java through the static properties, ValueOf or Values.
			/// </summary>
			internal FLG_ENUM (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The name joins the outer and nested classes with "$", which is the JNI form for a
			/// nested Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("jp/pelvitia/finplex/model/StartConfig$FLG_ENUM", typeof (FLG_ENUM));

			/// <java-name>
			/// toNumber
			/// </java-name>
			[global::Android.Runtime.Register ("toNumber", "()I", "")]
			public unsafe int ToNumber ()
			{
				// Called as an abstract method, which goes through virtual dispatch on the Java
				// object, so the constant's own toNumber body runs. The int comes entirely from
				// Java, and no mapping happens here.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("toNumber.()I", this, null);
			}

			/// <java-name>
			/// valueOf
			/// </java-name>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", "")]
			public static unsafe global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM? ValueOf (string? name)
			{
				// The id pairs the method name with its JNI signature: it takes one
				// java.lang.String and returns this enum type.
				const string __id = "valueOf.(Ljava/lang/String;)Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;";
				// The name becomes a Java string whose local reference is released in the finally
				// below.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					// Exactly one argument slot is stackalloc'd to match valueOf's single
					// parameter; the buffer lives only for this call, which is why the method is
					// unsafe.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					// Java's enum valueOf matches the constant name exactly and is case-sensitive,
					// so "ON" yields On but "on" does not. A name that matches no constant makes
					// Java throw IllegalArgumentException, which reaches the caller as an
					// exception, not as a null result.
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The returned local reference is handed to the wrapper lookup with
					// TransferLocalRef, like the field getters.
					return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the argument string is freed here; the result's reference was already
					// handed over on the line above.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[global::Android.Runtime.Register ("values", "()[Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;", "")]
			public static unsafe global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM?[]? Values ()
			{
				const string __id = "values.()[Ljp/pelvitia/finplex/model/StartConfig$FLG_ENUM;";
				try {
					// Java's values() returns a new array in the Java declaration order on every
					// call. GetArray turns each element into a FLG_ENUM wrapper and, given
					// TransferLocalRef, takes care of the array's local reference.
					return (global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM?[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::JP.Pelvitia.Finplex.Model.StartConfig.FLG_ENUM));
				} finally {
				}
			}

		}

		/// <java-name>
		/// jp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM
		/// </java-name>
		[global::Android.Runtime.Register ("jp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM", DoNotGenerateAcw=true)]
		public sealed class IMAGE_TYPE_ENUM : global::Java.Lang.Enum {
			/// <java-name>
			/// JPEG
			/// </java-name>
			[global::Android.Runtime.Register ("JPEG")]
			public static global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM Jpeg {
				// Jpeg reads the Java static field JPEG on every access.
				get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM> (_members.StaticFields.GetObjectValue ("JPEG.Ljp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <java-name>
			/// JPEG64
			/// </java-name>
			[global::Android.Runtime.Register ("JPEG64")]
			public static global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM Jpeg64 {
				// Jpeg64 reads the separate static field JPEG64; it is its own constant, not a
				// variant of Jpeg.
				get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM> (_members.StaticFields.GetObjectValue ("JPEG64.Ljp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Returns the handle of the nested Java class IMAGE_TYPE_ENUM.
			/// </summary>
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
			/// Internal for the same reason as FLG_ENUM's constructor: the constants come only from
			/// Java.
			/// </summary>
			internal IMAGE_TYPE_ENUM (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by "StartConfig$IMAGE_TYPE_ENUM"; a mismatch here would break every member of
			/// this enum.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("jp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM", typeof (IMAGE_TYPE_ENUM));

			/// <java-name>
			/// toNumber
			/// </java-name>
			[global::Android.Runtime.Register ("toNumber", "()I", "")]
			public unsafe int ToNumber ()
			{
				// Returns the int that the Java constant's toNumber yields, through virtual
				// dispatch.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("toNumber.()I", this, null);
			}

			/// <java-name>
			/// valueOf
			/// </java-name>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM;", "")]
			public static unsafe global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Ljp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM;";
				// As in FLG_ENUM.ValueOf, the argument is a local reference freed in finally; an
				// unknown or wrongly cased name such as "jpeg" makes Java throw.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the constant that Java resolved for the name.
					return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[global::Android.Runtime.Register ("values", "()[Ljp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM;", "")]
			public static unsafe global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM?[]? Values ()
			{
				const string __id = "values.()[Ljp/pelvitia/finplex/model/StartConfig$IMAGE_TYPE_ENUM;";
				try {
					// A new array comes back in Java declaration order on each call, so changes to
					// it do not affect the enum.
					return (global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM?[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::JP.Pelvitia.Finplex.Model.StartConfig.IMAGE_TYPE_ENUM));
				} finally {
				}
			}

		}

		/// <java-name>
		/// jp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM
		/// </java-name>
		[global::Android.Runtime.Register ("jp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM", DoNotGenerateAcw=true)]
		public sealed class THREHOLDS_LEVEL_ENUM : global::Java.Lang.Enum {
			/// <java-name>
			/// FOUR
			/// </java-name>
			[global::Android.Runtime.Register ("FOUR")]
			public static global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM Four {
				// The properties are listed alphabetically, so Four comes before One here; that
				// says nothing about the Java declaration order, which is what Values and any
				// ordinal follow.
				get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM> (_members.StaticFields.GetObjectValue ("FOUR.Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <java-name>
			/// ONE
			/// </java-name>
			[global::Android.Runtime.Register ("ONE")]
			public static global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM One {
				// One reads the Java static field ONE; the numeric value the constant stands for
				// is only available from ToNumber.
				get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM> (_members.StaticFields.GetObjectValue ("ONE.Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <java-name>
			/// THREE
			/// </java-name>
			[global::Android.Runtime.Register ("THREE")]
			public static global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM Three {
				// Three is fetched like the other constants, from its own static field.
				get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM> (_members.StaticFields.GetObjectValue ("THREE.Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <java-name>
			/// TWO
			/// </java-name>
			[global::Android.Runtime.Register ("TWO")]
			public static global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM Two {
				// Two is fetched the same way.
				get { return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM> (_members.StaticFields.GetObjectValue ("TWO.Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Returns the handle of the nested Java class THREHOLDS_LEVEL_ENUM.
			/// </summary>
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
			/// Internal, so the four exposed constants come only from Java.
			/// </summary>
			internal THREHOLDS_LEVEL_ENUM (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The class name keeps the Java spelling "THREHOLDS", since lookup is by exact string.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("jp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM", typeof (THREHOLDS_LEVEL_ENUM));

			/// <java-name>
			/// toNumber
			/// </java-name>
			[global::Android.Runtime.Register ("toNumber", "()I", "")]
			public unsafe int ToNumber ()
			{
				// The int comes from the Java constant's own toNumber, which is the way to get a
				// number for a level without relying on the names.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("toNumber.()I", this, null);
			}

			/// <java-name>
			/// valueOf
			/// </java-name>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;", "")]
			public static unsafe global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;";
				// valueOf expects the Java constant name, for example "ONE" and not "1" or "One";
				// any other string makes Java throw.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the resolved constant, taking over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[global::Android.Runtime.Register ("values", "()[Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;", "")]
			public static unsafe global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM?[]? Values ()
			{
				const string __id = "values.()[Ljp/pelvitia/finplex/model/StartConfig$THREHOLDS_LEVEL_ENUM;";
				try {
					// A new array comes back in the Java declaration order, which need not match
					// the alphabetical order of the properties above.
					return (global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM?[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::JP.Pelvitia.Finplex.Model.StartConfig.THREHOLDS_LEVEL_ENUM));
				} finally {
				}
			}

		}

	}
}
