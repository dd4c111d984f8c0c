using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Remmodule {
	/// <java-name>com/talvozo/remmodule/PrimaryAppParams</java-name>
	[global::Android.Runtime.Register ("com/talvozo/remmodule/PrimaryAppParams", DoNotGenerateAcw=true)]
	public class PrimaryAppParams : global::Java.Lang.Object {
		/// <summary>
		/// Cache slots for the marshaling delegates that the runtime binds as Java native method
		/// implementations when a managed subclass overrides a virtual member. Each starts null, is
		/// filled on first request by its Get...Handler method, and is then reused for every later
		/// registration. The suffix after the Java method name encodes the JNI parameter types, for
		/// example _Ljava_lang_String_ for one String and _J for one long, which keeps the getter
		/// and setter slots for the same name apart.
		/// </summary>
		static global::System.Delegate cb_getAPPNAME;
		static global::System.Delegate cb_setAPPNAME_Ljava_lang_String_;
		static global::System.Delegate cb_getAPPVERSION;
		static global::System.Delegate cb_setAPPVERSION_Ljava_lang_String_;
		/// <summary>
		/// Slots for AUTHPARAMS; the setter slot's suffix Ljava_util_Map_ reflects its single
		/// java.util.Map parameter, and the delegates behind both slots convert between that Map
		/// and a managed string-to-string dictionary.
		/// </summary>
		static global::System.Delegate cb_getAUTHPARAMS;
		static global::System.Delegate cb_setAUTHPARAMS_Ljava_util_Map_;
		static global::System.Delegate cb_getBIOMETRYTYPE;
		static global::System.Delegate cb_setBIOMETRYTYPE_Ljava_lang_String_;
		static global::System.Delegate cb_getCLIENTID;
		static global::System.Delegate cb_setCLIENTID_Ljava_lang_String_;
		/// <summary>
		/// ErrorCode and ErrorDescription have getter slots only, because their Java setters are
		/// named setERRORCODE and setERRORDESCRIPTION. That casing does not match getErrorCode and
		/// getErrorDescription, so the setters are bound as separate methods, and their slots are
		/// declared further down.
		/// </summary>
		static global::System.Delegate cb_getErrorCode;
		static global::System.Delegate cb_getErrorDescription;
		static global::System.Delegate cb_getFAILUREREASON;
		static global::System.Delegate cb_setFAILUREREASON_Ljava_lang_String_;
		static global::System.Delegate cb_getFLOWCOMPONENT;
		static global::System.Delegate cb_setFLOWCOMPONENT_Ljava_lang_String_;
		static global::System.Delegate cb_getFlow;
		static global::System.Delegate cb_setFlow_Ljava_lang_String_;
		static global::System.Delegate cb_getINITIATINGACTION;
		static global::System.Delegate cb_setINITIATINGACTION_Ljava_lang_String_;
		static global::System.Delegate cb_getISDEVICEBIOCAPABLE;
		static global::System.Delegate cb_setISDEVICEBIOCAPABLE_Ljava_lang_String_;
		static global::System.Delegate cb_getISDEVICEBIOENROLLED;
		static global::System.Delegate cb_setISDEVICEBIOENROLLED_Ljava_lang_String_;
		static global::System.Delegate cb_getISDEVICEBIOREGISTERED;
		static global::System.Delegate cb_setISDEVICEBIOREGISTERED_Ljava_lang_String_;
		static global::System.Delegate cb_getISPUSHNOTIFICATIONENABLED;
		static global::System.Delegate cb_setISPUSHNOTIFICATIONENABLED_Ljava_lang_String_;
		static global::System.Delegate cb_getKEEPMELOGGEDIN;
		static global::System.Delegate cb_setKEEPMELOGGEDIN_Ljava_lang_String_;
		static global::System.Delegate cb_getLOGINID;
		static global::System.Delegate cb_setLOGINID_Ljava_lang_String_;
		static global::System.Delegate cb_getMICROSERVICEENV;
		static global::System.Delegate cb_setMICROSERVICEENV_Ljava_lang_String_;
		static global::System.Delegate cb_getNETWORKTYPE;
		static global::System.Delegate cb_setNETWORKTYPE_Ljava_lang_String_;
		static global::System.Delegate cb_getRESPONSESELECTION;
		static global::System.Delegate cb_setRESPONSESELECTION_Ljava_lang_String_;
		static global::System.Delegate cb_getSDKID;
		static global::System.Delegate cb_setSDKID_Ljava_lang_String_;
		static global::System.Delegate cb_getSDKNAME;
		static global::System.Delegate cb_setSDKNAME_Ljava_lang_String_;
		static global::System.Delegate cb_getSSOTTLREMAINING;
		static global::System.Delegate cb_setSSOTTLREMAINING_Ljava_lang_String_;
		static global::System.Delegate cb_getSYSTEMMESSAGE;
		static global::System.Delegate cb_setSYSTEMMESSAGE_Ljava_lang_String_;
		/// <summary>
		/// Slots for SessionActions, whose values cross JNI as a java.util.List of SessionAction
		/// objects rather than as a String.
		/// </summary>
		static global::System.Delegate cb_getSessionActions;
		static global::System.Delegate cb_setSessionActions_Ljava_util_List_;
		static global::System.Delegate cb_getStatus;
		static global::System.Delegate cb_setStatus_Ljava_lang_String_;
		static global::System.Delegate cb_getTRANSEND;
		static global::System.Delegate cb_setTRANSEND_Ljava_lang_String_;
		static global::System.Delegate cb_getTRANSID;
		static global::System.Delegate cb_setTRANSID_Ljava_lang_String_;
		static global::System.Delegate cb_getTRANSSTART;
		static global::System.Delegate cb_setTRANSSTART_Ljava_lang_String_;
		static global::System.Delegate cb_getUSERMESSAGE;
		static global::System.Delegate cb_setUSERMESSAGE_Ljava_lang_String_;
		static global::System.Delegate cb_getUuid;
		static global::System.Delegate cb_setUuid_Ljava_lang_String_;
		/// <summary>
		/// Slots for the three Java setters that are bound as plain methods rather than as property
		/// setters; setTRANSSTARTTime takes a Java long, so its delegate receives the value
		/// directly with no reference conversion.
		/// </summary>
		static global::System.Delegate cb_setERRORCODE_Ljava_lang_String_;
		static global::System.Delegate cb_setERRORDESCRIPTION_Ljava_lang_String_;
		static global::System.Delegate cb_setTRANSSTARTTime_J;
		/// <summary>
		/// Binds the Java instance field named A, of type String, with no getter or setter method
		/// involved. Reads and writes go straight to the field through JNI field access, so any
		/// logic a Java accessor might run is not part of this path.
		/// </summary>
		[global::Android.Runtime.Register ("A")]
		public string A {
			get {
				// The lookup key is the field name, a dot, then the JNI type descriptor. _members
				// caches the field ID under this key after the first access, so the name and
				// descriptor must match the Java field exactly or the lookup fails.
				const string __id = "A.Ljava/lang/String;";
				
			try {
					// GetObjectValue returns a new local reference to the field's current value,
					// and the next line takes that reference over.
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// TransferLocalRef lets GetString delete the local reference once the
					// characters are read into a managed string, so repeated reads do not fill the
					// JNI local reference table.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "A.Ljava/lang/String;";
				
				// NewString creates a Java String holding the text of value and returns a local
				// reference that this setter owns until the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// SetValue stores the reference in the Java field. The field then keeps its
					// own reference to the string, so deleting the local one afterwards does not
					// clear the field.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even when the field write throws, so a failed write still releases the
					// local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the Java field B declared as java.util.List. The managed side sees a non-generic
		/// IList, so element types are not enforced by this property.
		/// </summary>
		[global::Android.Runtime.Register ("B")]
		public global::System.Collections.IList B {
			get {
				// The descriptor Ljava/util/List; must match the field's declared Java type, not
				// the runtime type of the list stored in it.
				const string __id = "B.Ljava/util/List;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// JavaList.FromJniHandle wraps the Java list and takes over the local
					// reference through TransferLocalRef, so no separate delete is needed on the
					// read path.
					return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "B.Ljava/util/List;";
				
				// ToLocalJniHandle produces a local reference to a Java list for the managed
				// value; the finally block below releases it after the field write.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting this local reference leaves the field's own reference intact, just
					// as with the String fields.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the Java String field C in the same way as A. Only the key string differs, so
		/// renaming the Java field means changing both the Register name and the two key constants
		/// below.
		/// </summary>
		[global::Android.Runtime.Register ("C")]
		public string C {
			get {
				// Key for field C. The getter and setter each declare their own copy of this
				// constant, so both copies must be changed together.
				const string __id = "C.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "C.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the Java String field D. When the Java field holds null, the read yields a zero
		/// handle and GetString returns null, so callers should expect null even though the
		/// property type is plain string.
		/// </summary>
		[global::Android.Runtime.Register ("D")]
		public string D {
			get {
				const string __id = "D.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "D.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the Java String field E. The next binding switches to a lowercase Java field name
		/// while the managed property name stays uppercase.
		/// </summary>
		[global::Android.Runtime.Register ("E")]
		public string E {
			get {
				const string __id = "E.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "E.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The managed property F maps to the Java field f in lowercase. JNI names are
		/// case-sensitive, so the key below must keep f even though the C# name is F.
		/// </summary>
		[global::Android.Runtime.Register ("f")]
		public string F {
			get {
				// Lowercase f here matches the Java field; changing it to F would make the lookup
				// search for a field named F instead.
				const string __id = "f.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "f.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field g. Each access crosses JNI afresh and nothing is cached on the managed
		/// side, so a value written by Java code is visible on the very next read.
		/// </summary>
		[global::Android.Runtime.Register ("g")]
		public string G {
			get {
				const string __id = "g.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "g.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field h, a String, read and written like f. The local Java String made by the
		/// setter lives only until the finally block, and the field keeps the value afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("h")]
		public string H {
			get {
				const string __id = "h.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "h.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field i. Because no Java method sits in between, neither a Java override nor
		/// any Java-side checking runs when this property changes the field.
		/// </summary>
		[global::Android.Runtime.Register ("i")]
		public string I {
			get {
				const string __id = "i.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "i.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field j. Because the binding names the field directly, renaming the Java
		/// field or changing its type breaks this property at runtime on first access, not at build
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("j")]
		public string J {
			get {
				const string __id = "j.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "j.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field k. Its descriptor Ljava/lang/String; means a String reference, so a
		/// field of any other type under this name would fail the lookup.
		/// </summary>
		[global::Android.Runtime.Register ("k")]
		public string K {
			get {
				const string __id = "k.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "k.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field l, declared as java.util.Map, exposed as a non-generic IDictionary, so
		/// keys and values are typed as object on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("l")]
		public global::System.Collections.IDictionary L {
			get {
				const string __id = "l.Ljava/util/Map;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// JavaDictionary.FromJniHandle wraps the returned Map and takes over its local
					// reference, so the getter needs no cleanup of its own.
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "l.Ljava/util/Map;";
				
				// ToLocalJniHandle yields a local reference to a Java Map for the managed
				// dictionary; the finally block releases that reference once the field stores its
				// own.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field m. From here to z, every field binding in this class is a String and
		/// follows the read and write path described for A.
		/// </summary>
		[global::Android.Runtime.Register ("m")]
		public string M {
			get {
				const string __id = "m.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "m.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("n")]
		public string N {
			get {
				const string __id = "n.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// A null field value gives a zero handle here, and GetString turns that into a
					// managed null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "n.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field o; as with the other field bindings, a read immediately after a write
		/// returns the value just stored unless another thread changed the field in between.
		/// </summary>
		[global::Android.Runtime.Register ("o")]
		public string O {
			get {
				const string __id = "o.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "o.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field p, a String; the write replaces the field's reference, and the previous
		/// Java String is left to the Java garbage collector.
		/// </summary>
		[global::Android.Runtime.Register ("p")]
		public string P {
			get {
				const string __id = "p.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "p.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field q through the same field-ID cache in _members, so only the first access
		/// pays for the JNI lookup.
		/// </summary>
		[global::Android.Runtime.Register ("q")]
		public string Q {
			get {
				const string __id = "q.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "q.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field r, a String, with the key r.Ljava/lang/String; in both accessors.
		/// </summary>
		[global::Android.Runtime.Register ("r")]
		public string R {
			get {
				const string __id = "r.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "r.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field s; the pattern is the same as for r and differs only in the field name
		/// inside the key.
		/// </summary>
		[global::Android.Runtime.Register ("s")]
		public string S {
			get {
				const string __id = "s.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "s.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field t, a String field accessed directly through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("t")]
		public string T {
			get {
				const string __id = "t.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "t.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field u; the key must keep the lowercase u used by the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("u")]
		public string U {
			get {
				const string __id = "u.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "u.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field v, read and written without calling any Java method.
		/// </summary>
		[global::Android.Runtime.Register ("v")]
		public string V {
			get {
				const string __id = "v.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "v.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field w, a String.
		/// </summary>
		[global::Android.Runtime.Register ("w")]
		public string W {
			get {
				const string __id = "w.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "w.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field x, a String.
		/// </summary>
		[global::Android.Runtime.Register ("x")]
		public string X {
			get {
				const string __id = "x.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "x.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field y, a String.
		/// </summary>
		[global::Android.Runtime.Register ("y")]
		public string Y {
			get {
				const string __id = "y.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "y.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds Java field z, the last field binding on the outer class; the nested Builder
		/// declares its own separate field bindings with its own lookup table.
		/// </summary>
		[global::Android.Runtime.Register ("z")]
		public string Z {
			get {
				const string __id = "z.Ljava/lang/String;";
				
			try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "z.Ljava/lang/String;";
				
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class, keyed by its JNI name. It resolves the class
		/// once and caches every method and field ID requested through the name-and-signature keys
		/// in this file, and all instances share it. The JNI name must equal the one in the
		/// Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/remmodule/PrimaryAppParams", typeof (PrimaryAppParams));

		/// <summary>
		/// Raw JNI handle of the Java class taken from the shared table, so other bindings can
		/// reach the class reference; new hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this type's member table, so calls made through the
			// base resolve against this Java class rather than java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the runtime which class declares these bindings.
			// When the managed object is a subclass, binding calls can then target this Java
			// class's implementation non-virtually, so an override that calls base does not loop
			// back into itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type that matches the Java class above; objects of exactly this type are
			// dispatched virtually, and objects of subclasses are compared against it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example the one
		/// Builder.Build returns; transfer says whether this wrapper takes over the given reference
		/// or leaves it with the caller.
		/// </summary>
		protected PrimaryAppParams (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrimaryAppParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is building the managed peer for a Java
			// object that Java created itself, so there is nothing left to create and the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(), which for a managed
				// subclass is the subclass's own Java wrapper class rather than this class; ()V
				// selects the no-argument Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before the Java constructor runs, so any overridden
				// method that the constructor calls back into can already find this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object whose handle was just
				// attached; swapping this with the previous line would leave callbacks during
				// construction without a peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named in the Register attribute on the APPNAME getter. The runtime calls it when
		/// registering native methods for a managed subclass, and the delegate it returns routes
		/// Java calls of getAPPNAME into n_GetAPPNAME.
		/// </summary>
		static Delegate GetGetAPPNAMEHandler ()
		{
			// CreateDelegate wraps n_GetAPPNAME so that a managed exception is turned into a Java
			// exception at the JNI boundary instead of unwinding through Java frames; the result
			// is cached so later registrations reuse it.
			if (cb_getAPPNAME == null)
				cb_getAPPNAME = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPPNAME);
			return cb_getAPPNAME;
		}

		/// <summary>
		/// Entry point when Java calls getAPPNAME on an object whose class is a managed subclass.
		/// It finds the managed peer for the Java this, reads the virtual APPNAME property
		/// (reaching the subclass override), and returns a new local Java String reference that JNI
		/// passes back to the Java caller.
		/// </summary>
		static IntPtr n_GetAPPNAME (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the JNI call frame and must not
			// be released here.
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.APPNAME);
		}

		/// <summary>
		/// Returns the delegate for Java calls of setAPPNAME, created on first use from
		/// n_SetAPPNAME_Ljava_lang_String_ and cached in its static slot.
		/// </summary>
		static Delegate GetSetAPPNAME_Ljava_lang_String_Handler ()
		{
			if (cb_setAPPNAME_Ljava_lang_String_ == null)
				cb_setAPPNAME_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAPPNAME_Ljava_lang_String_);
			return cb_setAPPNAME_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's setAPPNAME call: it converts the String argument to a managed string and
		/// assigns it to the virtual APPNAME property, so a subclass override sees the new value.
		/// </summary>
		static void n_SetAPPNAME_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument stays owned by the caller, hence DoNotTransfer; a null Java string
			// arrives here as null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.APPNAME = p0;
		}

		/// <summary>
		/// Virtual so a managed subclass can override it, with the override reachable from Java
		/// through the handlers above; this base implementation itself calls the Java getter and
		/// setter.
		/// </summary>
		public virtual unsafe string? APPNAME {
			[global::Android.Runtime.Register ("getAPPNAME", "()Ljava/lang/String;", "GetGetAPPNAMEHandler")]
			get {
				// Calls getAPPNAME with no arguments (a null argument pointer) and converts the
				// returned local reference with TransferLocalRef, which deletes it after reading
				// the text.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAPPNAME.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setAPPNAME", "(Ljava/lang/String;)V", "GetSetAPPNAME_Ljava_lang_String_Handler")]
			set {
				// Makes a Java String from value; the local reference lives until the finally
				// block below.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stackalloc slot per Java parameter; setAPPNAME takes exactly one String,
					// so the array has length 1 and lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The key setAPPNAME.(Ljava/lang/String;)V reads as method name, one String
					// parameter, void return; _members caches the method ID under it.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAPPNAME.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released whether or not the Java call throws, which keeps JNI local
					// references from piling up across many property writes.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getAPPVERSION, referenced by name from the Register attribute on the
		/// APPVERSION getter; the names must stay in sync or registration fails.
		/// </summary>
		static Delegate GetGetAPPVERSIONHandler ()
		{
			if (cb_getAPPVERSION == null)
				cb_getAPPVERSION = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPPVERSION);
			return cb_getAPPVERSION;
		}

		/// <summary>
		/// Java-to-managed path for getAPPVERSION: peer lookup, then the virtual property, then a
		/// fresh local String reference returned to Java.
		/// </summary>
		static IntPtr n_GetAPPVERSION (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.APPVERSION);
		}

		/// <summary>
		/// Handler getter for setAPPVERSION; its Action takes the JNI environment, the Java this
		/// and the String argument as three raw pointers.
		/// </summary>
		static Delegate GetSetAPPVERSION_Ljava_lang_String_Handler ()
		{
			if (cb_setAPPVERSION_Ljava_lang_String_ == null)
				cb_setAPPVERSION_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAPPVERSION_Ljava_lang_String_);
			return cb_setAPPVERSION_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setAPPVERSION, converting the borrowed String argument and
		/// assigning it through the virtual property.
		/// </summary>
		static void n_SetAPPVERSION_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.APPVERSION = p0;
		}

		/// <summary>
		/// Reads and writes go through the Java getAPPVERSION and setAPPVERSION methods, so any
		/// logic in those Java methods runs, unlike the single-letter field bindings.
		/// </summary>
		public virtual unsafe string? APPVERSION {
			[global::Android.Runtime.Register ("getAPPVERSION", "()Ljava/lang/String;", "GetGetAPPVERSIONHandler")]
			get {
				// No arguments are passed; the String result is converted and its local reference
				// deleted in one step.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAPPVERSION.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setAPPVERSION", "(Ljava/lang/String;)V", "GetSetAPPVERSION_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Dispatch goes through _members, which decides between a virtual and a
					// non-virtual JNI call by comparing this object's type with ThresholdType.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAPPVERSION.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getAUTHPARAMS; the delegate signature matches the String getters
		/// because a Map also crosses JNI as a single reference pointer.
		/// </summary>
		static Delegate GetGetAUTHPARAMSHandler ()
		{
			if (cb_getAUTHPARAMS == null)
				cb_getAUTHPARAMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAUTHPARAMS);
			return cb_getAUTHPARAMS;
		}

		/// <summary>
		/// Java-to-managed path for getAUTHPARAMS: the managed dictionary from the virtual property
		/// is turned into a local reference to a Java Map that JNI returns to the caller.
		/// </summary>
		static IntPtr n_GetAUTHPARAMS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle with string type arguments handles the managed dictionary; a null
			// dictionary is passed through to produce the returned reference.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AUTHPARAMS);
		}

		/// <summary>
		/// Handler getter for setAUTHPARAMS, whose suffix Ljava_util_Map_ marks its one Map
		/// parameter.
		/// </summary>
		static Delegate GetSetAUTHPARAMS_Ljava_util_Map_Handler ()
		{
			if (cb_setAUTHPARAMS_Ljava_util_Map_ == null)
				cb_setAUTHPARAMS_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAUTHPARAMS_Ljava_util_Map_);
			return cb_setAUTHPARAMS_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path for setAUTHPARAMS: wraps the incoming Java Map as a
		/// string-to-string dictionary and assigns it through the virtual property.
		/// </summary>
		static void n_SetAUTHPARAMS_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Map reference belongs to the Java caller; the resulting
			// wrapper must not release it.
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AUTHPARAMS = p0;
		}

		/// <summary>
		/// Exposes the Java Map as IDictionary&lt;string, string&gt;; entries are treated as
		/// strings on both sides by the JavaDictionary conversions used here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? AUTHPARAMS {
			[global::Android.Runtime.Register ("getAUTHPARAMS", "()Ljava/util/Map;", "GetGetAUTHPARAMSHandler")]
			get {
				// The returned local Map reference is taken over by the wrapper through
				// TransferLocalRef.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAUTHPARAMS.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setAUTHPARAMS", "(Ljava/util/Map;)V", "GetSetAUTHPARAMS_Ljava_util_Map_Handler")]
			set {
				// Produces a local reference to a Java Map that represents value; it is released
				// in the finally block after the call.
				var native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Passes the Map as the single argument to setAUTHPARAMS.(Ljava/util/Map;)V.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAUTHPARAMS.(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps value reachable until after the Java call and the reference
					// deletion, so the garbage collector cannot reclaim the managed dictionary
					// while its Java counterpart is still in use.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getBIOMETRYTYPE, built once and kept in cb_getBIOMETRYTYPE.
		/// </summary>
		static Delegate GetGetBIOMETRYTYPEHandler ()
		{
			if (cb_getBIOMETRYTYPE == null)
				cb_getBIOMETRYTYPE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBIOMETRYTYPE);
			return cb_getBIOMETRYTYPE;
		}

		/// <summary>
		/// Java-to-managed path for getBIOMETRYTYPE, returning the override's value as a new local
		/// Java String.
		/// </summary>
		static IntPtr n_GetBIOMETRYTYPE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.BIOMETRYTYPE);
		}

		/// <summary>
		/// Handler getter for setBIOMETRYTYPE.
		/// </summary>
		static Delegate GetSetBIOMETRYTYPE_Ljava_lang_String_Handler ()
		{
			if (cb_setBIOMETRYTYPE_Ljava_lang_String_ == null)
				cb_setBIOMETRYTYPE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBIOMETRYTYPE_Ljava_lang_String_);
			return cb_setBIOMETRYTYPE_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setBIOMETRYTYPE; the Java argument is read without taking
		/// ownership.
		/// </summary>
		static void n_SetBIOMETRYTYPE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BIOMETRYTYPE = p0;
		}

		/// <summary>
		/// String property backed by Java getBIOMETRYTYPE and setBIOMETRYTYPE; values pass through
		/// unchanged in both directions.
		/// </summary>
		public virtual unsafe string? BIOMETRYTYPE {
			[global::Android.Runtime.Register ("getBIOMETRYTYPE", "()Ljava/lang/String;", "GetGetBIOMETRYTYPEHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBIOMETRYTYPE.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setBIOMETRYTYPE", "(Ljava/lang/String;)V", "GetSetBIOMETRYTYPE_Ljava_lang_String_Handler")]
			set {
				// Local Java String for the argument, deleted in the finally block.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBIOMETRYTYPE.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getCLIENTID.
		/// </summary>
		static Delegate GetGetCLIENTIDHandler ()
		{
			if (cb_getCLIENTID == null)
				cb_getCLIENTID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCLIENTID);
			return cb_getCLIENTID;
		}

		/// <summary>
		/// Java-to-managed path for getCLIENTID, which reaches a managed override through the
		/// virtual CLIENTID property.
		/// </summary>
		static IntPtr n_GetCLIENTID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.CLIENTID);
		}

		/// <summary>
		/// Handler getter for setCLIENTID.
		/// </summary>
		static Delegate GetSetCLIENTID_Ljava_lang_String_Handler ()
		{
			if (cb_setCLIENTID_Ljava_lang_String_ == null)
				cb_setCLIENTID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCLIENTID_Ljava_lang_String_);
			return cb_setCLIENTID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setCLIENTID; a null Java argument is assigned as null.
		/// </summary>
		static void n_SetCLIENTID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CLIENTID = p0;
		}

		/// <summary>
		/// String property backed by Java getCLIENTID and setCLIENTID.
		/// </summary>
		public virtual unsafe string? CLIENTID {
			[global::Android.Runtime.Register ("getCLIENTID", "()Ljava/lang/String;", "GetGetCLIENTIDHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCLIENTID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setCLIENTID", "(Ljava/lang/String;)V", "GetSetCLIENTID_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The method key must repeat the exact Java method name and signature,
					// including case, or method lookup fails at the first call.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCLIENTID.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getErrorCode; there is no matching setter handler under this name
		/// because the Java setter is setERRORCODE.
		/// </summary>
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Java-to-managed path for getErrorCode, returning the override's value as a local Java
		/// String.
		/// </summary>
		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ErrorCode);
		}

		/// <summary>
		/// Read-only on the managed side; values are written through SetERRORCODE further down,
		/// because the Java setter's casing does not pair with getErrorCode.
		/// </summary>
		public virtual unsafe string? ErrorCode {
			[global::Android.Runtime.Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for getErrorDescription, the getter counterpart of setERRORDESCRIPTION.
		/// </summary>
		static Delegate GetGetErrorDescriptionHandler ()
		{
			if (cb_getErrorDescription == null)
				cb_getErrorDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorDescription);
			return cb_getErrorDescription;
		}

		/// <summary>
		/// Java-to-managed path for getErrorDescription.
		/// </summary>
		static IntPtr n_GetErrorDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ErrorDescription);
		}

		/// <summary>
		/// Read-only on the managed side; SetERRORDESCRIPTION writes the value.
		/// </summary>
		public virtual unsafe string? ErrorDescription {
			[global::Android.Runtime.Register ("getErrorDescription", "()Ljava/lang/String;", "GetGetErrorDescriptionHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for getFAILUREREASON.
		/// </summary>
		static Delegate GetGetFAILUREREASONHandler ()
		{
			if (cb_getFAILUREREASON == null)
				cb_getFAILUREREASON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFAILUREREASON);
			return cb_getFAILUREREASON;
		}

		/// <summary>
		/// Java-to-managed path for getFAILUREREASON.
		/// </summary>
		static IntPtr n_GetFAILUREREASON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.FAILUREREASON);
		}

		/// <summary>
		/// Handler getter for setFAILUREREASON.
		/// </summary>
		static Delegate GetSetFAILUREREASON_Ljava_lang_String_Handler ()
		{
			if (cb_setFAILUREREASON_Ljava_lang_String_ == null)
				cb_setFAILUREREASON_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFAILUREREASON_Ljava_lang_String_);
			return cb_setFAILUREREASON_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setFAILUREREASON.
		/// </summary>
		static void n_SetFAILUREREASON_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FAILUREREASON = p0;
		}

		/// <summary>
		/// String property backed by Java getFAILUREREASON and setFAILUREREASON; the nested
		/// Builder's failureReason method is a separate Java method with different casing.
		/// </summary>
		public virtual unsafe string? FAILUREREASON {
			[global::Android.Runtime.Register ("getFAILUREREASON", "()Ljava/lang/String;", "GetGetFAILUREREASONHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFAILUREREASON.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setFAILUREREASON", "(Ljava/lang/String;)V", "GetSetFAILUREREASON_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFAILUREREASON.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getFLOWCOMPONENT.
		/// </summary>
		static Delegate GetGetFLOWCOMPONENTHandler ()
		{
			if (cb_getFLOWCOMPONENT == null)
				cb_getFLOWCOMPONENT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFLOWCOMPONENT);
			return cb_getFLOWCOMPONENT;
		}

		/// <summary>
		/// Java-to-managed path for getFLOWCOMPONENT.
		/// </summary>
		static IntPtr n_GetFLOWCOMPONENT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.FLOWCOMPONENT);
		}

		/// <summary>
		/// Handler getter for setFLOWCOMPONENT.
		/// </summary>
		static Delegate GetSetFLOWCOMPONENT_Ljava_lang_String_Handler ()
		{
			if (cb_setFLOWCOMPONENT_Ljava_lang_String_ == null)
				cb_setFLOWCOMPONENT_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFLOWCOMPONENT_Ljava_lang_String_);
			return cb_setFLOWCOMPONENT_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setFLOWCOMPONENT.
		/// </summary>
		static void n_SetFLOWCOMPONENT_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FLOWCOMPONENT = p0;
		}

		/// <summary>
		/// String property backed by Java getFLOWCOMPONENT and setFLOWCOMPONENT.
		/// </summary>
		public virtual unsafe string? FLOWCOMPONENT {
			[global::Android.Runtime.Register ("getFLOWCOMPONENT", "()Ljava/lang/String;", "GetGetFLOWCOMPONENTHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFLOWCOMPONENT.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setFLOWCOMPONENT", "(Ljava/lang/String;)V", "GetSetFLOWCOMPONENT_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFLOWCOMPONENT.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getFlow; this Java name uses mixed case, unlike most accessors in
		/// this class.
		/// </summary>
		static Delegate GetGetFlowHandler ()
		{
			if (cb_getFlow == null)
				cb_getFlow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlow);
			return cb_getFlow;
		}

		/// <summary>
		/// Java-to-managed path for getFlow.
		/// </summary>
		static IntPtr n_GetFlow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Flow);
		}

		/// <summary>
		/// Handler getter for setFlow.
		/// </summary>
		static Delegate GetSetFlow_Ljava_lang_String_Handler ()
		{
			if (cb_setFlow_Ljava_lang_String_ == null)
				cb_setFlow_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFlow_Ljava_lang_String_);
			return cb_setFlow_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setFlow.
		/// </summary>
		static void n_SetFlow_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Flow = p0;
		}

		/// <summary>
		/// String property backed by Java getFlow and setFlow; keys must keep the mixed-case name
		/// Flow.
		/// </summary>
		public virtual unsafe string? Flow {
			[global::Android.Runtime.Register ("getFlow", "()Ljava/lang/String;", "GetGetFlowHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFlow.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setFlow", "(Ljava/lang/String;)V", "GetSetFlow_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFlow.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getINITIATINGACTION.
		/// </summary>
		static Delegate GetGetINITIATINGACTIONHandler ()
		{
			if (cb_getINITIATINGACTION == null)
				cb_getINITIATINGACTION = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetINITIATINGACTION);
			return cb_getINITIATINGACTION;
		}

		/// <summary>
		/// Java-to-managed path for getINITIATINGACTION.
		/// </summary>
		static IntPtr n_GetINITIATINGACTION (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.INITIATINGACTION);
		}

		/// <summary>
		/// Handler getter for setINITIATINGACTION.
		/// </summary>
		static Delegate GetSetINITIATINGACTION_Ljava_lang_String_Handler ()
		{
			if (cb_setINITIATINGACTION_Ljava_lang_String_ == null)
				cb_setINITIATINGACTION_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetINITIATINGACTION_Ljava_lang_String_);
			return cb_setINITIATINGACTION_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setINITIATINGACTION.
		/// </summary>
		static void n_SetINITIATINGACTION_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.INITIATINGACTION = p0;
		}

		/// <summary>
		/// String property backed by Java getINITIATINGACTION and setINITIATINGACTION.
		/// </summary>
		public virtual unsafe string? INITIATINGACTION {
			[global::Android.Runtime.Register ("getINITIATINGACTION", "()Ljava/lang/String;", "GetGetINITIATINGACTIONHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getINITIATINGACTION.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setINITIATINGACTION", "(Ljava/lang/String;)V", "GetSetINITIATINGACTION_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setINITIATINGACTION.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getISDEVICEBIOCAPABLE.
		/// </summary>
		static Delegate GetGetISDEVICEBIOCAPABLEHandler ()
		{
			if (cb_getISDEVICEBIOCAPABLE == null)
				cb_getISDEVICEBIOCAPABLE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetISDEVICEBIOCAPABLE);
			return cb_getISDEVICEBIOCAPABLE;
		}

		/// <summary>
		/// Java-to-managed path for getISDEVICEBIOCAPABLE; the value crosses as a String, not a
		/// boolean, because the Java signature returns java.lang.String.
		/// </summary>
		static IntPtr n_GetISDEVICEBIOCAPABLE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ISDEVICEBIOCAPABLE);
		}

		/// <summary>
		/// Handler getter for setISDEVICEBIOCAPABLE.
		/// </summary>
		static Delegate GetSetISDEVICEBIOCAPABLE_Ljava_lang_String_Handler ()
		{
			if (cb_setISDEVICEBIOCAPABLE_Ljava_lang_String_ == null)
				cb_setISDEVICEBIOCAPABLE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetISDEVICEBIOCAPABLE_Ljava_lang_String_);
			return cb_setISDEVICEBIOCAPABLE_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setISDEVICEBIOCAPABLE.
		/// </summary>
		static void n_SetISDEVICEBIOCAPABLE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ISDEVICEBIOCAPABLE = p0;
		}

		/// <summary>
		/// String-typed property backed by Java getISDEVICEBIOCAPABLE and setISDEVICEBIOCAPABLE; no
		/// conversion to or from bool happens in this binding.
		/// </summary>
		public virtual unsafe string? ISDEVICEBIOCAPABLE {
			[global::Android.Runtime.Register ("getISDEVICEBIOCAPABLE", "()Ljava/lang/String;", "GetGetISDEVICEBIOCAPABLEHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getISDEVICEBIOCAPABLE.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setISDEVICEBIOCAPABLE", "(Ljava/lang/String;)V", "GetSetISDEVICEBIOCAPABLE_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setISDEVICEBIOCAPABLE.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getISDEVICEBIOENROLLED.
		/// </summary>
		static Delegate GetGetISDEVICEBIOENROLLEDHandler ()
		{
			if (cb_getISDEVICEBIOENROLLED == null)
				cb_getISDEVICEBIOENROLLED = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetISDEVICEBIOENROLLED);
			return cb_getISDEVICEBIOENROLLED;
		}

		/// <summary>
		/// Java-to-managed path for getISDEVICEBIOENROLLED.
		/// </summary>
		static IntPtr n_GetISDEVICEBIOENROLLED (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ISDEVICEBIOENROLLED);
		}

		/// <summary>
		/// Handler getter for setISDEVICEBIOENROLLED.
		/// </summary>
		static Delegate GetSetISDEVICEBIOENROLLED_Ljava_lang_String_Handler ()
		{
			if (cb_setISDEVICEBIOENROLLED_Ljava_lang_String_ == null)
				cb_setISDEVICEBIOENROLLED_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetISDEVICEBIOENROLLED_Ljava_lang_String_);
			return cb_setISDEVICEBIOENROLLED_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setISDEVICEBIOENROLLED.
		/// </summary>
		static void n_SetISDEVICEBIOENROLLED_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ISDEVICEBIOENROLLED = p0;
		}

		/// <summary>
		/// String-typed property backed by Java getISDEVICEBIOENROLLED and setISDEVICEBIOENROLLED.
		/// </summary>
		public virtual unsafe string? ISDEVICEBIOENROLLED {
			[global::Android.Runtime.Register ("getISDEVICEBIOENROLLED", "()Ljava/lang/String;", "GetGetISDEVICEBIOENROLLEDHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getISDEVICEBIOENROLLED.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setISDEVICEBIOENROLLED", "(Ljava/lang/String;)V", "GetSetISDEVICEBIOENROLLED_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setISDEVICEBIOENROLLED.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getISDEVICEBIOREGISTERED.
		/// </summary>
		static Delegate GetGetISDEVICEBIOREGISTEREDHandler ()
		{
			if (cb_getISDEVICEBIOREGISTERED == null)
				cb_getISDEVICEBIOREGISTERED = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetISDEVICEBIOREGISTERED);
			return cb_getISDEVICEBIOREGISTERED;
		}

		/// <summary>
		/// Java-to-managed path for getISDEVICEBIOREGISTERED.
		/// </summary>
		static IntPtr n_GetISDEVICEBIOREGISTERED (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ISDEVICEBIOREGISTERED);
		}

		/// <summary>
		/// Handler getter for setISDEVICEBIOREGISTERED.
		/// </summary>
		static Delegate GetSetISDEVICEBIOREGISTERED_Ljava_lang_String_Handler ()
		{
			if (cb_setISDEVICEBIOREGISTERED_Ljava_lang_String_ == null)
				cb_setISDEVICEBIOREGISTERED_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetISDEVICEBIOREGISTERED_Ljava_lang_String_);
			return cb_setISDEVICEBIOREGISTERED_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setISDEVICEBIOREGISTERED.
		/// </summary>
		static void n_SetISDEVICEBIOREGISTERED_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ISDEVICEBIOREGISTERED = p0;
		}

		/// <summary>
		/// String-typed property backed by Java getISDEVICEBIOREGISTERED and
		/// setISDEVICEBIOREGISTERED.
		/// </summary>
		public virtual unsafe string? ISDEVICEBIOREGISTERED {
			[global::Android.Runtime.Register ("getISDEVICEBIOREGISTERED", "()Ljava/lang/String;", "GetGetISDEVICEBIOREGISTEREDHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getISDEVICEBIOREGISTERED.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setISDEVICEBIOREGISTERED", "(Ljava/lang/String;)V", "GetSetISDEVICEBIOREGISTERED_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setISDEVICEBIOREGISTERED.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getISPUSHNOTIFICATIONENABLED.
		/// </summary>
		static Delegate GetGetISPUSHNOTIFICATIONENABLEDHandler ()
		{
			if (cb_getISPUSHNOTIFICATIONENABLED == null)
				cb_getISPUSHNOTIFICATIONENABLED = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetISPUSHNOTIFICATIONENABLED);
			return cb_getISPUSHNOTIFICATIONENABLED;
		}

		/// <summary>
		/// Java-to-managed path for getISPUSHNOTIFICATIONENABLED.
		/// </summary>
		static IntPtr n_GetISPUSHNOTIFICATIONENABLED (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ISPUSHNOTIFICATIONENABLED);
		}

		/// <summary>
		/// Handler getter for setISPUSHNOTIFICATIONENABLED.
		/// </summary>
		static Delegate GetSetISPUSHNOTIFICATIONENABLED_Ljava_lang_String_Handler ()
		{
			if (cb_setISPUSHNOTIFICATIONENABLED_Ljava_lang_String_ == null)
				cb_setISPUSHNOTIFICATIONENABLED_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetISPUSHNOTIFICATIONENABLED_Ljava_lang_String_);
			return cb_setISPUSHNOTIFICATIONENABLED_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setISPUSHNOTIFICATIONENABLED.
		/// </summary>
		static void n_SetISPUSHNOTIFICATIONENABLED_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ISPUSHNOTIFICATIONENABLED = p0;
		}

		/// <summary>
		/// String-typed property backed by Java getISPUSHNOTIFICATIONENABLED and
		/// setISPUSHNOTIFICATIONENABLED.
		/// </summary>
		public virtual unsafe string? ISPUSHNOTIFICATIONENABLED {
			[global::Android.Runtime.Register ("getISPUSHNOTIFICATIONENABLED", "()Ljava/lang/String;", "GetGetISPUSHNOTIFICATIONENABLEDHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getISPUSHNOTIFICATIONENABLED.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setISPUSHNOTIFICATIONENABLED", "(Ljava/lang/String;)V", "GetSetISPUSHNOTIFICATIONENABLED_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setISPUSHNOTIFICATIONENABLED.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getKEEPMELOGGEDIN.
		/// </summary>
		static Delegate GetGetKEEPMELOGGEDINHandler ()
		{
			if (cb_getKEEPMELOGGEDIN == null)
				cb_getKEEPMELOGGEDIN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKEEPMELOGGEDIN);
			return cb_getKEEPMELOGGEDIN;
		}

		/// <summary>
		/// Java-to-managed path for getKEEPMELOGGEDIN.
		/// </summary>
		static IntPtr n_GetKEEPMELOGGEDIN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.KEEPMELOGGEDIN);
		}

		/// <summary>
		/// Handler getter for setKEEPMELOGGEDIN.
		/// </summary>
		static Delegate GetSetKEEPMELOGGEDIN_Ljava_lang_String_Handler ()
		{
			if (cb_setKEEPMELOGGEDIN_Ljava_lang_String_ == null)
				cb_setKEEPMELOGGEDIN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKEEPMELOGGEDIN_Ljava_lang_String_);
			return cb_setKEEPMELOGGEDIN_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setKEEPMELOGGEDIN.
		/// </summary>
		static void n_SetKEEPMELOGGEDIN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KEEPMELOGGEDIN = p0;
		}

		/// <summary>
		/// String property backed by Java getKEEPMELOGGEDIN and setKEEPMELOGGEDIN.
		/// </summary>
		public virtual unsafe string? KEEPMELOGGEDIN {
			[global::Android.Runtime.Register ("getKEEPMELOGGEDIN", "()Ljava/lang/String;", "GetGetKEEPMELOGGEDINHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKEEPMELOGGEDIN.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setKEEPMELOGGEDIN", "(Ljava/lang/String;)V", "GetSetKEEPMELOGGEDIN_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setKEEPMELOGGEDIN.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getLOGINID.
		/// </summary>
		static Delegate GetGetLOGINIDHandler ()
		{
			if (cb_getLOGINID == null)
				cb_getLOGINID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLOGINID);
			return cb_getLOGINID;
		}

		/// <summary>
		/// Java-to-managed path for getLOGINID.
		/// </summary>
		static IntPtr n_GetLOGINID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.LOGINID);
		}

		/// <summary>
		/// Handler getter for setLOGINID.
		/// </summary>
		static Delegate GetSetLOGINID_Ljava_lang_String_Handler ()
		{
			if (cb_setLOGINID_Ljava_lang_String_ == null)
				cb_setLOGINID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLOGINID_Ljava_lang_String_);
			return cb_setLOGINID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setLOGINID.
		/// </summary>
		static void n_SetLOGINID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LOGINID = p0;
		}

		/// <summary>
		/// String property backed by Java getLOGINID and setLOGINID; the Builder's loginid method
		/// is a separate Java method.
		/// </summary>
		public virtual unsafe string? LOGINID {
			[global::Android.Runtime.Register ("getLOGINID", "()Ljava/lang/String;", "GetGetLOGINIDHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLOGINID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setLOGINID", "(Ljava/lang/String;)V", "GetSetLOGINID_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLOGINID.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getMICROSERVICEENV.
		/// </summary>
		static Delegate GetGetMICROSERVICEENVHandler ()
		{
			if (cb_getMICROSERVICEENV == null)
				cb_getMICROSERVICEENV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMICROSERVICEENV);
			return cb_getMICROSERVICEENV;
		}

		/// <summary>
		/// Java-to-managed path for getMICROSERVICEENV.
		/// </summary>
		static IntPtr n_GetMICROSERVICEENV (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.MICROSERVICEENV);
		}

		/// <summary>
		/// Handler getter for setMICROSERVICEENV.
		/// </summary>
		static Delegate GetSetMICROSERVICEENV_Ljava_lang_String_Handler ()
		{
			if (cb_setMICROSERVICEENV_Ljava_lang_String_ == null)
				cb_setMICROSERVICEENV_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMICROSERVICEENV_Ljava_lang_String_);
			return cb_setMICROSERVICEENV_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setMICROSERVICEENV.
		/// </summary>
		static void n_SetMICROSERVICEENV_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MICROSERVICEENV = p0;
		}

		/// <summary>
		/// String property backed by Java getMICROSERVICEENV and setMICROSERVICEENV.
		/// </summary>
		public virtual unsafe string? MICROSERVICEENV {
			[global::Android.Runtime.Register ("getMICROSERVICEENV", "()Ljava/lang/String;", "GetGetMICROSERVICEENVHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMICROSERVICEENV.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setMICROSERVICEENV", "(Ljava/lang/String;)V", "GetSetMICROSERVICEENV_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMICROSERVICEENV.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getNETWORKTYPE.
		/// </summary>
		static Delegate GetGetNETWORKTYPEHandler ()
		{
			if (cb_getNETWORKTYPE == null)
				cb_getNETWORKTYPE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNETWORKTYPE);
			return cb_getNETWORKTYPE;
		}

		/// <summary>
		/// Java-to-managed path for getNETWORKTYPE.
		/// </summary>
		static IntPtr n_GetNETWORKTYPE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.NETWORKTYPE);
		}

		/// <summary>
		/// Handler getter for setNETWORKTYPE.
		/// </summary>
		static Delegate GetSetNETWORKTYPE_Ljava_lang_String_Handler ()
		{
			if (cb_setNETWORKTYPE_Ljava_lang_String_ == null)
				cb_setNETWORKTYPE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNETWORKTYPE_Ljava_lang_String_);
			return cb_setNETWORKTYPE_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setNETWORKTYPE.
		/// </summary>
		static void n_SetNETWORKTYPE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NETWORKTYPE = p0;
		}

		/// <summary>
		/// String property backed by Java getNETWORKTYPE and setNETWORKTYPE.
		/// </summary>
		public virtual unsafe string? NETWORKTYPE {
			[global::Android.Runtime.Register ("getNETWORKTYPE", "()Ljava/lang/String;", "GetGetNETWORKTYPEHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNETWORKTYPE.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setNETWORKTYPE", "(Ljava/lang/String;)V", "GetSetNETWORKTYPE_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNETWORKTYPE.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getRESPONSESELECTION.
		/// </summary>
		static Delegate GetGetRESPONSESELECTIONHandler ()
		{
			if (cb_getRESPONSESELECTION == null)
				cb_getRESPONSESELECTION = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRESPONSESELECTION);
			return cb_getRESPONSESELECTION;
		}

		/// <summary>
		/// Java-to-managed path for getRESPONSESELECTION.
		/// </summary>
		static IntPtr n_GetRESPONSESELECTION (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.RESPONSESELECTION);
		}

		/// <summary>
		/// Handler getter for setRESPONSESELECTION.
		/// </summary>
		static Delegate GetSetRESPONSESELECTION_Ljava_lang_String_Handler ()
		{
			if (cb_setRESPONSESELECTION_Ljava_lang_String_ == null)
				cb_setRESPONSESELECTION_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRESPONSESELECTION_Ljava_lang_String_);
			return cb_setRESPONSESELECTION_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setRESPONSESELECTION.
		/// </summary>
		static void n_SetRESPONSESELECTION_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RESPONSESELECTION = p0;
		}

		/// <summary>
		/// String property backed by Java getRESPONSESELECTION and setRESPONSESELECTION.
		/// </summary>
		public virtual unsafe string? RESPONSESELECTION {
			[global::Android.Runtime.Register ("getRESPONSESELECTION", "()Ljava/lang/String;", "GetGetRESPONSESELECTIONHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRESPONSESELECTION.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setRESPONSESELECTION", "(Ljava/lang/String;)V", "GetSetRESPONSESELECTION_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRESPONSESELECTION.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getSDKID.
		/// </summary>
		static Delegate GetGetSDKIDHandler ()
		{
			if (cb_getSDKID == null)
				cb_getSDKID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKID);
			return cb_getSDKID;
		}

		/// <summary>
		/// Java-to-managed path for getSDKID.
		/// </summary>
		static IntPtr n_GetSDKID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.SDKID);
		}

		/// <summary>
		/// Handler getter for setSDKID.
		/// </summary>
		static Delegate GetSetSDKID_Ljava_lang_String_Handler ()
		{
			if (cb_setSDKID_Ljava_lang_String_ == null)
				cb_setSDKID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSDKID_Ljava_lang_String_);
			return cb_setSDKID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setSDKID.
		/// </summary>
		static void n_SetSDKID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SDKID = p0;
		}

		/// <summary>
		/// String property backed by Java getSDKID and setSDKID.
		/// </summary>
		public virtual unsafe string? SDKID {
			[global::Android.Runtime.Register ("getSDKID", "()Ljava/lang/String;", "GetGetSDKIDHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSDKID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setSDKID", "(Ljava/lang/String;)V", "GetSetSDKID_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSDKID.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getSDKNAME.
		/// </summary>
		static Delegate GetGetSDKNAMEHandler ()
		{
			if (cb_getSDKNAME == null)
				cb_getSDKNAME = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKNAME);
			return cb_getSDKNAME;
		}

		/// <summary>
		/// Java-to-managed path for getSDKNAME.
		/// </summary>
		static IntPtr n_GetSDKNAME (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.SDKNAME);
		}

		/// <summary>
		/// Handler getter for setSDKNAME.
		/// </summary>
		static Delegate GetSetSDKNAME_Ljava_lang_String_Handler ()
		{
			if (cb_setSDKNAME_Ljava_lang_String_ == null)
				cb_setSDKNAME_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSDKNAME_Ljava_lang_String_);
			return cb_setSDKNAME_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setSDKNAME.
		/// </summary>
		static void n_SetSDKNAME_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SDKNAME = p0;
		}

		/// <summary>
		/// String property backed by Java getSDKNAME and setSDKNAME.
		/// </summary>
		public virtual unsafe string? SDKNAME {
			[global::Android.Runtime.Register ("getSDKNAME", "()Ljava/lang/String;", "GetGetSDKNAMEHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSDKNAME.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setSDKNAME", "(Ljava/lang/String;)V", "GetSetSDKNAME_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSDKNAME.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getSSOTTLREMAINING.
		/// </summary>
		static Delegate GetGetSSOTTLREMAININGHandler ()
		{
			if (cb_getSSOTTLREMAINING == null)
				cb_getSSOTTLREMAINING = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSSOTTLREMAINING);
			return cb_getSSOTTLREMAINING;
		}

		/// <summary>
		/// Java-to-managed path for getSSOTTLREMAINING; the value crosses as a String even though
		/// the name suggests a quantity, so no number parsing happens here.
		/// </summary>
		static IntPtr n_GetSSOTTLREMAINING (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.SSOTTLREMAINING);
		}

		/// <summary>
		/// Handler getter for setSSOTTLREMAINING.
		/// </summary>
		static Delegate GetSetSSOTTLREMAINING_Ljava_lang_String_Handler ()
		{
			if (cb_setSSOTTLREMAINING_Ljava_lang_String_ == null)
				cb_setSSOTTLREMAINING_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSSOTTLREMAINING_Ljava_lang_String_);
			return cb_setSSOTTLREMAINING_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setSSOTTLREMAINING.
		/// </summary>
		static void n_SetSSOTTLREMAINING_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SSOTTLREMAINING = p0;
		}

		/// <summary>
		/// String property backed by Java getSSOTTLREMAINING and setSSOTTLREMAINING.
		/// </summary>
		public virtual unsafe string? SSOTTLREMAINING {
			[global::Android.Runtime.Register ("getSSOTTLREMAINING", "()Ljava/lang/String;", "GetGetSSOTTLREMAININGHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSSOTTLREMAINING.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setSSOTTLREMAINING", "(Ljava/lang/String;)V", "GetSetSSOTTLREMAINING_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSSOTTLREMAINING.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getSYSTEMMESSAGE.
		/// </summary>
		static Delegate GetGetSYSTEMMESSAGEHandler ()
		{
			if (cb_getSYSTEMMESSAGE == null)
				cb_getSYSTEMMESSAGE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSYSTEMMESSAGE);
			return cb_getSYSTEMMESSAGE;
		}

		/// <summary>
		/// Java-to-managed path for getSYSTEMMESSAGE.
		/// </summary>
		static IntPtr n_GetSYSTEMMESSAGE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.SYSTEMMESSAGE);
		}

		/// <summary>
		/// Handler getter for setSYSTEMMESSAGE.
		/// </summary>
		static Delegate GetSetSYSTEMMESSAGE_Ljava_lang_String_Handler ()
		{
			if (cb_setSYSTEMMESSAGE_Ljava_lang_String_ == null)
				cb_setSYSTEMMESSAGE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSYSTEMMESSAGE_Ljava_lang_String_);
			return cb_setSYSTEMMESSAGE_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setSYSTEMMESSAGE.
		/// </summary>
		static void n_SetSYSTEMMESSAGE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SYSTEMMESSAGE = p0;
		}

		/// <summary>
		/// String property backed by Java getSYSTEMMESSAGE and setSYSTEMMESSAGE.
		/// </summary>
		public virtual unsafe string? SYSTEMMESSAGE {
			[global::Android.Runtime.Register ("getSYSTEMMESSAGE", "()Ljava/lang/String;", "GetGetSYSTEMMESSAGEHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSYSTEMMESSAGE.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setSYSTEMMESSAGE", "(Ljava/lang/String;)V", "GetSetSYSTEMMESSAGE_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSYSTEMMESSAGE.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getSessionActions, whose value is a Java List rather than a String.
		/// </summary>
		static Delegate GetGetSessionActionsHandler ()
		{
			if (cb_getSessionActions == null)
				cb_getSessionActions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionActions);
			return cb_getSessionActions;
		}

		/// <summary>
		/// Java-to-managed path for getSessionActions: the managed list from the virtual property
		/// is turned into a local reference to a Java List that JNI returns.
		/// </summary>
		static IntPtr n_GetSessionActions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The generic JavaList conversion handles the SessionAction element type, so Java
			// receives a List of the Java objects behind those wrappers.
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.ToLocalJniHandle (__this.SessionActions);
		}

		/// <summary>
		/// Handler getter for setSessionActions, marked by the Ljava_util_List_ suffix.
		/// </summary>
		static Delegate GetSetSessionActions_Ljava_util_List_Handler ()
		{
			if (cb_setSessionActions_Ljava_util_List_ == null)
				cb_setSessionActions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionActions_Ljava_util_List_);
			return cb_setSessionActions_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for setSessionActions: wraps the incoming Java List as
		/// IList&lt;SessionAction&gt; and assigns it through the virtual property.
		/// </summary>
		static void n_SetSessionActions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer keeps ownership of the List reference with the Java caller.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>? p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionActions = p0;
		}

		/// <summary>
		/// List property backed by Java getSessionActions and setSessionActions; elements are
		/// SessionAction wrappers on the managed side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>? SessionActions {
			[global::Android.Runtime.Register ("getSessionActions", "()Ljava/util/List;", "GetGetSessionActionsHandler")]
			get {
				// The returned local List reference is taken over by the wrapper through
				// TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSessionActions.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setSessionActions", "(Ljava/util/List;)V", "GetSetSessionActions_Ljava_util_List_Handler")]
			set {
				// Produces a local reference to a Java List for value, released in the finally
				// block.
				var native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSessionActions.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call and the reference
					// deletion have finished, as in the AUTHPARAMS setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getStatus.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Java-to-managed path for getStatus.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Status);
		}

		/// <summary>
		/// Handler getter for setStatus.
		/// </summary>
		static Delegate GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ == null)
				cb_setStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStatus_Ljava_lang_String_);
			return cb_setStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setStatus.
		/// </summary>
		static void n_SetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Status = p0;
		}

		/// <summary>
		/// String property backed by Java getStatus and setStatus; the Builder's status method is a
		/// separate Java method on the nested class.
		/// </summary>
		public virtual unsafe string? Status {
			[global::Android.Runtime.Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStatus.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getTRANSEND.
		/// </summary>
		static Delegate GetGetTRANSENDHandler ()
		{
			if (cb_getTRANSEND == null)
				cb_getTRANSEND = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTRANSEND);
			return cb_getTRANSEND;
		}

		/// <summary>
		/// Java-to-managed path for getTRANSEND.
		/// </summary>
		static IntPtr n_GetTRANSEND (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.TRANSEND);
		}

		/// <summary>
		/// Handler getter for setTRANSEND.
		/// </summary>
		static Delegate GetSetTRANSEND_Ljava_lang_String_Handler ()
		{
			if (cb_setTRANSEND_Ljava_lang_String_ == null)
				cb_setTRANSEND_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTRANSEND_Ljava_lang_String_);
			return cb_setTRANSEND_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setTRANSEND.
		/// </summary>
		static void n_SetTRANSEND_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TRANSEND = p0;
		}

		/// <summary>
		/// String property backed by Java getTRANSEND and setTRANSEND.
		/// </summary>
		public virtual unsafe string? TRANSEND {
			[global::Android.Runtime.Register ("getTRANSEND", "()Ljava/lang/String;", "GetGetTRANSENDHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTRANSEND.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setTRANSEND", "(Ljava/lang/String;)V", "GetSetTRANSEND_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTRANSEND.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getTRANSID.
		/// </summary>
		static Delegate GetGetTRANSIDHandler ()
		{
			if (cb_getTRANSID == null)
				cb_getTRANSID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTRANSID);
			return cb_getTRANSID;
		}

		/// <summary>
		/// Java-to-managed path for getTRANSID.
		/// </summary>
		static IntPtr n_GetTRANSID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.TRANSID);
		}

		/// <summary>
		/// Handler getter for setTRANSID.
		/// </summary>
		static Delegate GetSetTRANSID_Ljava_lang_String_Handler ()
		{
			if (cb_setTRANSID_Ljava_lang_String_ == null)
				cb_setTRANSID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTRANSID_Ljava_lang_String_);
			return cb_setTRANSID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setTRANSID.
		/// </summary>
		static void n_SetTRANSID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TRANSID = p0;
		}

		/// <summary>
		/// String property backed by Java getTRANSID and setTRANSID.
		/// </summary>
		public virtual unsafe string? TRANSID {
			[global::Android.Runtime.Register ("getTRANSID", "()Ljava/lang/String;", "GetGetTRANSIDHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTRANSID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setTRANSID", "(Ljava/lang/String;)V", "GetSetTRANSID_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTRANSID.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getTRANSSTART.
		/// </summary>
		static Delegate GetGetTRANSSTARTHandler ()
		{
			if (cb_getTRANSSTART == null)
				cb_getTRANSSTART = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTRANSSTART);
			return cb_getTRANSSTART;
		}

		/// <summary>
		/// Java-to-managed path for getTRANSSTART.
		/// </summary>
		static IntPtr n_GetTRANSSTART (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.TRANSSTART);
		}

		/// <summary>
		/// Handler getter for setTRANSSTART with a String argument, distinct from the long-argument
		/// setTRANSSTARTTime handler further down.
		/// </summary>
		static Delegate GetSetTRANSSTART_Ljava_lang_String_Handler ()
		{
			if (cb_setTRANSSTART_Ljava_lang_String_ == null)
				cb_setTRANSSTART_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTRANSSTART_Ljava_lang_String_);
			return cb_setTRANSSTART_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setTRANSSTART.
		/// </summary>
		static void n_SetTRANSSTART_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TRANSSTART = p0;
		}

		/// <summary>
		/// String property backed by Java getTRANSSTART and setTRANSSTART; SetTRANSSTARTTime is a
		/// separate Java method taking a long.
		/// </summary>
		public virtual unsafe string? TRANSSTART {
			[global::Android.Runtime.Register ("getTRANSSTART", "()Ljava/lang/String;", "GetGetTRANSSTARTHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTRANSSTART.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setTRANSSTART", "(Ljava/lang/String;)V", "GetSetTRANSSTART_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTRANSSTART.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getUSERMESSAGE.
		/// </summary>
		static Delegate GetGetUSERMESSAGEHandler ()
		{
			if (cb_getUSERMESSAGE == null)
				cb_getUSERMESSAGE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUSERMESSAGE);
			return cb_getUSERMESSAGE;
		}

		/// <summary>
		/// Java-to-managed path for getUSERMESSAGE.
		/// </summary>
		static IntPtr n_GetUSERMESSAGE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.USERMESSAGE);
		}

		/// <summary>
		/// Handler getter for setUSERMESSAGE.
		/// </summary>
		static Delegate GetSetUSERMESSAGE_Ljava_lang_String_Handler ()
		{
			if (cb_setUSERMESSAGE_Ljava_lang_String_ == null)
				cb_setUSERMESSAGE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUSERMESSAGE_Ljava_lang_String_);
			return cb_setUSERMESSAGE_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setUSERMESSAGE.
		/// </summary>
		static void n_SetUSERMESSAGE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.USERMESSAGE = p0;
		}

		/// <summary>
		/// String property backed by Java getUSERMESSAGE and setUSERMESSAGE.
		/// </summary>
		public virtual unsafe string? USERMESSAGE {
			[global::Android.Runtime.Register ("getUSERMESSAGE", "()Ljava/lang/String;", "GetGetUSERMESSAGEHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUSERMESSAGE.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setUSERMESSAGE", "(Ljava/lang/String;)V", "GetSetUSERMESSAGE_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUSERMESSAGE.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for getUuid, whose Java name uses mixed case.
		/// </summary>
		static Delegate GetGetUuidHandler ()
		{
			if (cb_getUuid == null)
				cb_getUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUuid);
			return cb_getUuid;
		}

		/// <summary>
		/// Java-to-managed path for getUuid.
		/// </summary>
		static IntPtr n_GetUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Uuid);
		}

		/// <summary>
		/// Handler getter for setUuid.
		/// </summary>
		static Delegate GetSetUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setUuid_Ljava_lang_String_ == null)
				cb_setUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUuid_Ljava_lang_String_);
			return cb_setUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setUuid.
		/// </summary>
		static void n_SetUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Uuid = p0;
		}

		/// <summary>
		/// String property backed by Java getUuid and setUuid; keys keep the mixed-case Uuid.
		/// </summary>
		public virtual unsafe string? Uuid {
			[global::Android.Runtime.Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUuid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setUuid", "(Ljava/lang/String;)V", "GetSetUuid_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUuid.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler getter for setERRORCODE, named in the Register attribute on the SetERRORCODE
		/// method.
		/// </summary>
		static Delegate GetSetERRORCODE_Ljava_lang_String_Handler ()
		{
			if (cb_setERRORCODE_Ljava_lang_String_ == null)
				cb_setERRORCODE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetERRORCODE_Ljava_lang_String_);
			return cb_setERRORCODE_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setERRORCODE: it converts the String argument and calls the
		/// virtual SetERRORCODE, so a managed override receives Java's call.
		/// </summary>
		static void n_SetERRORCODE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetERRORCODE (p0);
		}

		/// <summary>
		/// Bound as a method instead of an ErrorCode setter because the Java name setERRORCODE
		/// differs in case from getErrorCode. It is virtual, and Java calls reach an override
		/// through n_SetERRORCODE_Ljava_lang_String_.
		/// </summary>
		[global::Android.Runtime.Register ("setERRORCODE", "(Ljava/lang/String;)V", "GetSetERRORCODE_Ljava_lang_String_Handler")]
		public virtual unsafe void SetERRORCODE (string? p0)
		{
			// Local Java String for p0, released in the finally block whether or not the Java call
			// throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setERRORCODE.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler getter for setERRORDESCRIPTION.
		/// </summary>
		static Delegate GetSetERRORDESCRIPTION_Ljava_lang_String_Handler ()
		{
			if (cb_setERRORDESCRIPTION_Ljava_lang_String_ == null)
				cb_setERRORDESCRIPTION_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetERRORDESCRIPTION_Ljava_lang_String_);
			return cb_setERRORDESCRIPTION_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setERRORDESCRIPTION, calling the virtual SetERRORDESCRIPTION
		/// method.
		/// </summary>
		static void n_SetERRORDESCRIPTION_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetERRORDESCRIPTION (p0);
		}

		/// <summary>
		/// Bound as a method for the same casing reason as SetERRORCODE; reading the value back
		/// goes through ErrorDescription.
		/// </summary>
		[global::Android.Runtime.Register ("setERRORDESCRIPTION", "(Ljava/lang/String;)V", "GetSetERRORDESCRIPTION_Ljava_lang_String_Handler")]
		public virtual unsafe void SetERRORDESCRIPTION (string? p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setERRORDESCRIPTION.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler getter for setTRANSSTARTTime; its Action takes a long as the third parameter
		/// instead of a reference pointer.
		/// </summary>
		static Delegate GetSetTRANSSTARTTime_JHandler ()
		{
			if (cb_setTRANSSTARTTime_J == null)
				cb_setTRANSSTARTTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTRANSSTARTTime_J);
			return cb_setTRANSSTARTTime_J;
		}

		/// <summary>
		/// Java-to-managed path for setTRANSSTARTTime. The long arrives by value, so there is no
		/// reference to convert or own, and it goes straight to the virtual method.
		/// </summary>
		static void n_SetTRANSSTARTTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Talvozo.Remmodule.PrimaryAppParams __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTRANSSTARTTime (p0);
		}

		/// <summary>
		/// Takes a Java long: in the signature (J)V, J is the JNI code for long and V for void.
		/// Unlike the String setters, nothing needs releasing, so there is no try/finally.
		/// </summary>
		[global::Android.Runtime.Register ("setTRANSSTARTTime", "(J)V", "GetSetTRANSSTARTTime_JHandler")]
		public virtual unsafe void SetTRANSSTARTTime (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value is stored directly in the single argument slot; for p0 = 42, Java receives
			// the long 42 unchanged.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setTRANSSTARTTime.(J)V", this, __args);
		}
		
		/// <java-name>com/talvozo/remmodule/PrimaryAppParams$Builder</java-name>
		[global::Android.Runtime.Register ("com/talvozo/remmodule/PrimaryAppParams$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Binds the nested Java class's String field a. Field reads and writes use the
			/// Builder's own _members table, so these keys resolve against the nested class, not
			/// the outer one.
			/// </summary>
			[global::Android.Runtime.Register ("a")]
			public string A {
				get {
					// Key for field a on the nested class; a lowercase a here, unlike the outer
					// class's uppercase A field.
					const string __id = "a.Ljava/lang/String;";
					
				try {
						// Returns a local reference to the field's value, which the next line
						// takes over and deletes after reading.
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "a.Ljava/lang/String;";
					
					// Local Java String for the new value, deleted in the finally block once the
					// field holds its own reference.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's String field b.
			/// </summary>
			[global::Android.Runtime.Register ("b")]
			public string B {
				get {
					const string __id = "b.Ljava/lang/String;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "b.Ljava/lang/String;";
					
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's String field c.
			/// </summary>
			[global::Android.Runtime.Register ("c")]
			public string C {
				get {
					const string __id = "c.Ljava/lang/String;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "c.Ljava/lang/String;";
					
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's String field d.
			/// </summary>
			[global::Android.Runtime.Register ("d")]
			public string D {
				get {
					const string __id = "d.Ljava/lang/String;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "d.Ljava/lang/String;";
					
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's String field e.
			/// </summary>
			[global::Android.Runtime.Register ("e")]
			public string E {
				get {
					const string __id = "e.Ljava/lang/String;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "e.Ljava/lang/String;";
					
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's field f, declared as java.util.Map and exposed as a
			/// non-generic IDictionary, so keys and values are typed as object here.
			/// </summary>
			[global::Android.Runtime.Register ("f")]
			public global::System.Collections.IDictionary F {
				get {
					const string __id = "f.Ljava/util/Map;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						// Wraps the returned Map and takes over its local reference.
						return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "f.Ljava/util/Map;";
					
					// Local reference to a Java Map for the managed dictionary, released after the
					// field write.
					IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's String field g.
			/// </summary>
			[global::Android.Runtime.Register ("g")]
			public string G {
				get {
					const string __id = "g.Ljava/lang/String;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "g.Ljava/lang/String;";
					
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's String field h.
			/// </summary>
			[global::Android.Runtime.Register ("h")]
			public string H {
				get {
					const string __id = "h.Ljava/lang/String;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "h.Ljava/lang/String;";
					
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's String field i.
			/// </summary>
			[global::Android.Runtime.Register ("i")]
			public string I {
				get {
					const string __id = "i.Ljava/lang/String;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "i.Ljava/lang/String;";
					
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the nested class's String field j, the last field binding on the builder.
			/// </summary>
			[global::Android.Runtime.Register ("j")]
			public string J {
				get {
					const string __id = "j.Ljava/lang/String;";
					
				try {
						var __rm = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					const string __id = "j.Ljava/lang/String;";
					
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Separate member table keyed by the nested class's JNI name with its $ separator. The
			/// Builder's field and method keys belong to that class, so sharing the outer table
			/// would look them up on the wrong class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/remmodule/PrimaryAppParams$Builder", typeof (PrimaryAppParams.Builder));

			/// <summary>
			/// Raw JNI handle of the nested Java class, for other bindings that need it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base class the Builder's member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// The Builder's Java class handle, used by the runtime in the same virtual or
				// non-virtual decision as for the outer class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly and the runtime wrap existing Java builders, such as
			/// the ones returned by the chained methods below.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime has already attached a Java handle, so no second
				// Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creates the Java builder object with its no-argument constructor signature
					// ()V.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Attaches the handle before running the Java constructor, as in the outer
					// class's constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Passes the map to Java's authparams and returns the Builder object that Java
			/// returns, which allows calls to be chained. The empty third Register argument means
			/// no handler exists, so Java cannot call into a managed override of this method.
			/// </summary>
			[global::Android.Runtime.Register ("authparams", "(Ljava/util/Map;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Authparams (global::System.Collections.Generic.IDictionary<string, string>? p0)
			{
				// Local reference to a Java Map built for p0; it is released in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// InvokeAbstractObjectMethod makes a plain virtual JNI call on the Java
					// object, with no check against ThresholdType.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("authparams.(Ljava/util/Map;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					// Wraps the returned reference as a Builder, taking over the local reference;
					// the runtime's object lookup decides whether an existing wrapper is reused.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the Java call and the reference release have
					// finished.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Finishes the chain: asks Java's build method for the parameters object and wraps it
			/// as a PrimaryAppParams. For example, new Builder().Loginid("u1").Status("ok").Build()
			/// makes two chained Java calls, each passing one String, and then one build call that
			/// returns the outer object.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/talvozo/remmodule/PrimaryAppParams;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams? Build ()
			{
				// TransferLocalRef hands the returned local reference to the wrapper, which is
				// created through the outer class's protected handle constructor when no wrapper
				// exists yet.
				global::Com.Talvozo.Remmodule.PrimaryAppParams __result = Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/talvozo/remmodule/PrimaryAppParams;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __result;
			}

			/// <summary>
			/// Calls Java failureReason with one String and returns the builder Java returns. The
			/// key keeps the camel-case failureReason, unlike the all-lowercase names of the other
			/// builder methods.
			/// </summary>
			[global::Android.Runtime.Register ("failureReason", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? FailureReason (string? p0)
			{
				// Local Java String for p0, deleted in the finally block after the call.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("failureReason.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					// Wraps the returned builder reference, taking over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java flow with one String and returns the builder for chaining; this is a
			/// method on the nested class, separate from the outer class's Flow property.
			/// </summary>
			[global::Android.Runtime.Register ("flow", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Flow (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The key
					// flow.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;
					// reads as method name, one String parameter, and a Builder return type.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("flow.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java flowcomponent with one String and returns the builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("flowcomponent", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Flowcomponent (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("flowcomponent.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java loginid with one String and returns the builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("loginid", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Loginid (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("loginid.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java ssottlremaining with one String and returns the builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("ssottlremaining", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Ssottlremaining (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ssottlremaining.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java status with one String and returns the builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("status", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Status (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("status.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java systemmessage with one String and returns the builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("systemmessage", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Systemmessage (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("systemmessage.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java transid with one String and returns the builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("transid", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Transid (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("transid.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java usermessage with one String and returns the builder for chaining; like
			/// the other chained methods, it releases its argument reference in finally.
			/// </summary>
			[global::Android.Runtime.Register ("usermessage", "(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", "")]
			public unsafe global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder? Usermessage (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("usermessage.(Ljava/lang/String;)Lcom/talvozo/remmodule/PrimaryAppParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.PrimaryAppParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released after the call returns or throws, so a long builder chain does not
					// accumulate local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
