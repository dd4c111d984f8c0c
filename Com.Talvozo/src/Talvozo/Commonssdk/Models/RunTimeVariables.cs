/*
 * Wraps a Java object of class com/talvozo/commonssdk/models/RunTimeVariables so C# code can read
 * and change its state. Members come in two kinds: the single-letter properties read and write
 * Java fields directly by name and JNI type, while the named properties and methods call Java
 * getters, setters and methods through the shared _members table. Calls can also run the other
 * way: each cached cb_ delegate wraps an n_ static method that finds the C# peer for the Java
 * object and forwards to the virtual C# member, so an override in a C# subclass answers when Java
 * calls that method. A peer must be bound to a Java object, either by the protected handle
 * constructor or by the public constructor, before any member is used, because every access passes
 * this object's handle to JNI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Com.Talvozo.Commonssdk.Models;
using Java.Interop;
using Java.Lang;

namespace Com.Talvozo.Commonssdk.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/RunTimeVariables", DoNotGenerateAcw=true)]
	public partial class RunTimeVariables : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='A']"
		[Register ("A")]
		public bool A {
			// Reads the Java instance field A directly, so no Java getter runs. The key "A.Z"
			// names the field and its JNI type, where Z means boolean, and it must match the Java
			// declaration exactly or the field lookup cannot find it.
			get { return _members.InstanceFields.GetBooleanValue ("A.Z", this); }
			// Writes straight into the Java field, so no Java method runs and the value is stored
			// as given. The bool goes across unchanged as a JNI boolean.
			set { _members.InstanceFields.SetValue ("A.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='B']"
		[Register ("B")]
		public string B {
			// GetObjectValue returns a new local reference to the Java string held in field B.
			// TransferLocalRef hands that reference to GetString, which turns it into a C# string
			// and releases the reference, so this getter needs no cleanup of its own.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("B.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// NewString builds a new Java string from the C# text and returns a local
				// reference that this setter owns and must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once stored, the field holds its own reference to the Java string, so the
					// local reference is needed only for the length of this call.
					_members.InstanceFields.SetValue ("B.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so each write releases exactly the one local
					// reference it made. Without it, repeated writes would keep adding entries to
					// the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='C']"
		[Register ("C")]
		public string C {
			// Same read path as B, but for field C: the local reference from GetObjectValue is
			// owned and released by GetString through TransferLocalRef.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("C.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The Java string is created before the try block, so if NewString itself fails
				// the finally block never runs against a reference that does not exist.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("C.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Releases the setter's local reference after the field has taken its own
					// reference to the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='D']"
		[Register ("D")]
		public long D {
			// The key "D.J" selects a Java long field, which is 64 bits wide like a C# long, so no
			// range is lost. For example, 5000000000 is too big for an int but reads back as
			// 5000000000 here.
			get { return _members.InstanceFields.GetInt64Value ("D.J", this); }
			// Stores the full 64-bit value; a negative number such as -1 is kept as -1, since both
			// sides are signed.
			set { _members.InstanceFields.SetValue ("D.J", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='E']"
		[Register ("E")]
		public long E {
			// Reads the 64-bit field E; like D, it uses the J type code, so the value needs no
			// widening or narrowing.
			get { return _members.InstanceFields.GetInt64Value ("E.J", this); }
			// Writes E directly, bypassing any Java method, so the Java side is not told that the
			// value changed.
			set { _members.InstanceFields.SetValue ("E.J", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='F']"
		[Register ("F")]
		public string F {
			// Reads the string field F; if the Java string contains characters outside the basic
			// plane, GetString keeps them as UTF-16 pairs, since both Java and C# strings are
			// UTF-16.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("F.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Creates the Java string for F; its local reference belongs to this setter until
				// the finally block releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("F.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Released after the write whether or not it succeeded, in the same way as the
					// other string field setters.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='G']"
		[Register ("G")]
		public bool G {
			// Boolean field G, read with the Z type code; the result is read from the Java object
			// on each access, not kept in C#.
			get { return _members.InstanceFields.GetBooleanValue ("G.Z", this); }
			// Writes G directly into the Java object; a later read of G through this property or
			// from Java sees the new value.
			set { _members.InstanceFields.SetValue ("G.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='H']"
		[Register ("H")]
		public bool H {
			// Boolean field H; each read goes to the Java object, so values set from Java show up
			// here at once.
			get { return _members.InstanceFields.GetBooleanValue ("H.Z", this); }
			// Direct field write for H with no Java method in between.
			set { _members.InstanceFields.SetValue ("H.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='I']"
		[Register ("I")]
		public bool I {
			// Boolean field I, looked up by the key "I.Z". Its Java name and type must both match
			// for the lookup to succeed.
			get { return _members.InstanceFields.GetBooleanValue ("I.Z", this); }
			set { _members.InstanceFields.SetValue ("I.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='J']"
		[Register ("J")]
		public bool J {
			// Boolean field J; the type code Z is unrelated to the field name, which happens to be
			// a single letter here.
			get { return _members.InstanceFields.GetBooleanValue ("J.Z", this); }
			// Direct write of J; no conversion beyond bool to JNI boolean.
			set { _members.InstanceFields.SetValue ("J.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='K']"
		[Register ("K")]
		public bool K {
			// Boolean field K, read fresh from Java on every get.
			get { return _members.InstanceFields.GetBooleanValue ("K.Z", this); }
			// Writes K without calling any Java method.
			set { _members.InstanceFields.SetValue ("K.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='L']"
		[Register ("L")]
		public bool L {
			// Boolean field L, read with the Z type code like the other single-letter boolean
			// fields.
			get { return _members.InstanceFields.GetBooleanValue ("L.Z", this); }
			// Direct field write for L.
			set { _members.InstanceFields.SetValue ("L.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='M']"
		[Register ("M")]
		public bool M {
			// Boolean field M, read fresh from Java each time.
			get { return _members.InstanceFields.GetBooleanValue ("M.Z", this); }
			// Stores M straight into the Java field.
			set { _members.InstanceFields.SetValue ("M.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='N']"
		[Register ("N")]
		public int N {
			// The key "N.I" selects a 32-bit Java int field, which maps one-to-one onto a C# int,
			// negative values included.
			get { return _members.InstanceFields.GetInt32Value ("N.I", this); }
			// Writes N as a 32-bit int; any C# int value fits, since the two types have the same
			// range.
			set { _members.InstanceFields.SetValue ("N.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='O']"
		[Register ("O")]
		public int O {
			// Reads the 32-bit int field O in the same way as N.
			get { return _members.InstanceFields.GetInt32Value ("O.I", this); }
			// Writes O directly, with no range check beyond the int type itself.
			set { _members.InstanceFields.SetValue ("O.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='P']"
		[Register ("P")]
		public CustomToolbar P {
			// The field's declared Java type is CustomToolbar, as given in the key. GetObject
			// wraps the returned local reference in a C# CustomToolbar peer and takes over that
			// reference through TransferLocalRef.
			get { return global::Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.CustomToolbar> (_members.InstanceFields.GetObjectValue ("P.Lcom/talvozo/commonssdk/models/CustomToolbar;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle gives a fresh local reference to the peer's Java object, so the
				// field write does not depend on the peer's own handle staying unchanged.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The field stores its own reference to the toolbar object; the local
					// reference made above is only for passing it into SetValue.
					_members.InstanceFields.SetValue ("P.Lcom/talvozo/commonssdk/models/CustomToolbar;", this, new JniObjectReference (native_value));
				} finally {
					// Releases the reference made by ToLocalJniHandle once SetValue has finished
					// or thrown.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='Q']"
		[Register ("Q")]
		public bool Q {
			// Boolean field Q, read by the key "Q.Z".
			get { return _members.InstanceFields.GetBooleanValue ("Q.Z", this); }
			// Direct write of Q into the Java object.
			set { _members.InstanceFields.SetValue ("Q.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='R']"
		[Register ("R")]
		public System.Collections.IDictionary R {
			// The key declares R as a java.util.HashMap. FromJniHandle presents it as a
			// non-generic IDictionary and takes over the local reference.
			get { return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("R.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle turns the C# dictionary into a local reference to a Java object
				// that can be stored in the HashMap-typed field.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// The Java object passed here must be a HashMap or a subclass of it, because
					// the field's declared type is HashMap.
					_members.InstanceFields.SetValue ("R.Ljava/util/HashMap;", this, new JniObjectReference (native_value));
				} finally {
					// Releases the local reference from ToLocalJniHandle after the field has
					// stored its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='S']"
		[Register ("S")]
		public bool S {
			// Boolean field S, read fresh on each access.
			get { return _members.InstanceFields.GetBooleanValue ("S.Z", this); }
			// Writes S directly into the Java object.
			set { _members.InstanceFields.SetValue ("S.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='T']"
		[Register ("T")]
		public string T {
			// Reads the string field T and releases the local reference through GetString's
			// TransferLocalRef handling.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("T.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Makes the Java string for T; the reference is owned here until the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Stores T's new Java string; afterwards the field keeps its own reference to
					// it.
					_members.InstanceFields.SetValue ("T.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the setter's local reference whether or not the write succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='U']"
		[Register ("U")]
		public bool U {
			// Boolean field U, read by the key "U.Z".
			get { return _members.InstanceFields.GetBooleanValue ("U.Z", this); }
			// Direct write of U.
			set { _members.InstanceFields.SetValue ("U.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='V']"
		[Register ("V")]
		public string V {
			// Reads the string field V in the same way as the other string fields; the local
			// reference is released by GetString.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("V.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Builds the Java string for V before entering the try block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Writes V's new Java string into the object.
					_members.InstanceFields.SetValue ("V.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Releases the local reference made for V.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='W']"
		[Register ("W")]
		public static RunTimeVariables W {
			// Reads a static Java field, so no instance is passed and the value is shared by all
			// objects of the class. Each read asks Java for the current reference, so a change
			// made from Java is seen on the next read. The property has no setter, so C# can only
			// read it.
			get { return global::Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.RunTimeVariables> (_members.StaticFields.GetObjectValue ("W.Lcom/talvozo/commonssdk/models/RunTimeVariables;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='x']"
		[Register ("x")]
		public System.Collections.IDictionary X {
			// The C# name X maps to the lowercase Java field x, whose declared type is
			// java.util.Map instead of HashMap as for R, so any Map implementation can be stored
			// in it.
			get { return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("x.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Produces a local reference for the dictionary; the Map-typed field accepts any
				// object that implements java.util.Map.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// The lowercase key "x.Ljava/util/Map;" must match the Java field name
					// exactly, since JNI field lookup is case-sensitive.
					_members.InstanceFields.SetValue ("x.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the dictionary's local reference after the write.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='y']"
		[Register ("y")]
		public bool Y {
			// The C# name Y maps to the lowercase Java boolean field y; the key keeps Java's
			// spelling.
			get { return _members.InstanceFields.GetBooleanValue ("y.Z", this); }
			// Direct write of the Java field y.
			set { _members.InstanceFields.SetValue ("y.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/field[@name='z']"
		[Register ("z")]
		public bool Z {
			// C# Z reads the Java boolean field z. The first Z in the key "z.Z" is the field name
			// and the second is the JNI type code for boolean.
			get { return _members.InstanceFields.GetBooleanValue ("z.Z", this); }
			// Direct write of the Java field z.
			set { _members.InstanceFields.SetValue ("z.Z", this, value); }
		}

		/// <summary>
		/// Handle of the Java class object for RunTimeVariables, taken from the peer member table
		/// so that no separate class lookup is needed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class reference is held by _members for as long as the type is in use, so
				// callers do not release this handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so shared runtime code
		/// resolves fields and methods against com/talvozo/commonssdk/models/RunTimeVariables.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static instance to every object of this type; the table is built
			// once and not per object.
			get { return _members; }
		}

		/// <summary>
		/// Hidden from the debugger and the editor, since it is plumbing used by the base class and
		/// not part of the object's data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this type binds, which is the same handle that class_ref
			// returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from tools like the other members that exist only for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, which is RunTimeVariables as passed
			// to its constructor at the end of the class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// this peer takes over the given reference or makes its own, and the runtime uses this
		/// constructor when Java hands back an instance that has no C# peer yet.
		/// </summary>
		protected RunTimeVariables (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/constructor[@name='RunTimeVariables' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RunTimeVariables () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor has already bound this peer to a Java
			// object, so creating a second Java object here would leave the first one unused and
			// split the peer from it.
			if (Handle != IntPtr.Zero)
				return;

			// ()V is the JNI signature of the Java no-argument constructor that this C#
			// constructor runs.
			const string __id = "()V";

			// Passing GetType() instead of typeof(RunTimeVariables) lets a C# subclass get an
			// object of its own Java class, so Java calls reach the subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is set before the Java constructor runs, so that if the Java constructor
			// calls an overridden method, the n_ callback already finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated by StartCreateInstance; until this
			// returns, the Java object has not finished initializing.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for Java's isAccessToken; it stays null until the runtime first asks
		/// for it, and then holds the same delegate for the life of the process.
		/// </summary>
		static Delegate? cb_isAccessToken;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name in the Register attribute on the AccessToken getter, not called
		/// directly here. The runtime uses it when a C# subclass must receive Java's calls to
		/// isAccessToken.
		/// </summary>
		static Delegate GetIsAccessTokenHandler ()
		{
			// Built on first request. CreateDelegate wraps n_IsAccessToken so that a managed
			// exception thrown by an override is raised in Java instead of crossing the native
			// boundary.
			if (cb_isAccessToken == null)
				cb_isAccessToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAccessToken);
			// Later requests return the cached delegate without building a new wrapper.
			return cb_isAccessToken;
		}

		/// <summary>
		/// Entry point for calls made from Java. jnienv is the calling thread's JNI environment and
		/// native__this is the Java object the call was made on.
		/// </summary>
		static bool n_IsAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller's frame; the lookup
			// returns the existing C# peer for that Java object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property so that a subclass override, not the Java method,
			// supplies the value Java receives.
			return __this.AccessToken;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate that routes Java's setAccessToken calls into C#.
		/// </summary>
		static Delegate? cb_setAccessToken_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the AccessToken setter, which is how the runtime
		/// finds it.
		/// </summary>
		static Delegate GetSetAccessToken_ZHandler ()
		{
			// _JniMarshal_PPZ_V fixes the native shape: environment pointer, object pointer, one
			// boolean argument, no return value.
			if (cb_setAccessToken_Z == null)
				cb_setAccessToken_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAccessToken_Z);
			// Returns the same wrapper on every call after the first.
			return cb_setAccessToken_Z;
		}

		/// <summary>
		/// p0 arrives as a bool through the marshal delegate, so no further conversion is needed.
		/// </summary>
		static void n_SetAccessToken_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Finds the C# peer for the Java object without taking over Java's reference to it.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so an override in a C# subclass receives the
			// value set from Java.
			__this.AccessToken = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the single-letter field properties, both accessors here call Java methods, so any
		/// logic in Java's isAccessToken and setAccessToken runs. The accessors are virtual so that
		/// C# subclasses can override them for calls coming from Java.
		/// </summary>
		public virtual unsafe bool AccessToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isAccessToken' and count(parameter)=0]"
			[Register ("isAccessToken", "()Z", "GetIsAccessTokenHandler")]
			get {
				// The key pairs the Java method name with its signature, ()Z, meaning no arguments
				// and a boolean result; both parts must match the Java method.
				const string __id = "isAccessToken.()Z";
				try {
					// Calls virtually, so if the Java object belongs to a Java subclass, that
					// subclass's isAccessToken answers. No argument array is needed, hence null.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setAccessToken' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAccessToken", "(Z)V", "GetSetAccessToken_ZHandler")]
			set {
				// (Z)V: one boolean argument and no return value.
				const string __id = "setAccessToken.(Z)V";
				try {
					// One stack slot is enough for the single boolean; the memory is released when
					// the accessor returns, so nothing has to be freed.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A JniArgumentValue built from a bool carries it as a JNI boolean.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setAccessToken virtually with the one prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isAgentInitialized; filled on first use and then reused.
		/// </summary>
		static Delegate? cb_isAgentInitialized;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the runtime through the handler name in the AgentInitialized getter's
		/// Register attribute.
		/// </summary>
		static Delegate GetIsAgentInitializedHandler ()
		{
			// Builds the exception-aware wrapper around n_IsAgentInitialized only once.
			if (cb_isAgentInitialized == null)
				cb_isAgentInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAgentInitialized);
			// Returns the cached wrapper.
			return cb_isAgentInitialized;
		}

		/// <summary>
		/// Runs when Java calls isAgentInitialized on an object whose C# peer type has registered
		/// this handler.
		/// </summary>
		static bool n_IsAgentInitialized (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of native__this; only the peer lookup happens here.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual C# getter, so overrides decide the value returned to Java.
			return __this.AgentInitialized;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setAgentInitialized.
		/// </summary>
		static Delegate? cb_setAgentInitialized_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the AgentInitialized setter's Register attribute.
		/// </summary>
		static Delegate GetSetAgentInitialized_ZHandler ()
		{
			// Wraps n_SetAgentInitialized_Z once; later calls skip creation.
			if (cb_setAgentInitialized_Z == null)
				cb_setAgentInitialized_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAgentInitialized_Z);
			// Returns the cached delegate.
			return cb_setAgentInitialized_Z;
		}

		/// <summary>
		/// Receives the new value from Java as a bool.
		/// </summary>
		static void n_SetAgentInitialized_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Looks up the peer for the Java object the call was made on.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the value to the virtual C# setter.
			__this.AgentInitialized = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean state that lives in the Java object and is read and written through Java's
		/// isAgentInitialized and setAgentInitialized.
		/// </summary>
		public virtual unsafe bool AgentInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isAgentInitialized' and count(parameter)=0]"
			[Register ("isAgentInitialized", "()Z", "GetIsAgentInitializedHandler")]
			get {
				// JNI key for the no-argument boolean getter.
				const string __id = "isAgentInitialized.()Z";
				try {
					// Calls the Java getter each time, so the C# side holds no copy of the value.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setAgentInitialized' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAgentInitialized", "(Z)V", "GetSetAgentInitialized_ZHandler")]
			set {
				// JNI key for the one-boolean setter.
				const string __id = "setAgentInitialized.(Z)V";
				try {
					// One argument slot on the stack.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packs the bool for JNI.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setAgentInitialized virtually.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isAkaTokenReceived; null until the runtime first needs it.
		/// </summary>
		static Delegate? cb_isAkaTokenReceived;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the AkaTokenReceived getter.
		/// </summary>
		static Delegate GetIsAkaTokenReceivedHandler ()
		{
			// Creates the wrapper once.
			if (cb_isAkaTokenReceived == null)
				cb_isAkaTokenReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAkaTokenReceived);
			// Reuses the cached wrapper afterwards.
			return cb_isAkaTokenReceived;
		}

		/// <summary>
		/// Java-to-C# entry for isAkaTokenReceived.
		/// </summary>
		static bool n_IsAkaTokenReceived (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup with DoNotTransfer, since Java owns the reference.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual getter's result to Java.
			return __this.AkaTokenReceived;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setAkaTokenReceived.
		/// </summary>
		static Delegate? cb_setAkaTokenReceived_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the AkaTokenReceived setter's Register attribute.
		/// </summary>
		static Delegate GetSetAkaTokenReceived_ZHandler ()
		{
			// Builds the wrapper on first request only.
			if (cb_setAkaTokenReceived_Z == null)
				cb_setAkaTokenReceived_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAkaTokenReceived_Z);
			// Returns the cached wrapper.
			return cb_setAkaTokenReceived_Z;
		}

		/// <summary>
		/// Java-to-C# entry for setAkaTokenReceived with the new bool value.
		/// </summary>
		static void n_SetAkaTokenReceived_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Finds the C# peer without taking over Java's reference.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the value on to the virtual setter.
			__this.AkaTokenReceived = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean kept on the Java object and accessed through isAkaTokenReceived and
		/// setAkaTokenReceived.
		/// </summary>
		public virtual unsafe bool AkaTokenReceived {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isAkaTokenReceived' and count(parameter)=0]"
			[Register ("isAkaTokenReceived", "()Z", "GetIsAkaTokenReceivedHandler")]
			get {
				// Getter key: no arguments, boolean result.
				const string __id = "isAkaTokenReceived.()Z";
				try {
					// Virtual call into Java; null means no arguments.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setAkaTokenReceived' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAkaTokenReceived", "(Z)V", "GetSetAkaTokenReceived_ZHandler")]
			set {
				// Setter key: one boolean, no result.
				const string __id = "setAkaTokenReceived.(Z)V";
				try {
					// Stack slot for the single argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool for JNI.
					__args [0] = new JniArgumentValue (value);
					// Calls the Java setter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isAuthCode.
		/// </summary>
		static Delegate? cb_isAuthCode;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the AuthCode getter's Register attribute.
		/// </summary>
		static Delegate GetIsAuthCodeHandler ()
		{
			// Created once on demand.
			if (cb_isAuthCode == null)
				cb_isAuthCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAuthCode);
			// Returns the cached delegate.
			return cb_isAuthCode;
		}

		/// <summary>
		/// Java-to-C# entry for isAuthCode.
		/// </summary>
		static bool n_IsAuthCode (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer for native__this.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Answers through the virtual getter so overrides apply.
			return __this.AuthCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setAuthCode.
		/// </summary>
		static Delegate? cb_setAuthCode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the AuthCode setter's Register attribute.
		/// </summary>
		static Delegate GetSetAuthCode_ZHandler ()
		{
			// Created once on demand.
			if (cb_setAuthCode_Z == null)
				cb_setAuthCode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAuthCode_Z);
			// Returns the cached delegate.
			return cb_setAuthCode_Z;
		}

		/// <summary>
		/// Receives the bool set from Java.
		/// </summary>
		static void n_SetAuthCode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup without ownership transfer.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.AuthCode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// AuthCode is a bool here, as the Java signatures ()Z and (Z)V show, even though the name
		/// could suggest a string.
		/// </summary>
		public virtual unsafe bool AuthCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isAuthCode' and count(parameter)=0]"
			[Register ("isAuthCode", "()Z", "GetIsAuthCodeHandler")]
			get {
				// Getter key with a boolean result.
				const string __id = "isAuthCode.()Z";
				try {
					// Calls Java's isAuthCode virtually.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setAuthCode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAuthCode", "(Z)V", "GetSetAuthCode_ZHandler")]
			set {
				// Setter key taking one boolean.
				const string __id = "setAuthCode.(Z)V";
				try {
					// Single stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Converts the bool for JNI.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setAuthCode.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isBioRegistered.
		/// </summary>
		static Delegate? cb_isBioRegistered;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the BioRegistered getter's Register attribute.
		/// </summary>
		static Delegate GetIsBioRegisteredHandler ()
		{
			// Lazily creates the wrapper.
			if (cb_isBioRegistered == null)
				cb_isBioRegistered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBioRegistered);
			// Returns the cached wrapper.
			return cb_isBioRegistered;
		}

		/// <summary>
		/// Java-to-C# entry for isBioRegistered.
		/// </summary>
		static bool n_IsBioRegistered (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the C# peer for the calling Java object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Result comes from the virtual getter.
			return __this.BioRegistered;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setBioRegistered.
		/// </summary>
		static Delegate? cb_setBioRegistered_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the BioRegistered setter's Register attribute.
		/// </summary>
		static Delegate GetSetBioRegistered_ZHandler ()
		{
			// Lazily creates the wrapper.
			if (cb_setBioRegistered_Z == null)
				cb_setBioRegistered_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBioRegistered_Z);
			// Returns the cached wrapper.
			return cb_setBioRegistered_Z;
		}

		/// <summary>
		/// Receives the new bool from Java.
		/// </summary>
		static void n_SetBioRegistered_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup; Java keeps its reference.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends the value to the virtual setter.
			__this.BioRegistered = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean read and written through Java's isBioRegistered and setBioRegistered.
		/// </summary>
		public virtual unsafe bool BioRegistered {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isBioRegistered' and count(parameter)=0]"
			[Register ("isBioRegistered", "()Z", "GetIsBioRegisteredHandler")]
			get {
				// Key for the boolean getter.
				const string __id = "isBioRegistered.()Z";
				try {
					// Virtual call with no arguments.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setBioRegistered' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBioRegistered", "(Z)V", "GetSetBioRegistered_ZHandler")]
			set {
				// Key for the boolean setter.
				const string __id = "setBioRegistered.(Z)V";
				try {
					// One argument slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Boolean argument for JNI.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setBioRegistered.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isCanShowBioAuthenticationAfterLogout.
		/// </summary>
		static Delegate? cb_isCanShowBioAuthenticationAfterLogout;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the getter's Register attribute for
		/// CanShowBioAuthenticationAfterLogout.
		/// </summary>
		static Delegate GetIsCanShowBioAuthenticationAfterLogoutHandler ()
		{
			// Wrapper created only on first request.
			if (cb_isCanShowBioAuthenticationAfterLogout == null)
				cb_isCanShowBioAuthenticationAfterLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanShowBioAuthenticationAfterLogout);
			// Returns the cached wrapper.
			return cb_isCanShowBioAuthenticationAfterLogout;
		}

		/// <summary>
		/// Java-to-C# entry for isCanShowBioAuthenticationAfterLogout.
		/// </summary>
		static bool n_IsCanShowBioAuthenticationAfterLogout (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the peer for the Java object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the answer.
			return __this.CanShowBioAuthenticationAfterLogout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setCanShowBioAuthenticationAfterLogout.
		/// </summary>
		static Delegate? cb_setCanShowBioAuthenticationAfterLogout_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in that setter's Register attribute.
		/// </summary>
		static Delegate GetSetCanShowBioAuthenticationAfterLogout_ZHandler ()
		{
			// Wrapper created only on first request.
			if (cb_setCanShowBioAuthenticationAfterLogout_Z == null)
				cb_setCanShowBioAuthenticationAfterLogout_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCanShowBioAuthenticationAfterLogout_Z);
			// Returns the cached wrapper.
			return cb_setCanShowBioAuthenticationAfterLogout_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetCanShowBioAuthenticationAfterLogout_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup without taking ownership.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the value to the virtual setter.
			__this.CanShowBioAuthenticationAfterLogout = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The C# name drops Java's is prefix, so isCanShowBioAuthenticationAfterLogout becomes
		/// CanShowBioAuthenticationAfterLogout.
		/// </summary>
		public virtual unsafe bool CanShowBioAuthenticationAfterLogout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isCanShowBioAuthenticationAfterLogout' and count(parameter)=0]"
			[Register ("isCanShowBioAuthenticationAfterLogout", "()Z", "GetIsCanShowBioAuthenticationAfterLogoutHandler")]
			get {
				// Key for the boolean getter; the Java name keeps its is prefix.
				const string __id = "isCanShowBioAuthenticationAfterLogout.()Z";
				try {
					// Calls the Java getter virtually.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setCanShowBioAuthenticationAfterLogout' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanShowBioAuthenticationAfterLogout", "(Z)V", "GetSetCanShowBioAuthenticationAfterLogout_ZHandler")]
			set {
				// Key for the boolean setter.
				const string __id = "setCanShowBioAuthenticationAfterLogout.(Z)V";
				try {
					// One stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls the Java setter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isClearCache.
		/// </summary>
		static Delegate? cb_isClearCache;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ClearCache getter's Register attribute.
		/// </summary>
		static Delegate GetIsClearCacheHandler ()
		{
			// Created once.
			if (cb_isClearCache == null)
				cb_isClearCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClearCache);
			// Returns the cached delegate.
			return cb_isClearCache;
		}

		/// <summary>
		/// Java-to-C# entry for isClearCache.
		/// </summary>
		static bool n_IsClearCache (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup for native__this.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Answers with the virtual getter.
			return __this.ClearCache;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setClearCache.
		/// </summary>
		static Delegate? cb_setClearCache_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ClearCache setter's Register attribute.
		/// </summary>
		static Delegate GetSetClearCache_ZHandler ()
		{
			// Created once.
			if (cb_setClearCache_Z == null)
				cb_setClearCache_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetClearCache_Z);
			// Returns the cached delegate.
			return cb_setClearCache_Z;
		}

		/// <summary>
		/// Receives the flag from Java.
		/// </summary>
		static void n_SetClearCache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Finds the peer; Java keeps ownership.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.ClearCache = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ClearCache is a flag stored by the Java object; setting it here only calls setClearCache
		/// and does nothing else on the C# side.
		/// </summary>
		public virtual unsafe bool ClearCache {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isClearCache' and count(parameter)=0]"
			[Register ("isClearCache", "()Z", "GetIsClearCacheHandler")]
			get {
				// Getter key with a boolean result.
				const string __id = "isClearCache.()Z";
				try {
					// Virtual Java call with no arguments.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setClearCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setClearCache", "(Z)V", "GetSetClearCache_ZHandler")]
			set {
				// Setter key with one boolean.
				const string __id = "setClearCache.(Z)V";
				try {
					// Single argument slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Bool converted for JNI.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setClearCache.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getClientId, the first string-returning callback in this
		/// class.
		/// </summary>
		static Delegate? cb_getClientId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ClientId getter's Register attribute.
		/// </summary>
		static Delegate GetGetClientIdHandler ()
		{
			// _JniMarshal_PP_L returns an object reference, here the Java string handed back to
			// Java.
			if (cb_getClientId == null)
				cb_getClientId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientId);
			// Returns the cached delegate.
			return cb_getClientId;
		}

		/// <summary>
		/// Returns an IntPtr because Java expects a jstring reference rather than a C# string.
		/// </summary>
		static IntPtr n_GetClientId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the peer for the calling Java object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a fresh local reference from the C# value. It is returned to the
			// Java caller, whose frame owns it from then on, so it is not deleted here.
			return JNIEnv.NewString (__this.ClientId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setClientId(String).
		/// </summary>
		static Delegate? cb_setClientId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ClientId setter's Register attribute.
		/// </summary>
		static Delegate GetSetClientId_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V takes one object reference and returns nothing.
			if (cb_setClientId_Ljava_lang_String_ == null)
				cb_setClientId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientId_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setClientId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java string reference passed by the Java caller.
		/// </summary>
		static void n_SetClientId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup without ownership transfer.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because native_p0 belongs to Java's frame; GetString reads the text
			// into a new C# string and leaves that reference alone.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the text to the virtual setter.
			__this.ClientId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable string, so a C# null and an empty string are different values on both sides.
		/// </summary>
		public virtual unsafe string? ClientId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getClientId' and count(parameter)=0]"
			[Register ("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler")]
			get {
				// ()Ljava/lang/String; means no arguments and a java.lang.String result.
				const string __id = "getClientId.()Ljava/lang/String;";
				try {
					// The Java method's return is a local reference that GetString takes over
					// through TransferLocalRef, converts and releases.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setClientId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientId", "(Ljava/lang/String;)V", "GetSetClientId_Ljava_lang_String_Handler")]
			set {
				// (Ljava/lang/String;)V means one String argument and no result.
				const string __id = "setClientId.(Ljava/lang/String;)V";
				// Makes the Java string first, outside the try, so the finally block only deletes
				// a reference that was actually created.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot holds the string reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the local reference made above, not a C# string.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setClientId virtually.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the string's local reference after the Java call returns or throws;
					// Java keeps its own reference if it stores the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isConfigServiceCalled.
		/// </summary>
		static Delegate? cb_isConfigServiceCalled;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ConfigServiceCalled getter's Register attribute.
		/// </summary>
		static Delegate GetIsConfigServiceCalledHandler ()
		{
			// Built on first request.
			if (cb_isConfigServiceCalled == null)
				cb_isConfigServiceCalled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfigServiceCalled);
			// Returns the cached delegate.
			return cb_isConfigServiceCalled;
		}

		/// <summary>
		/// Java-to-C# entry for isConfigServiceCalled.
		/// </summary>
		static bool n_IsConfigServiceCalled (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup for the Java object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter result goes back to Java.
			return __this.ConfigServiceCalled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setConfigServiceCalled.
		/// </summary>
		static Delegate? cb_setConfigServiceCalled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ConfigServiceCalled setter's Register attribute.
		/// </summary>
		static Delegate GetSetConfigServiceCalled_ZHandler ()
		{
			// Built on first request.
			if (cb_setConfigServiceCalled_Z == null)
				cb_setConfigServiceCalled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetConfigServiceCalled_Z);
			// Returns the cached delegate.
			return cb_setConfigServiceCalled_Z;
		}

		/// <summary>
		/// Receives the flag from Java.
		/// </summary>
		static void n_SetConfigServiceCalled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Finds the peer without taking ownership.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the flag to the virtual setter.
			__this.ConfigServiceCalled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// One overall flag, separate from the per-service state handled by ConfigServiceEnabled
		/// and SetConfigServiceEnabled further down.
		/// </summary>
		public virtual unsafe bool ConfigServiceCalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isConfigServiceCalled' and count(parameter)=0]"
			[Register ("isConfigServiceCalled", "()Z", "GetIsConfigServiceCalledHandler")]
			get {
				// Getter key with a boolean result.
				const string __id = "isConfigServiceCalled.()Z";
				try {
					// Virtual call into Java.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setConfigServiceCalled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setConfigServiceCalled", "(Z)V", "GetSetConfigServiceCalled_ZHandler")]
			set {
				// Setter key with one boolean.
				const string __id = "setConfigServiceCalled.(Z)V";
				try {
					// One stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setConfigServiceCalled.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getCustomToolbar, which returns an object reference.
		/// </summary>
		static Delegate? cb_getCustomToolbar;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the CustomToolbar getter's Register attribute.
		/// </summary>
		static Delegate GetGetCustomToolbarHandler ()
		{
			// Created once; it returns an object reference.
			if (cb_getCustomToolbar == null)
				cb_getCustomToolbar = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomToolbar);
			// Returns the cached delegate.
			return cb_getCustomToolbar;
		}

		/// <summary>
		/// Returns the toolbar to Java as a JNI reference.
		/// </summary>
		static IntPtr n_GetCustomToolbar (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the peer for native__this.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the toolbar's Java object; the
			// Java caller's frame owns it after the return.
			return JNIEnv.ToLocalJniHandle (__this.CustomToolbar);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setCustomToolbar(CustomToolbar).
		/// </summary>
		static Delegate? cb_setCustomToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the CustomToolbar setter's Register attribute.
		/// </summary>
		static Delegate GetSetCustomToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_Handler ()
		{
			// Created once on demand.
			if (cb_setCustomToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_ == null)
				cb_setCustomToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_);
			// Returns the cached delegate.
			return cb_setCustomToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_;
		}

		/// <summary>
		/// native_p0 is Java's reference to the toolbar argument.
		/// </summary>
		static void n_SetCustomToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup for the target object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets or creates a C# CustomToolbar peer for the argument without taking over Java's
			// reference.
			global::Com.Talvozo.Commonssdk.Models.CustomToolbar? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomToolbar> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.CustomToolbar = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's getCustomToolbar and setCustomToolbar; unlike field P, which has the same
		/// type, any Java logic in those methods runs.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.CustomToolbar? CustomToolbar {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getCustomToolbar' and count(parameter)=0]"
			[Register ("getCustomToolbar", "()Lcom/talvozo/commonssdk/models/CustomToolbar;", "GetGetCustomToolbarHandler")]
			get {
				// Key with the fully qualified Java class in the return type; renaming or moving
				// that class in Java would break this key.
				const string __id = "getCustomToolbar.()Lcom/talvozo/commonssdk/models/CustomToolbar;";
				try {
					// Wraps the returned local reference in a CustomToolbar peer, which takes over
					// the reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomToolbar> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setCustomToolbar' and count(parameter)=1 and parameter[1][@type='com.talvozo.commonssdk.models.CustomToolbar']]"
			[Register ("setCustomToolbar", "(Lcom/talvozo/commonssdk/models/CustomToolbar;)V", "GetSetCustomToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_Handler")]
			set {
				// Setter key with one CustomToolbar argument.
				const string __id = "setCustomToolbar.(Lcom/talvozo/commonssdk/models/CustomToolbar;)V";
				try {
					// One slot for the object reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the peer's own handle rather than a new reference, so there is
					// nothing to delete afterwards; a null value is sent as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setCustomToolbar virtually.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so the garbage
					// collector cannot finalize the peer and release the handle that was just
					// passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getDatRefreshRate, which returns a long.
		/// </summary>
		static Delegate? cb_getDatRefreshRate;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the DatRefreshRate getter's Register attribute.
		/// </summary>
		static Delegate GetGetDatRefreshRateHandler ()
		{
			// _JniMarshal_PP_J returns a 64-bit JNI long.
			if (cb_getDatRefreshRate == null)
				cb_getDatRefreshRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDatRefreshRate);
			// Returns the cached delegate.
			return cb_getDatRefreshRate;
		}

		/// <summary>
		/// Returns a C# long, the same width as Java's long.
		/// </summary>
		static long n_GetDatRefreshRate (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup for the calling object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter result goes straight back to Java.
			return __this.DatRefreshRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setDatRefreshRate(long).
		/// </summary>
		static Delegate? cb_setDatRefreshRate_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the DatRefreshRate setter's Register attribute.
		/// </summary>
		static Delegate GetSetDatRefreshRate_JHandler ()
		{
			// _JniMarshal_PPJ_V takes one long and returns nothing.
			if (cb_setDatRefreshRate_J == null)
				cb_setDatRefreshRate_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDatRefreshRate_J);
			// Returns the cached delegate.
			return cb_setDatRefreshRate_J;
		}

		/// <summary>
		/// p0 is the 64-bit value passed from Java.
		/// </summary>
		static void n_SetDatRefreshRate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Finds the peer without ownership transfer.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the long to the virtual setter.
			__this.DatRefreshRate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 64-bit value; this binding does no unit conversion and no range checking, so whatever
		/// Java stores comes back unchanged.
		/// </summary>
		public virtual unsafe long DatRefreshRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getDatRefreshRate' and count(parameter)=0]"
			[Register ("getDatRefreshRate", "()J", "GetGetDatRefreshRateHandler")]
			get {
				// ()J: no arguments, long result.
				const string __id = "getDatRefreshRate.()J";
				try {
					// Reads the Java method's 64-bit result.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setDatRefreshRate' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDatRefreshRate", "(J)V", "GetSetDatRefreshRate_JHandler")]
			set {
				// (J)V: one long argument.
				const string __id = "setDatRefreshRate.(J)V";
				try {
					// One slot; a long fits in a single JniArgumentValue.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the long for JNI.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setDatRefreshRate.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getDisplayType.
		/// </summary>
		static Delegate? cb_getDisplayType;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the DisplayType getter's Register attribute.
		/// </summary>
		static Delegate GetGetDisplayTypeHandler ()
		{
			// Created once on demand.
			if (cb_getDisplayType == null)
				cb_getDisplayType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayType);
			// Returns the cached delegate.
			return cb_getDisplayType;
		}

		/// <summary>
		/// Returns a jstring reference to Java.
		/// </summary>
		static IntPtr n_GetDisplayType (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local reference that becomes the Java caller's to manage.
			return JNIEnv.NewString (__this.DisplayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setDisplayType(String).
		/// </summary>
		static Delegate? cb_setDisplayType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the DisplayType setter's Register attribute.
		/// </summary>
		static Delegate GetSetDisplayType_Ljava_lang_String_Handler ()
		{
			// Created once on demand.
			if (cb_setDisplayType_Ljava_lang_String_ == null)
				cb_setDisplayType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayType_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setDisplayType_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's string reference.
		/// </summary>
		static void n_SetDisplayType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the peer for native__this.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text without taking over the caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the text to the virtual setter.
			__this.DisplayType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String held by the Java object; null can pass in either direction.
		/// </summary>
		public virtual unsafe string? DisplayType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getDisplayType' and count(parameter)=0]"
			[Register ("getDisplayType", "()Ljava/lang/String;", "GetGetDisplayTypeHandler")]
			get {
				// Key for the String-returning getter.
				const string __id = "getDisplayType.()Ljava/lang/String;";
				try {
					// GetString takes over and frees the returned local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setDisplayType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDisplayType", "(Ljava/lang/String;)V", "GetSetDisplayType_Ljava_lang_String_Handler")]
			set {
				// Key for the String-taking setter.
				const string __id = "setDisplayType.(Ljava/lang/String;)V";
				// Java string made before the try, as in the other string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot for the reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the local string reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setDisplayType.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local string reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getEncodeDevicePublicKey.
		/// </summary>
		static Delegate? cb_getEncodeDevicePublicKey;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the EncodeDevicePublicKey getter's Register attribute.
		/// </summary>
		static Delegate GetGetEncodeDevicePublicKeyHandler ()
		{
			// Created once.
			if (cb_getEncodeDevicePublicKey == null)
				cb_getEncodeDevicePublicKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncodeDevicePublicKey);
			// Returns the cached delegate.
			return cb_getEncodeDevicePublicKey;
		}

		/// <summary>
		/// Returns the string to Java as a jstring.
		/// </summary>
		static IntPtr n_GetEncodeDevicePublicKey (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new local reference is left for the Java caller to release.
			return JNIEnv.NewString (__this.EncodeDevicePublicKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setEncodeDevicePublicKey(String).
		/// </summary>
		static Delegate? cb_setEncodeDevicePublicKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the EncodeDevicePublicKey setter's Register attribute.
		/// </summary>
		static Delegate GetSetEncodeDevicePublicKey_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setEncodeDevicePublicKey_Ljava_lang_String_ == null)
				cb_setEncodeDevicePublicKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEncodeDevicePublicKey_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setEncodeDevicePublicKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument.
		/// </summary>
		static void n_SetEncodeDevicePublicKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup without ownership transfer.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the argument's text while leaving the caller's reference alone.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.EncodeDevicePublicKey = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain string; any encoding of its content is left to the Java methods and their callers,
		/// since this binding passes the text through unchanged.
		/// </summary>
		public virtual unsafe string? EncodeDevicePublicKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getEncodeDevicePublicKey' and count(parameter)=0]"
			[Register ("getEncodeDevicePublicKey", "()Ljava/lang/String;", "GetGetEncodeDevicePublicKeyHandler")]
			get {
				// Getter key with a String result.
				const string __id = "getEncodeDevicePublicKey.()Ljava/lang/String;";
				try {
					// Converts and releases the returned reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setEncodeDevicePublicKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEncodeDevicePublicKey", "(Ljava/lang/String;)V", "GetSetEncodeDevicePublicKey_Ljava_lang_String_Handler")]
			set {
				// Setter key with a String argument.
				const string __id = "setEncodeDevicePublicKey.(Ljava/lang/String;)V";
				// Creates the argument string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Single argument slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the string reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setEncodeDevicePublicKey.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument's local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getEnvironment.
		/// </summary>
		static Delegate? cb_getEnvironment;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Environment getter's Register attribute.
		/// </summary>
		static Delegate GetGetEnvironmentHandler ()
		{
			// Created once.
			if (cb_getEnvironment == null)
				cb_getEnvironment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnvironment);
			// Returns the cached delegate.
			return cb_getEnvironment;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetEnvironment (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Fresh local reference for the Java caller.
			return JNIEnv.NewString (__this.Environment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setEnvironment(String).
		/// </summary>
		static Delegate? cb_setEnvironment_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Environment setter's Register attribute.
		/// </summary>
		static Delegate GetSetEnvironment_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setEnvironment_Ljava_lang_String_ == null)
				cb_setEnvironment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnvironment_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setEnvironment_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument.
		/// </summary>
		static void n_SetEnvironment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text without taking over the reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.Environment = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// This instance property hides nothing in System.Environment only because it is accessed
		/// through an instance; inside this class, the bare name Environment refers to this
		/// property.
		/// </summary>
		public virtual unsafe string? Environment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getEnvironment' and count(parameter)=0]"
			[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler")]
			get {
				// Getter key with a String result.
				const string __id = "getEnvironment.()Ljava/lang/String;";
				try {
					// The returned local reference is taken over and released by GetString.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setEnvironment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEnvironment", "(Ljava/lang/String;)V", "GetSetEnvironment_Ljava_lang_String_Handler")]
			set {
				// Setter key with a String argument.
				const string __id = "setEnvironment.(Ljava/lang/String;)V";
				// Makes the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Single slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the string reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setEnvironment.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getFallBackLoginMessage.
		/// </summary>
		static Delegate? cb_getFallBackLoginMessage;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FallBackLoginMessage getter's Register attribute.
		/// </summary>
		static Delegate GetGetFallBackLoginMessageHandler ()
		{
			// Created once.
			if (cb_getFallBackLoginMessage == null)
				cb_getFallBackLoginMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFallBackLoginMessage);
			// Returns the cached delegate.
			return cb_getFallBackLoginMessage;
		}

		/// <summary>
		/// Returns the message to Java as a jstring.
		/// </summary>
		static IntPtr n_GetFallBackLoginMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local reference that Java's frame owns once returned.
			return JNIEnv.NewString (__this.FallBackLoginMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setFallBackLoginMessage(String).
		/// </summary>
		static Delegate? cb_setFallBackLoginMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FallBackLoginMessage setter's Register attribute.
		/// </summary>
		static Delegate GetSetFallBackLoginMessage_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setFallBackLoginMessage_Ljava_lang_String_ == null)
				cb_setFallBackLoginMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFallBackLoginMessage_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setFallBackLoginMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's string argument.
		/// </summary>
		static void n_SetFallBackLoginMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text without ownership transfer.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.FallBackLoginMessage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String kept by the Java object and reached through its getter and setter.
		/// </summary>
		public virtual unsafe string? FallBackLoginMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getFallBackLoginMessage' and count(parameter)=0]"
			[Register ("getFallBackLoginMessage", "()Ljava/lang/String;", "GetGetFallBackLoginMessageHandler")]
			get {
				// Getter key with a String result.
				const string __id = "getFallBackLoginMessage.()Ljava/lang/String;";
				try {
					// GetString owns and frees the returned reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setFallBackLoginMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFallBackLoginMessage", "(Ljava/lang/String;)V", "GetSetFallBackLoginMessage_Ljava_lang_String_Handler")]
			set {
				// Setter key with a String argument.
				const string __id = "setFallBackLoginMessage.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Single slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the local reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setFallBackLoginMessage.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getFcmId.
		/// </summary>
		static Delegate? cb_getFcmId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FcmId getter's Register attribute.
		/// </summary>
		static Delegate GetGetFcmIdHandler ()
		{
			// Created once.
			if (cb_getFcmId == null)
				cb_getFcmId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFcmId);
			// Returns the cached delegate.
			return cb_getFcmId;
		}

		/// <summary>
		/// Returns the id to Java as a jstring.
		/// </summary>
		static IntPtr n_GetFcmId (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference, owned by the Java caller after return.
			return JNIEnv.NewString (__this.FcmId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setFcmId(String).
		/// </summary>
		static Delegate? cb_setFcmId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FcmId setter's Register attribute.
		/// </summary>
		static Delegate GetSetFcmId_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setFcmId_Ljava_lang_String_ == null)
				cb_setFcmId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFcmId_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setFcmId_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetFcmId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text; Java keeps its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.FcmId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String stored by the Java object; the binding does not check its format.
		/// </summary>
		public virtual unsafe string? FcmId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getFcmId' and count(parameter)=0]"
			[Register ("getFcmId", "()Ljava/lang/String;", "GetGetFcmIdHandler")]
			get {
				// Getter key with a String result.
				const string __id = "getFcmId.()Ljava/lang/String;";
				try {
					// Converts and releases the returned reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setFcmId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFcmId", "(Ljava/lang/String;)V", "GetSetFcmId_Ljava_lang_String_Handler")]
			set {
				// Setter key with a String argument.
				const string __id = "setFcmId.(Ljava/lang/String;)V";
				// Creates the Java string argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setFcmId.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isFromForgotPassword.
		/// </summary>
		static Delegate? cb_isFromForgotPassword;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FromForgotPassword getter's Register attribute.
		/// </summary>
		static Delegate GetIsFromForgotPasswordHandler ()
		{
			// Created once.
			if (cb_isFromForgotPassword == null)
				cb_isFromForgotPassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFromForgotPassword);
			// Returns the cached delegate.
			return cb_isFromForgotPassword;
		}

		/// <summary>
		/// Java-to-C# entry for isFromForgotPassword.
		/// </summary>
		static bool n_IsFromForgotPassword (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the result.
			return __this.FromForgotPassword;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setFromForgotPassword.
		/// </summary>
		static Delegate? cb_setFromForgotPassword_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FromForgotPassword setter's Register attribute.
		/// </summary>
		static Delegate GetSetFromForgotPassword_ZHandler ()
		{
			// Created once.
			if (cb_setFromForgotPassword_Z == null)
				cb_setFromForgotPassword_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFromForgotPassword_Z);
			// Returns the cached delegate.
			return cb_setFromForgotPassword_Z;
		}

		/// <summary>
		/// Receives the flag from Java.
		/// </summary>
		static void n_SetFromForgotPassword_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.FromForgotPassword = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag on the Java object; the C# side stores nothing.
		/// </summary>
		public virtual unsafe bool FromForgotPassword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isFromForgotPassword' and count(parameter)=0]"
			[Register ("isFromForgotPassword", "()Z", "GetIsFromForgotPasswordHandler")]
			get {
				// Getter key with a boolean result.
				const string __id = "isFromForgotPassword.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setFromForgotPassword' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFromForgotPassword", "(Z)V", "GetSetFromForgotPassword_ZHandler")]
			set {
				// Setter key with one boolean.
				const string __id = "setFromForgotPassword.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setFromForgotPassword.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isFromLogout.
		/// </summary>
		static Delegate? cb_isFromLogout;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FromLogout getter's Register attribute.
		/// </summary>
		static Delegate GetIsFromLogoutHandler ()
		{
			// Created once.
			if (cb_isFromLogout == null)
				cb_isFromLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFromLogout);
			// Returns the cached delegate.
			return cb_isFromLogout;
		}

		/// <summary>
		/// Java-to-C# entry for isFromLogout.
		/// </summary>
		static bool n_IsFromLogout (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.FromLogout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setFromLogout.
		/// </summary>
		static Delegate? cb_setFromLogout_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FromLogout setter's Register attribute.
		/// </summary>
		static Delegate GetSetFromLogout_ZHandler ()
		{
			// Created once.
			if (cb_setFromLogout_Z == null)
				cb_setFromLogout_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFromLogout_Z);
			// Returns the cached delegate.
			return cb_setFromLogout_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetFromLogout_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.FromLogout = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag read and written through Java methods.
		/// </summary>
		public virtual unsafe bool FromLogout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isFromLogout' and count(parameter)=0]"
			[Register ("isFromLogout", "()Z", "GetIsFromLogoutHandler")]
			get {
				// Getter key.
				const string __id = "isFromLogout.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setFromLogout' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFromLogout", "(Z)V", "GetSetFromLogout_ZHandler")]
			set {
				// Setter key.
				const string __id = "setFromLogout.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setFromLogout.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isFromNal.
		/// </summary>
		static Delegate? cb_isFromNal;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FromNal getter's Register attribute.
		/// </summary>
		static Delegate GetIsFromNalHandler ()
		{
			// Created once.
			if (cb_isFromNal == null)
				cb_isFromNal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFromNal);
			// Returns the cached delegate.
			return cb_isFromNal;
		}

		/// <summary>
		/// Java-to-C# entry for isFromNal.
		/// </summary>
		static bool n_IsFromNal (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.FromNal;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setFromNal.
		/// </summary>
		static Delegate? cb_setFromNal_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FromNal setter's Register attribute.
		/// </summary>
		static Delegate GetSetFromNal_ZHandler ()
		{
			// Created once.
			if (cb_setFromNal_Z == null)
				cb_setFromNal_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFromNal_Z);
			// Returns the cached delegate.
			return cb_setFromNal_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetFromNal_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.FromNal = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag named after Java's isFromNal and setFromNal; the binding keeps the name as
		/// it stands.
		/// </summary>
		public virtual unsafe bool FromNal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isFromNal' and count(parameter)=0]"
			[Register ("isFromNal", "()Z", "GetIsFromNalHandler")]
			get {
				// Getter key.
				const string __id = "isFromNal.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setFromNal' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFromNal", "(Z)V", "GetSetFromNal_ZHandler")]
			set {
				// Setter key.
				const string __id = "setFromNal.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setFromNal.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static, so it has no cb_ or n_ callback pair: a static Java method cannot be overridden
		/// by a C# subclass, and its Register attribute names no handler.
		/// </summary>
		public static unsafe global::Com.Talvozo.Commonssdk.Models.RunTimeVariables? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/talvozo/commonssdk/models/RunTimeVariables;", "")]
			get {
				// The key names a static method that takes no arguments and returns this class.
				const string __id = "getInstance.()Lcom/talvozo/commonssdk/models/RunTimeVariables;";
				try {
					// Uses the static method table, with no instance. The returned local reference
					// is taken over by GetObject, which returns an existing C# peer for that Java
					// object if one is known, so the same Java object does not get two peers.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getIsSpinnerBackgroundClear.
		/// </summary>
		static Delegate? cb_getIsSpinnerBackgroundClear;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the IsSpinnerBackgroundClear getter's Register attribute.
		/// </summary>
		static Delegate GetGetIsSpinnerBackgroundClearHandler ()
		{
			// Created once.
			if (cb_getIsSpinnerBackgroundClear == null)
				cb_getIsSpinnerBackgroundClear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsSpinnerBackgroundClear);
			// Returns the cached delegate.
			return cb_getIsSpinnerBackgroundClear;
		}

		/// <summary>
		/// Java-to-C# entry; Java names this getter with get plus Is, so the C# name keeps the Is.
		/// </summary>
		static bool n_GetIsSpinnerBackgroundClear (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.IsSpinnerBackgroundClear;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here: there is no Java setter bound for this name, and
		/// SetClearProgressSpinnerBackground further down is bound as a separate method.
		/// </summary>
		public virtual unsafe bool IsSpinnerBackgroundClear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getIsSpinnerBackgroundClear' and count(parameter)=0]"
			[Register ("getIsSpinnerBackgroundClear", "()Z", "GetGetIsSpinnerBackgroundClearHandler")]
			get {
				// Key for getIsSpinnerBackgroundClear with a boolean result.
				const string __id = "getIsSpinnerBackgroundClear.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isWebFlowToolbarVisible.
		/// </summary>
		static Delegate? cb_isWebFlowToolbarVisible;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the IsWebFlowToolbarVisible getter's Register attribute.
		/// </summary>
		static Delegate GetIsWebFlowToolbarVisibleHandler ()
		{
			// Created once.
			if (cb_isWebFlowToolbarVisible == null)
				cb_isWebFlowToolbarVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWebFlowToolbarVisible);
			// Returns the cached delegate.
			return cb_isWebFlowToolbarVisible;
		}

		/// <summary>
		/// Java-to-C# entry for isWebFlowToolbarVisible.
		/// </summary>
		static bool n_IsWebFlowToolbarVisible (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.IsWebFlowToolbarVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only; the separate method SetWebFlowToolbarVisibility further down binds Java's
		/// setWebFlowToolbarVisibility, whose name does not pair with this getter.
		/// </summary>
		public virtual unsafe bool IsWebFlowToolbarVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isWebFlowToolbarVisible' and count(parameter)=0]"
			[Register ("isWebFlowToolbarVisible", "()Z", "GetIsWebFlowToolbarVisibleHandler")]
			get {
				// Getter key with a boolean result.
				const string __id = "isWebFlowToolbarVisible.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isKeepMeLogin.
		/// </summary>
		static Delegate? cb_isKeepMeLogin;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the KeepMeLogin getter's Register attribute.
		/// </summary>
		static Delegate GetIsKeepMeLoginHandler ()
		{
			// Created once.
			if (cb_isKeepMeLogin == null)
				cb_isKeepMeLogin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsKeepMeLogin);
			// Returns the cached delegate.
			return cb_isKeepMeLogin;
		}

		/// <summary>
		/// Java-to-C# entry for isKeepMeLogin.
		/// </summary>
		static bool n_IsKeepMeLogin (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.KeepMeLogin;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setKeepMeLogin.
		/// </summary>
		static Delegate? cb_setKeepMeLogin_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the KeepMeLogin setter's Register attribute.
		/// </summary>
		static Delegate GetSetKeepMeLogin_ZHandler ()
		{
			// Created once.
			if (cb_setKeepMeLogin_Z == null)
				cb_setKeepMeLogin_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetKeepMeLogin_Z);
			// Returns the cached delegate.
			return cb_setKeepMeLogin_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetKeepMeLogin_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.KeepMeLogin = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag held by the Java object.
		/// </summary>
		public virtual unsafe bool KeepMeLogin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isKeepMeLogin' and count(parameter)=0]"
			[Register ("isKeepMeLogin", "()Z", "GetIsKeepMeLoginHandler")]
			get {
				// Getter key.
				const string __id = "isKeepMeLogin.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setKeepMeLogin' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setKeepMeLogin", "(Z)V", "GetSetKeepMeLogin_ZHandler")]
			set {
				// Setter key.
				const string __id = "setKeepMeLogin.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setKeepMeLogin.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getLanguage, which returns an int.
		/// </summary>
		static Delegate? cb_getLanguage;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Language getter's Register attribute.
		/// </summary>
		static Delegate GetGetLanguageHandler ()
		{
			// _JniMarshal_PP_I returns a 32-bit JNI int.
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLanguage);
			// Returns the cached delegate.
			return cb_getLanguage;
		}

		/// <summary>
		/// Returns a C# int, matching Java's 32-bit int.
		/// </summary>
		static int n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the number.
			return __this.Language;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setLanguage(int).
		/// </summary>
		static Delegate? cb_setLanguage_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Language setter's Register attribute.
		/// </summary>
		static Delegate GetSetLanguage_IHandler ()
		{
			// _JniMarshal_PPI_V takes one int and returns nothing.
			if (cb_setLanguage_I == null)
				cb_setLanguage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLanguage_I);
			// Returns the cached delegate.
			return cb_setLanguage_I;
		}

		/// <summary>
		/// p0 is the int passed from Java.
		/// </summary>
		static void n_SetLanguage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.Language = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int, not a string or enum; what each number means is defined by the Java side, and
		/// this binding passes it through unchanged.
		/// </summary>
		public virtual unsafe int Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getLanguage' and count(parameter)=0]"
			[Register ("getLanguage", "()I", "GetGetLanguageHandler")]
			get {
				// ()I: no arguments, int result.
				const string __id = "getLanguage.()I";
				try {
					// Reads the 32-bit result.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLanguage", "(I)V", "GetSetLanguage_IHandler")]
			set {
				// (I)V: one int argument.
				const string __id = "setLanguage.(I)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the int.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setLanguage.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isLifeCycleEventsEnabled.
		/// </summary>
		static Delegate? cb_isLifeCycleEventsEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the LifeCycleEventsEnabled getter's Register attribute.
		/// </summary>
		static Delegate GetIsLifeCycleEventsEnabledHandler ()
		{
			// Created once.
			if (cb_isLifeCycleEventsEnabled == null)
				cb_isLifeCycleEventsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLifeCycleEventsEnabled);
			// Returns the cached delegate.
			return cb_isLifeCycleEventsEnabled;
		}

		/// <summary>
		/// Java-to-C# entry for isLifeCycleEventsEnabled.
		/// </summary>
		static bool n_IsLifeCycleEventsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.LifeCycleEventsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setLifeCycleEventsEnabled.
		/// </summary>
		static Delegate? cb_setLifeCycleEventsEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the LifeCycleEventsEnabled setter's Register attribute.
		/// </summary>
		static Delegate GetSetLifeCycleEventsEnabled_ZHandler ()
		{
			// Created once.
			if (cb_setLifeCycleEventsEnabled_Z == null)
				cb_setLifeCycleEventsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLifeCycleEventsEnabled_Z);
			// Returns the cached delegate.
			return cb_setLifeCycleEventsEnabled_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetLifeCycleEventsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.LifeCycleEventsEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag on the Java object.
		/// </summary>
		public virtual unsafe bool LifeCycleEventsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isLifeCycleEventsEnabled' and count(parameter)=0]"
			[Register ("isLifeCycleEventsEnabled", "()Z", "GetIsLifeCycleEventsEnabledHandler")]
			get {
				// Getter key.
				const string __id = "isLifeCycleEventsEnabled.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setLifeCycleEventsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLifeCycleEventsEnabled", "(Z)V", "GetSetLifeCycleEventsEnabled_ZHandler")]
			set {
				// Setter key.
				const string __id = "setLifeCycleEventsEnabled.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setLifeCycleEventsEnabled.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getLogin, which returns a LoginState object.
		/// </summary>
		static Delegate? cb_getLogin;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Login getter's Register attribute.
		/// </summary>
		static Delegate GetGetLoginHandler ()
		{
			// Created once.
			if (cb_getLogin == null)
				cb_getLogin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogin);
			// Returns the cached delegate.
			return cb_getLogin;
		}

		/// <summary>
		/// Returns the LoginState to Java as a reference.
		/// </summary>
		static IntPtr n_GetLogin (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Login);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setLogin(LoginState).
		/// </summary>
		static Delegate? cb_setLogin_Lcom_talvozo_commonssdk_models_LoginState_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Login setter's Register attribute.
		/// </summary>
		static Delegate GetSetLogin_Lcom_talvozo_commonssdk_models_LoginState_Handler ()
		{
			// Created once.
			if (cb_setLogin_Lcom_talvozo_commonssdk_models_LoginState_ == null)
				cb_setLogin_Lcom_talvozo_commonssdk_models_LoginState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogin_Lcom_talvozo_commonssdk_models_LoginState_);
			// Returns the cached delegate.
			return cb_setLogin_Lcom_talvozo_commonssdk_models_LoginState_;
		}

		/// <summary>
		/// Receives Java's LoginState reference.
		/// </summary>
		static void n_SetLogin_Lcom_talvozo_commonssdk_models_LoginState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup for the target object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets or creates the LoginState peer without taking over Java's reference.
			global::Com.Talvozo.Commonssdk.Models.LoginState? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.LoginState> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.Login = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The C# name is Login, while the Java type is LoginState, so the property holds an object
		/// and not a flag.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.LoginState? Login {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getLogin' and count(parameter)=0]"
			[Register ("getLogin", "()Lcom/talvozo/commonssdk/models/LoginState;", "GetGetLoginHandler")]
			get {
				// Getter key with the LoginState return type.
				const string __id = "getLogin.()Lcom/talvozo/commonssdk/models/LoginState;";
				try {
					// Wraps the returned reference in a LoginState peer, which takes it over.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.LoginState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setLogin' and count(parameter)=1 and parameter[1][@type='com.talvozo.commonssdk.models.LoginState']]"
			[Register ("setLogin", "(Lcom/talvozo/commonssdk/models/LoginState;)V", "GetSetLogin_Lcom_talvozo_commonssdk_models_LoginState_Handler")]
			set {
				// Setter key with one LoginState argument.
				const string __id = "setLogin.(Lcom/talvozo/commonssdk/models/LoginState;)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the peer's handle directly, or a Java null for a null value, so no
					// local reference is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls Java's setLogin.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive through the Java call so its handle stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getNotMeAccessToken.
		/// </summary>
		static Delegate? cb_getNotMeAccessToken;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeAccessToken getter's Register attribute.
		/// </summary>
		static Delegate GetGetNotMeAccessTokenHandler ()
		{
			// Created once.
			if (cb_getNotMeAccessToken == null)
				cb_getNotMeAccessToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotMeAccessToken);
			// Returns the cached delegate.
			return cb_getNotMeAccessToken;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetNotMeAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for the Java caller.
			return JNIEnv.NewString (__this.NotMeAccessToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setNotMeAccessToken(String).
		/// </summary>
		static Delegate? cb_setNotMeAccessToken_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeAccessToken setter's Register attribute.
		/// </summary>
		static Delegate GetSetNotMeAccessToken_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setNotMeAccessToken_Ljava_lang_String_ == null)
				cb_setNotMeAccessToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotMeAccessToken_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setNotMeAccessToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetNotMeAccessToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text; Java keeps its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.NotMeAccessToken = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string, unlike AccessToken above, which is a bool.
		/// </summary>
		public virtual unsafe string? NotMeAccessToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getNotMeAccessToken' and count(parameter)=0]"
			[Register ("getNotMeAccessToken", "()Ljava/lang/String;", "GetGetNotMeAccessTokenHandler")]
			get {
				// Getter key with a String result.
				const string __id = "getNotMeAccessToken.()Ljava/lang/String;";
				try {
					// Converts and releases the returned reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setNotMeAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotMeAccessToken", "(Ljava/lang/String;)V", "GetSetNotMeAccessToken_Ljava_lang_String_Handler")]
			set {
				// Setter key with a String argument.
				const string __id = "setNotMeAccessToken.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setNotMeAccessToken.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getNotMeSessionId.
		/// </summary>
		static Delegate? cb_getNotMeSessionId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeSessionId getter's Register attribute.
		/// </summary>
		static Delegate GetGetNotMeSessionIdHandler ()
		{
			// Created once.
			if (cb_getNotMeSessionId == null)
				cb_getNotMeSessionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotMeSessionId);
			// Returns the cached delegate.
			return cb_getNotMeSessionId;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetNotMeSessionId (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference handed to Java.
			return JNIEnv.NewString (__this.NotMeSessionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setNotMeSessionId(String).
		/// </summary>
		static Delegate? cb_setNotMeSessionId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeSessionId setter's Register attribute.
		/// </summary>
		static Delegate GetSetNotMeSessionId_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setNotMeSessionId_Ljava_lang_String_ == null)
				cb_setNotMeSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotMeSessionId_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setNotMeSessionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetNotMeSessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text without ownership transfer.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.NotMeSessionId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String held by the Java object.
		/// </summary>
		public virtual unsafe string? NotMeSessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getNotMeSessionId' and count(parameter)=0]"
			[Register ("getNotMeSessionId", "()Ljava/lang/String;", "GetGetNotMeSessionIdHandler")]
			get {
				// Getter key.
				const string __id = "getNotMeSessionId.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setNotMeSessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotMeSessionId", "(Ljava/lang/String;)V", "GetSetNotMeSessionId_Ljava_lang_String_Handler")]
			set {
				// Setter key.
				const string __id = "setNotMeSessionId.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setNotMeSessionId.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getNotMeSessionTtl, which returns a String, not a number.
		/// </summary>
		static Delegate? cb_getNotMeSessionTtl;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeSessionTtl getter's Register attribute.
		/// </summary>
		static Delegate GetGetNotMeSessionTtlHandler ()
		{
			// Created once.
			if (cb_getNotMeSessionTtl == null)
				cb_getNotMeSessionTtl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotMeSessionTtl);
			// Returns the cached delegate.
			return cb_getNotMeSessionTtl;
		}

		/// <summary>
		/// Returns the value to Java as a string.
		/// </summary>
		static IntPtr n_GetNotMeSessionTtl (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for the Java caller.
			return JNIEnv.NewString (__this.NotMeSessionTtl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setNotMeSessionTtl(String).
		/// </summary>
		static Delegate? cb_setNotMeSessionTtl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeSessionTtl setter's Register attribute.
		/// </summary>
		static Delegate GetSetNotMeSessionTtl_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setNotMeSessionTtl_Ljava_lang_String_ == null)
				cb_setNotMeSessionTtl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotMeSessionTtl_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setNotMeSessionTtl_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetNotMeSessionTtl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.NotMeSessionTtl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as a string, unlike PopTokenTTL, which is a long, so no numeric conversion or
		/// validation happens in this binding.
		/// </summary>
		public virtual unsafe string? NotMeSessionTtl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getNotMeSessionTtl' and count(parameter)=0]"
			[Register ("getNotMeSessionTtl", "()Ljava/lang/String;", "GetGetNotMeSessionTtlHandler")]
			get {
				// Getter key with a String result.
				const string __id = "getNotMeSessionTtl.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setNotMeSessionTtl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotMeSessionTtl", "(Ljava/lang/String;)V", "GetSetNotMeSessionTtl_Ljava_lang_String_Handler")]
			set {
				// Setter key with a String argument.
				const string __id = "setNotMeSessionTtl.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setNotMeSessionTtl.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getNotMeUUID.
		/// </summary>
		static Delegate? cb_getNotMeUUID;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeUUID getter's Register attribute.
		/// </summary>
		static Delegate GetGetNotMeUUIDHandler ()
		{
			// Created once.
			if (cb_getNotMeUUID == null)
				cb_getNotMeUUID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotMeUUID);
			// Returns the cached delegate.
			return cb_getNotMeUUID;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetNotMeUUID (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for Java.
			return JNIEnv.NewString (__this.NotMeUUID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setNotMeUUID(String).
		/// </summary>
		static Delegate? cb_setNotMeUUID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeUUID setter's Register attribute.
		/// </summary>
		static Delegate GetSetNotMeUUID_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setNotMeUUID_Ljava_lang_String_ == null)
				cb_setNotMeUUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotMeUUID_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setNotMeUUID_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetNotMeUUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.NotMeUUID = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain string rather than a Guid, so any text is accepted and passed through unchecked.
		/// </summary>
		public virtual unsafe string? NotMeUUID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getNotMeUUID' and count(parameter)=0]"
			[Register ("getNotMeUUID", "()Ljava/lang/String;", "GetGetNotMeUUIDHandler")]
			get {
				// Getter key.
				const string __id = "getNotMeUUID.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setNotMeUUID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotMeUUID", "(Ljava/lang/String;)V", "GetSetNotMeUUID_Ljava_lang_String_Handler")]
			set {
				// Setter key.
				const string __id = "setNotMeUUID.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setNotMeUUID.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isNotMeUser.
		/// </summary>
		static Delegate? cb_isNotMeUser;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeUser getter's Register attribute.
		/// </summary>
		static Delegate GetIsNotMeUserHandler ()
		{
			// Created once.
			if (cb_isNotMeUser == null)
				cb_isNotMeUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNotMeUser);
			// Returns the cached delegate.
			return cb_isNotMeUser;
		}

		/// <summary>
		/// Java-to-C# entry for isNotMeUser.
		/// </summary>
		static bool n_IsNotMeUser (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.NotMeUser;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setNotMeUser.
		/// </summary>
		static Delegate? cb_setNotMeUser_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeUser setter's Register attribute.
		/// </summary>
		static Delegate GetSetNotMeUser_ZHandler ()
		{
			// Created once.
			if (cb_setNotMeUser_Z == null)
				cb_setNotMeUser_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNotMeUser_Z);
			// Returns the cached delegate.
			return cb_setNotMeUser_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetNotMeUser_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.NotMeUser = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag; NotMeUserId below is a separate string.
		/// </summary>
		public virtual unsafe bool NotMeUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isNotMeUser' and count(parameter)=0]"
			[Register ("isNotMeUser", "()Z", "GetIsNotMeUserHandler")]
			get {
				// Getter key.
				const string __id = "isNotMeUser.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setNotMeUser' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setNotMeUser", "(Z)V", "GetSetNotMeUser_ZHandler")]
			set {
				// Setter key.
				const string __id = "setNotMeUser.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setNotMeUser.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getNotMeUserId.
		/// </summary>
		static Delegate? cb_getNotMeUserId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeUserId getter's Register attribute.
		/// </summary>
		static Delegate GetGetNotMeUserIdHandler ()
		{
			// Created once.
			if (cb_getNotMeUserId == null)
				cb_getNotMeUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotMeUserId);
			// Returns the cached delegate.
			return cb_getNotMeUserId;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetNotMeUserId (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for Java.
			return JNIEnv.NewString (__this.NotMeUserId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setNotMeUserId(String).
		/// </summary>
		static Delegate? cb_setNotMeUserId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the NotMeUserId setter's Register attribute.
		/// </summary>
		static Delegate GetSetNotMeUserId_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setNotMeUserId_Ljava_lang_String_ == null)
				cb_setNotMeUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotMeUserId_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setNotMeUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetNotMeUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.NotMeUserId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String held by the Java object.
		/// </summary>
		public virtual unsafe string? NotMeUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getNotMeUserId' and count(parameter)=0]"
			[Register ("getNotMeUserId", "()Ljava/lang/String;", "GetGetNotMeUserIdHandler")]
			get {
				// Getter key.
				const string __id = "getNotMeUserId.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setNotMeUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotMeUserId", "(Ljava/lang/String;)V", "GetSetNotMeUserId_Ljava_lang_String_Handler")]
			set {
				// Setter key.
				const string __id = "setNotMeUserId.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setNotMeUserId.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getOauthParams, which returns a Map.
		/// </summary>
		static Delegate? cb_getOauthParams;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the OauthParams getter's Register attribute.
		/// </summary>
		static Delegate GetGetOauthParamsHandler ()
		{
			// Created once; the result is an object reference.
			if (cb_getOauthParams == null)
				cb_getOauthParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOauthParams);
			// Returns the cached delegate.
			return cb_getOauthParams;
		}

		/// <summary>
		/// Returns the map to Java as a reference.
		/// </summary>
		static IntPtr n_GetOauthParams (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the C# dictionary into a local reference to a Java Map for the Java caller,
			// typed with string keys and values.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.OauthParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setOauthParams(Map).
		/// </summary>
		static Delegate? cb_setOauthParams_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the OauthParams setter's Register attribute.
		/// </summary>
		static Delegate GetSetOauthParams_Ljava_util_Map_Handler ()
		{
			// Created once.
			if (cb_setOauthParams_Ljava_util_Map_ == null)
				cb_setOauthParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOauthParams_Ljava_util_Map_);
			// Returns the cached delegate.
			return cb_setOauthParams_Ljava_util_Map_;
		}

		/// <summary>
		/// Receives Java's Map reference.
		/// </summary>
		static void n_SetOauthParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the Java map as a generic IDictionary of strings without taking over the
			// caller's reference.
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.OauthParams = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Generic string-to-string dictionary; the Java signature erases the type arguments to
		/// plain Map, so the string typing is applied on the C# side only.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? OauthParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getOauthParams' and count(parameter)=0]"
			[Register ("getOauthParams", "()Ljava/util/Map;", "GetGetOauthParamsHandler")]
			get {
				// ()Ljava/util/Map; shows the erased return type; the generic types come from the
				// Metadata.xml reference above.
				const string __id = "getOauthParams.()Ljava/util/Map;";
				try {
					// Wraps the returned Map reference as a generic dictionary that takes over the
					// reference.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setOauthParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setOauthParams", "(Ljava/util/Map;)V", "GetSetOauthParams_Ljava_util_Map_Handler")]
			set {
				// Setter key with one Map argument.
				const string __id = "setOauthParams.(Ljava/util/Map;)V";
				// Produces a local Java Map reference for the dictionary before the try, so the
				// finally block always has a reference to delete.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the map reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setOauthParams.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference made by ToLocalJniHandle.
					JNIEnv.DeleteLocalRef (native_value);
					// Also keeps value alive until this point, so a Java-backed dictionary cannot
					// be finalized while Java is still reading it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getPopTokenTTL, which returns a long.
		/// </summary>
		static Delegate? cb_getPopTokenTTL;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the PopTokenTTL getter's Register attribute.
		/// </summary>
		static Delegate GetGetPopTokenTTLHandler ()
		{
			// Created once; returns a 64-bit JNI long.
			if (cb_getPopTokenTTL == null)
				cb_getPopTokenTTL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPopTokenTTL);
			// Returns the cached delegate.
			return cb_getPopTokenTTL;
		}

		/// <summary>
		/// Returns a C# long to Java.
		/// </summary>
		static long n_GetPopTokenTTL (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.PopTokenTTL;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setPopTokenTTL(long).
		/// </summary>
		static Delegate? cb_setPopTokenTTL_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the PopTokenTTL setter's Register attribute.
		/// </summary>
		static Delegate GetSetPopTokenTTL_JHandler ()
		{
			// Created once.
			if (cb_setPopTokenTTL_J == null)
				cb_setPopTokenTTL_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPopTokenTTL_J);
			// Returns the cached delegate.
			return cb_setPopTokenTTL_J;
		}

		/// <summary>
		/// Receives the 64-bit value from Java.
		/// </summary>
		static void n_SetPopTokenTTL_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.PopTokenTTL = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit value with no unit attached in this binding; whatever Java stores is returned
		/// unchanged.
		/// </summary>
		public virtual unsafe long PopTokenTTL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getPopTokenTTL' and count(parameter)=0]"
			[Register ("getPopTokenTTL", "()J", "GetGetPopTokenTTLHandler")]
			get {
				// ()J getter key.
				const string __id = "getPopTokenTTL.()J";
				try {
					// Reads the 64-bit result.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setPopTokenTTL' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setPopTokenTTL", "(J)V", "GetSetPopTokenTTL_JHandler")]
			set {
				// (J)V setter key.
				const string __id = "setPopTokenTTL.(J)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the long.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setPopTokenTTL.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isRnRConfigTextHint.
		/// </summary>
		static Delegate? cb_isRnRConfigTextHint;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the RnRConfigTextHint getter's Register attribute.
		/// </summary>
		static Delegate GetIsRnRConfigTextHintHandler ()
		{
			// Created once.
			if (cb_isRnRConfigTextHint == null)
				cb_isRnRConfigTextHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRnRConfigTextHint);
			// Returns the cached delegate.
			return cb_isRnRConfigTextHint;
		}

		/// <summary>
		/// Java-to-C# entry for isRnRConfigTextHint.
		/// </summary>
		static bool n_IsRnRConfigTextHint (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.RnRConfigTextHint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setRnRConfigTextHint.
		/// </summary>
		static Delegate? cb_setRnRConfigTextHint_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the RnRConfigTextHint setter's Register attribute.
		/// </summary>
		static Delegate GetSetRnRConfigTextHint_ZHandler ()
		{
			// Created once.
			if (cb_setRnRConfigTextHint_Z == null)
				cb_setRnRConfigTextHint_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRnRConfigTextHint_Z);
			// Returns the cached delegate.
			return cb_setRnRConfigTextHint_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetRnRConfigTextHint_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.RnRConfigTextHint = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag despite the TextHint name, as the ()Z and (Z)V signatures show.
		/// </summary>
		public virtual unsafe bool RnRConfigTextHint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isRnRConfigTextHint' and count(parameter)=0]"
			[Register ("isRnRConfigTextHint", "()Z", "GetIsRnRConfigTextHintHandler")]
			get {
				// Getter key.
				const string __id = "isRnRConfigTextHint.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setRnRConfigTextHint' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRnRConfigTextHint", "(Z)V", "GetSetRnRConfigTextHint_ZHandler")]
			set {
				// Setter key.
				const string __id = "setRnRConfigTextHint.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setRnRConfigTextHint.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getSdkVersion.
		/// </summary>
		static Delegate? cb_getSdkVersion;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the SdkVersion getter's Register attribute.
		/// </summary>
		static Delegate GetGetSdkVersionHandler ()
		{
			// Created once.
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkVersion);
			// Returns the cached delegate.
			return cb_getSdkVersion;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for Java.
			return JNIEnv.NewString (__this.SdkVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setSdkVersion(String).
		/// </summary>
		static Delegate? cb_setSdkVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the SdkVersion setter's Register attribute.
		/// </summary>
		static Delegate GetSetSdkVersion_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setSdkVersion_Ljava_lang_String_ == null)
				cb_setSdkVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSdkVersion_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setSdkVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetSdkVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.SdkVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String stored and returned by the Java object; the binding does not parse it.
		/// </summary>
		public virtual unsafe string? SdkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getSdkVersion' and count(parameter)=0]"
			[Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler")]
			get {
				// Getter key.
				const string __id = "getSdkVersion.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setSdkVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSdkVersion", "(Ljava/lang/String;)V", "GetSetSdkVersion_Ljava_lang_String_Handler")]
			set {
				// Setter key.
				const string __id = "setSdkVersion.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setSdkVersion.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isShouldDeleteCookies.
		/// </summary>
		static Delegate? cb_isShouldDeleteCookies;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ShouldDeleteCookies getter's Register attribute.
		/// </summary>
		static Delegate GetIsShouldDeleteCookiesHandler ()
		{
			// Created once.
			if (cb_isShouldDeleteCookies == null)
				cb_isShouldDeleteCookies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShouldDeleteCookies);
			// Returns the cached delegate.
			return cb_isShouldDeleteCookies;
		}

		/// <summary>
		/// Java-to-C# entry for isShouldDeleteCookies.
		/// </summary>
		static bool n_IsShouldDeleteCookies (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.ShouldDeleteCookies;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setShouldDeleteCookies.
		/// </summary>
		static Delegate? cb_setShouldDeleteCookies_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ShouldDeleteCookies setter's Register attribute.
		/// </summary>
		static Delegate GetSetShouldDeleteCookies_ZHandler ()
		{
			// Created once.
			if (cb_setShouldDeleteCookies_Z == null)
				cb_setShouldDeleteCookies_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldDeleteCookies_Z);
			// Returns the cached delegate.
			return cb_setShouldDeleteCookies_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetShouldDeleteCookies_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.ShouldDeleteCookies = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A stored flag only; setting it calls the Java setter and deletes nothing by itself in
		/// this code.
		/// </summary>
		public virtual unsafe bool ShouldDeleteCookies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isShouldDeleteCookies' and count(parameter)=0]"
			[Register ("isShouldDeleteCookies", "()Z", "GetIsShouldDeleteCookiesHandler")]
			get {
				// Getter key.
				const string __id = "isShouldDeleteCookies.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setShouldDeleteCookies' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldDeleteCookies", "(Z)V", "GetSetShouldDeleteCookies_ZHandler")]
			set {
				// Setter key.
				const string __id = "setShouldDeleteCookies.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setShouldDeleteCookies.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isSilentLogin.
		/// </summary>
		static Delegate? cb_isSilentLogin;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the SilentLogin getter's Register attribute.
		/// </summary>
		static Delegate GetIsSilentLoginHandler ()
		{
			// Created once.
			if (cb_isSilentLogin == null)
				cb_isSilentLogin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSilentLogin);
			// Returns the cached delegate.
			return cb_isSilentLogin;
		}

		/// <summary>
		/// Java-to-C# entry for isSilentLogin.
		/// </summary>
		static bool n_IsSilentLogin (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.SilentLogin;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setSilentLogin.
		/// </summary>
		static Delegate? cb_setSilentLogin_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the SilentLogin setter's Register attribute.
		/// </summary>
		static Delegate GetSetSilentLogin_ZHandler ()
		{
			// Created once.
			if (cb_setSilentLogin_Z == null)
				cb_setSilentLogin_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSilentLogin_Z);
			// Returns the cached delegate.
			return cb_setSilentLogin_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetSilentLogin_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.SilentLogin = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag on the Java object.
		/// </summary>
		public virtual unsafe bool SilentLogin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isSilentLogin' and count(parameter)=0]"
			[Register ("isSilentLogin", "()Z", "GetIsSilentLoginHandler")]
			get {
				// Getter key.
				const string __id = "isSilentLogin.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setSilentLogin' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSilentLogin", "(Z)V", "GetSetSilentLogin_ZHandler")]
			set {
				// Setter key.
				const string __id = "setSilentLogin.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setSilentLogin.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getStoredDatRemReport.
		/// </summary>
		static Delegate? cb_getStoredDatRemReport;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the StoredDatRemReport getter's Register attribute.
		/// </summary>
		static Delegate GetGetStoredDatRemReportHandler ()
		{
			// Created once.
			if (cb_getStoredDatRemReport == null)
				cb_getStoredDatRemReport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoredDatRemReport);
			// Returns the cached delegate.
			return cb_getStoredDatRemReport;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetStoredDatRemReport (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for Java.
			return JNIEnv.NewString (__this.StoredDatRemReport);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setStoredDatRemReport(String).
		/// </summary>
		static Delegate? cb_setStoredDatRemReport_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the StoredDatRemReport setter's Register attribute.
		/// </summary>
		static Delegate GetSetStoredDatRemReport_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setStoredDatRemReport_Ljava_lang_String_ == null)
				cb_setStoredDatRemReport_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoredDatRemReport_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setStoredDatRemReport_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetStoredDatRemReport_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.StoredDatRemReport = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String held by the Java object; any structure in it is left to the callers.
		/// </summary>
		public virtual unsafe string? StoredDatRemReport {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getStoredDatRemReport' and count(parameter)=0]"
			[Register ("getStoredDatRemReport", "()Ljava/lang/String;", "GetGetStoredDatRemReportHandler")]
			get {
				// Getter key.
				const string __id = "getStoredDatRemReport.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setStoredDatRemReport' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setStoredDatRemReport", "(Ljava/lang/String;)V", "GetSetStoredDatRemReport_Ljava_lang_String_Handler")]
			set {
				// Setter key.
				const string __id = "setStoredDatRemReport.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setStoredDatRemReport.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getTransId.
		/// </summary>
		static Delegate? cb_getTransId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the TransId getter's Register attribute.
		/// </summary>
		static Delegate GetGetTransIdHandler ()
		{
			// Created once.
			if (cb_getTransId == null)
				cb_getTransId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransId);
			// Returns the cached delegate.
			return cb_getTransId;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetTransId (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for Java.
			return JNIEnv.NewString (__this.TransId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setTransId(String).
		/// </summary>
		static Delegate? cb_setTransId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the TransId setter's Register attribute.
		/// </summary>
		static Delegate GetSetTransId_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setTransId_Ljava_lang_String_ == null)
				cb_setTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransId_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setTransId_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.TransId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String held by the Java object.
		/// </summary>
		public virtual unsafe string? TransId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getTransId' and count(parameter)=0]"
			[Register ("getTransId", "()Ljava/lang/String;", "GetGetTransIdHandler")]
			get {
				// Getter key.
				const string __id = "getTransId.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setTransId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTransId", "(Ljava/lang/String;)V", "GetSetTransId_Ljava_lang_String_Handler")]
			set {
				// Setter key.
				const string __id = "setTransId.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setTransId.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isTurnSpinnerOff.
		/// </summary>
		static Delegate? cb_isTurnSpinnerOff;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the TurnSpinnerOff getter's Register attribute.
		/// </summary>
		static Delegate GetIsTurnSpinnerOffHandler ()
		{
			// Created once.
			if (cb_isTurnSpinnerOff == null)
				cb_isTurnSpinnerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTurnSpinnerOff);
			// Returns the cached delegate.
			return cb_isTurnSpinnerOff;
		}

		/// <summary>
		/// Java-to-C# entry for isTurnSpinnerOff.
		/// </summary>
		static bool n_IsTurnSpinnerOff (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.TurnSpinnerOff;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setTurnSpinnerOff.
		/// </summary>
		static Delegate? cb_setTurnSpinnerOff_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the TurnSpinnerOff setter's Register attribute.
		/// </summary>
		static Delegate GetSetTurnSpinnerOff_ZHandler ()
		{
			// Created once.
			if (cb_setTurnSpinnerOff_Z == null)
				cb_setTurnSpinnerOff_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTurnSpinnerOff_Z);
			// Returns the cached delegate.
			return cb_setTurnSpinnerOff_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetTurnSpinnerOff_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.TurnSpinnerOff = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag on the Java object.
		/// </summary>
		public virtual unsafe bool TurnSpinnerOff {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isTurnSpinnerOff' and count(parameter)=0]"
			[Register ("isTurnSpinnerOff", "()Z", "GetIsTurnSpinnerOffHandler")]
			get {
				// Getter key.
				const string __id = "isTurnSpinnerOff.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setTurnSpinnerOff' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTurnSpinnerOff", "(Z)V", "GetSetTurnSpinnerOff_ZHandler")]
			set {
				// Setter key.
				const string __id = "setTurnSpinnerOff.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setTurnSpinnerOff.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getUserId.
		/// </summary>
		static Delegate? cb_getUserId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the UserId getter's Register attribute.
		/// </summary>
		static Delegate GetGetUserIdHandler ()
		{
			// Created once.
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserId);
			// Returns the cached delegate.
			return cb_getUserId;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for Java.
			return JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setUserId(String).
		/// </summary>
		static Delegate? cb_setUserId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the UserId setter's Register attribute.
		/// </summary>
		static Delegate GetSetUserId_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setUserId_Ljava_lang_String_ == null)
				cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserId_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.UserId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String held by the Java object, separate from NotMeUserId.
		/// </summary>
		public virtual unsafe string? UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getUserId' and count(parameter)=0]"
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				// Getter key.
				const string __id = "getUserId.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserId", "(Ljava/lang/String;)V", "GetSetUserId_Ljava_lang_String_Handler")]
			set {
				// Setter key.
				const string __id = "setUserId.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setUserId.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getWebFlowToolbarCloseIcon, which returns an int.
		/// </summary>
		static Delegate? cb_getWebFlowToolbarCloseIcon;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebFlowToolbarCloseIcon getter's Register attribute.
		/// </summary>
		static Delegate GetGetWebFlowToolbarCloseIconHandler ()
		{
			// Created once; returns a 32-bit JNI int.
			if (cb_getWebFlowToolbarCloseIcon == null)
				cb_getWebFlowToolbarCloseIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWebFlowToolbarCloseIcon);
			// Returns the cached delegate.
			return cb_getWebFlowToolbarCloseIcon;
		}

		/// <summary>
		/// Returns the int to Java.
		/// </summary>
		static int n_GetWebFlowToolbarCloseIcon (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the number.
			return __this.WebFlowToolbarCloseIcon;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setWebFlowToolbarCloseIcon(int).
		/// </summary>
		static Delegate? cb_setWebFlowToolbarCloseIcon_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebFlowToolbarCloseIcon setter's Register attribute.
		/// </summary>
		static Delegate GetSetWebFlowToolbarCloseIcon_IHandler ()
		{
			// Created once.
			if (cb_setWebFlowToolbarCloseIcon_I == null)
				cb_setWebFlowToolbarCloseIcon_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWebFlowToolbarCloseIcon_I);
			// Returns the cached delegate.
			return cb_setWebFlowToolbarCloseIcon_I;
		}

		/// <summary>
		/// Receives the int from Java.
		/// </summary>
		static void n_SetWebFlowToolbarCloseIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.WebFlowToolbarCloseIcon = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Held as an int, not an image object; the binding passes the number through as given.
		/// </summary>
		public virtual unsafe int WebFlowToolbarCloseIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getWebFlowToolbarCloseIcon' and count(parameter)=0]"
			[Register ("getWebFlowToolbarCloseIcon", "()I", "GetGetWebFlowToolbarCloseIconHandler")]
			get {
				const string __id = "getWebFlowToolbarCloseIcon.()I";
				try {
					// Reads the 32-bit result.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setWebFlowToolbarCloseIcon' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWebFlowToolbarCloseIcon", "(I)V", "GetSetWebFlowToolbarCloseIcon_IHandler")]
			set {
				// (I)V setter key.
				const string __id = "setWebFlowToolbarCloseIcon.(I)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the int.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setWebFlowToolbarCloseIcon.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isWebFlowToolbarCloseIconClicked.
		/// </summary>
		static Delegate? cb_isWebFlowToolbarCloseIconClicked;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebFlowToolbarCloseIconClicked getter's Register attribute.
		/// </summary>
		static Delegate GetIsWebFlowToolbarCloseIconClickedHandler ()
		{
			// Created once.
			if (cb_isWebFlowToolbarCloseIconClicked == null)
				cb_isWebFlowToolbarCloseIconClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWebFlowToolbarCloseIconClicked);
			// Returns the cached delegate.
			return cb_isWebFlowToolbarCloseIconClicked;
		}

		/// <summary>
		/// Java-to-C# entry for isWebFlowToolbarCloseIconClicked.
		/// </summary>
		static bool n_IsWebFlowToolbarCloseIconClicked (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.WebFlowToolbarCloseIconClicked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setWebFlowToolbarCloseIconClicked.
		/// </summary>
		static Delegate? cb_setWebFlowToolbarCloseIconClicked_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebFlowToolbarCloseIconClicked setter's Register attribute.
		/// </summary>
		static Delegate GetSetWebFlowToolbarCloseIconClicked_ZHandler ()
		{
			// Created once.
			if (cb_setWebFlowToolbarCloseIconClicked_Z == null)
				cb_setWebFlowToolbarCloseIconClicked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWebFlowToolbarCloseIconClicked_Z);
			// Returns the cached delegate.
			return cb_setWebFlowToolbarCloseIconClicked_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetWebFlowToolbarCloseIconClicked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.WebFlowToolbarCloseIconClicked = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag stored by the Java object.
		/// </summary>
		public virtual unsafe bool WebFlowToolbarCloseIconClicked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isWebFlowToolbarCloseIconClicked' and count(parameter)=0]"
			[Register ("isWebFlowToolbarCloseIconClicked", "()Z", "GetIsWebFlowToolbarCloseIconClickedHandler")]
			get {
				// Getter key.
				const string __id = "isWebFlowToolbarCloseIconClicked.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setWebFlowToolbarCloseIconClicked' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setWebFlowToolbarCloseIconClicked", "(Z)V", "GetSetWebFlowToolbarCloseIconClicked_ZHandler")]
			set {
				// Setter key.
				const string __id = "setWebFlowToolbarCloseIconClicked.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setWebFlowToolbarCloseIconClicked.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getWebFlowToolbarColor, which returns an int.
		/// </summary>
		static Delegate? cb_getWebFlowToolbarColor;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebFlowToolbarColor getter's Register attribute.
		/// </summary>
		static Delegate GetGetWebFlowToolbarColorHandler ()
		{
			// Created once; returns a 32-bit JNI int.
			if (cb_getWebFlowToolbarColor == null)
				cb_getWebFlowToolbarColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWebFlowToolbarColor);
			// Returns the cached delegate.
			return cb_getWebFlowToolbarColor;
		}

		/// <summary>
		/// Returns the int to Java.
		/// </summary>
		static int n_GetWebFlowToolbarColor (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the number.
			return __this.WebFlowToolbarColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setWebFlowToolbarColor(int).
		/// </summary>
		static Delegate? cb_setWebFlowToolbarColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebFlowToolbarColor setter's Register attribute.
		/// </summary>
		static Delegate GetSetWebFlowToolbarColor_IHandler ()
		{
			// Created once.
			if (cb_setWebFlowToolbarColor_I == null)
				cb_setWebFlowToolbarColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWebFlowToolbarColor_I);
			// Returns the cached delegate.
			return cb_setWebFlowToolbarColor_I;
		}

		/// <summary>
		/// Receives the int from Java.
		/// </summary>
		static void n_SetWebFlowToolbarColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.WebFlowToolbarColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A signed 32-bit int; a value with the high bit set, such as 0xFF000000 read as an int,
		/// comes back negative in C#, and this binding does not change it.
		/// </summary>
		public virtual unsafe int WebFlowToolbarColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getWebFlowToolbarColor' and count(parameter)=0]"
			[Register ("getWebFlowToolbarColor", "()I", "GetGetWebFlowToolbarColorHandler")]
			get {
				const string __id = "getWebFlowToolbarColor.()I";
				try {
					// Reads the 32-bit result.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setWebFlowToolbarColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWebFlowToolbarColor", "(I)V", "GetSetWebFlowToolbarColor_IHandler")]
			set {
				// (I)V setter key.
				const string __id = "setWebFlowToolbarColor.(I)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the int.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setWebFlowToolbarColor.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isWebFlowToolbarCustomized.
		/// </summary>
		static Delegate? cb_isWebFlowToolbarCustomized;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebFlowToolbarCustomized getter's Register attribute.
		/// </summary>
		static Delegate GetIsWebFlowToolbarCustomizedHandler ()
		{
			// Created once.
			if (cb_isWebFlowToolbarCustomized == null)
				cb_isWebFlowToolbarCustomized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWebFlowToolbarCustomized);
			// Returns the cached delegate.
			return cb_isWebFlowToolbarCustomized;
		}

		/// <summary>
		/// Java-to-C# entry for isWebFlowToolbarCustomized.
		/// </summary>
		static bool n_IsWebFlowToolbarCustomized (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.WebFlowToolbarCustomized;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setWebFlowToolbarCustomized.
		/// </summary>
		static Delegate? cb_setWebFlowToolbarCustomized_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebFlowToolbarCustomized setter's Register attribute.
		/// </summary>
		static Delegate GetSetWebFlowToolbarCustomized_ZHandler ()
		{
			// Created once.
			if (cb_setWebFlowToolbarCustomized_Z == null)
				cb_setWebFlowToolbarCustomized_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWebFlowToolbarCustomized_Z);
			// Returns the cached delegate.
			return cb_setWebFlowToolbarCustomized_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetWebFlowToolbarCustomized_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.WebFlowToolbarCustomized = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag on the Java object; setting it does not change WebFlowToolbarColor or
		/// WebFlowToolbarCloseIcon in this code.
		/// </summary>
		public virtual unsafe bool WebFlowToolbarCustomized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isWebFlowToolbarCustomized' and count(parameter)=0]"
			[Register ("isWebFlowToolbarCustomized", "()Z", "GetIsWebFlowToolbarCustomizedHandler")]
			get {
				// Getter key.
				const string __id = "isWebFlowToolbarCustomized.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setWebFlowToolbarCustomized' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setWebFlowToolbarCustomized", "(Z)V", "GetSetWebFlowToolbarCustomized_ZHandler")]
			set {
				// Setter key.
				const string __id = "setWebFlowToolbarCustomized.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setWebFlowToolbarCustomized.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's isWebSession.
		/// </summary>
		static Delegate? cb_isWebSession;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebSession getter's Register attribute.
		/// </summary>
		static Delegate GetIsWebSessionHandler ()
		{
			// Created once.
			if (cb_isWebSession == null)
				cb_isWebSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWebSession);
			// Returns the cached delegate.
			return cb_isWebSession;
		}

		/// <summary>
		/// Java-to-C# entry for isWebSession.
		/// </summary>
		static bool n_IsWebSession (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual getter supplies the value.
			return __this.WebSession;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setWebSession.
		/// </summary>
		static Delegate? cb_setWebSession_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebSession setter's Register attribute.
		/// </summary>
		static Delegate GetSetWebSession_ZHandler ()
		{
			// Created once.
			if (cb_setWebSession_Z == null)
				cb_setWebSession_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWebSession_Z);
			// Returns the cached delegate.
			return cb_setWebSession_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetWebSession_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter.
			__this.WebSession = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag on the Java object.
		/// </summary>
		public virtual unsafe bool WebSession {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='isWebSession' and count(parameter)=0]"
			[Register ("isWebSession", "()Z", "GetIsWebSessionHandler")]
			get {
				// Getter key.
				const string __id = "isWebSession.()Z";
				try {
					// Virtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setWebSession' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setWebSession", "(Z)V", "GetSetWebSession_ZHandler")]
			set {
				// Setter key.
				const string __id = "setWebSession.(Z)V";
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool.
					__args [0] = new JniArgumentValue (value);
					// Calls Java's setWebSession.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getWebViewAction.
		/// </summary>
		static Delegate? cb_getWebViewAction;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebViewAction getter's Register attribute.
		/// </summary>
		static Delegate GetGetWebViewActionHandler ()
		{
			// Created once.
			if (cb_getWebViewAction == null)
				cb_getWebViewAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWebViewAction);
			// Returns the cached delegate.
			return cb_getWebViewAction;
		}

		/// <summary>
		/// Returns the string to Java.
		/// </summary>
		static IntPtr n_GetWebViewAction (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference for Java.
			return JNIEnv.NewString (__this.WebViewAction);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's setWebViewAction(String).
		/// </summary>
		static Delegate? cb_setWebViewAction_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the WebViewAction setter's Register attribute.
		/// </summary>
		static Delegate GetSetWebViewAction_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setWebViewAction_Ljava_lang_String_ == null)
				cb_setWebViewAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWebViewAction_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setWebViewAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string.
		/// </summary>
		static void n_SetWebViewAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the text.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.WebViewAction = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String held by the Java object; the binding does not check its value against any fixed
		/// set.
		/// </summary>
		public virtual unsafe string? WebViewAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='getWebViewAction' and count(parameter)=0]"
			[Register ("getWebViewAction", "()Ljava/lang/String;", "GetGetWebViewActionHandler")]
			get {
				// Getter key.
				const string __id = "getWebViewAction.()Ljava/lang/String;";
				try {
					// Converts and releases the result.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setWebViewAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setWebViewAction", "(Ljava/lang/String;)V", "GetSetWebViewAction_Ljava_lang_String_Handler")]
			set {
				// Setter key.
				const string __id = "setWebViewAction.(Ljava/lang/String;)V";
				// Builds the Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setWebViewAction.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's configServiceEnabled(ConfigService), a method that takes an
		/// argument, unlike the property getters above.
		/// </summary>
		static Delegate? cb_configServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ConfigServiceEnabled method's Register attribute.
		/// </summary>
		static Delegate GetConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Handler ()
		{
			// _JniMarshal_PPL_Z takes one object reference and returns a boolean.
			if (cb_configServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_ == null)
				cb_configServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_);
			// Returns the cached delegate.
			return cb_configServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_;
		}

		/// <summary>
		/// native_p0 is Java's reference to the ConfigService argument.
		/// </summary>
		static bool n_ConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Peer lookup for the target object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets or creates a ConfigService peer for the argument; a Java null arrives as a C#
			// null.
			global::Com.Talvozo.Commonssdk.Models.ConfigService? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override answers Java.
			return __this.ConfigServiceEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='configServiceEnabled' and count(parameter)=1 and parameter[1][@type='com.talvozo.commonssdk.models.ConfigService']]"
		[Register ("configServiceEnabled", "(Lcom/talvozo/commonssdk/models/ConfigService;)Z", "GetConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Handler")]
		public virtual unsafe bool ConfigServiceEnabled (global::Com.Talvozo.Commonssdk.Models.ConfigService? p0)
		{
			// The key takes a ConfigService and returns a boolean.
			const string __id = "configServiceEnabled.(Lcom/talvozo/commonssdk/models/ConfigService;)Z";
			try {
				// One slot for the object argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the argument's own handle, or a Java null when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns Java's boolean answer directly.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until the Java call has returned, so its handle stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java's setClearProgressSpinnerBackground.
		/// </summary>
		static Delegate? cb_setClearProgressSpinnerBackground_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the SetClearProgressSpinnerBackground method's Register attribute.
		/// </summary>
		static Delegate GetSetClearProgressSpinnerBackground_ZHandler ()
		{
			// Created once.
			if (cb_setClearProgressSpinnerBackground_Z == null)
				cb_setClearProgressSpinnerBackground_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetClearProgressSpinnerBackground_Z);
			// Returns the cached delegate.
			return cb_setClearProgressSpinnerBackground_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetClearProgressSpinnerBackground_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so an override handles the call.
			__this.SetClearProgressSpinnerBackground (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setClearProgressSpinnerBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setClearProgressSpinnerBackground", "(Z)V", "GetSetClearProgressSpinnerBackground_ZHandler")]
		public virtual unsafe void SetClearProgressSpinnerBackground (bool p0)
		{
			// (Z)V: one boolean, no result. Bound as a method, not a setter, because its name does
			// not pair with the getter IsSpinnerBackgroundClear.
			const string __id = "setClearProgressSpinnerBackground.(Z)V";
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Wraps the bool.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java's setClearProgressSpinnerBackground.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java's setConfigServiceEnabled(ConfigService, Boolean).
		/// </summary>
		static Delegate? cb_setConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the SetConfigServiceEnabled method's Register attribute.
		/// </summary>
		static Delegate GetSetConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Ljava_lang_Boolean_Handler ()
		{
			// _JniMarshal_PPLL_V takes two object references and returns nothing.
			if (cb_setConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Ljava_lang_Boolean_ == null)
				cb_setConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Ljava_lang_Boolean_);
			// Returns the cached delegate.
			return cb_setConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// native_p0 and native_p1 are the two Java argument references.
		/// </summary>
		static void n_SetConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the target object.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets or creates the ConfigService peer without taking over Java's reference.
			global::Com.Talvozo.Commonssdk.Models.ConfigService? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is a boxed java.lang.Boolean, so Java can pass null as a third
			// state besides true and false.
			global::Java.Lang.Boolean? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments to the virtual method.
			__this.SetConfigServiceEnabled (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setConfigServiceEnabled' and count(parameter)=2 and parameter[1][@type='com.talvozo.commonssdk.models.ConfigService'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("setConfigServiceEnabled", "(Lcom/talvozo/commonssdk/models/ConfigService;Ljava/lang/Boolean;)V", "GetSetConfigServiceEnabled_Lcom_talvozo_commonssdk_models_ConfigService_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetConfigServiceEnabled (global::Com.Talvozo.Commonssdk.Models.ConfigService? p0, global::Java.Lang.Boolean? p1)
		{
			// The key takes a ConfigService and a boxed Boolean, in that order.
			const string __id = "setConfigServiceEnabled.(Lcom/talvozo/commonssdk/models/ConfigService;Ljava/lang/Boolean;)V";
			try {
				// Two slots, one per argument; index 0 is the service and index 1 the Boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Service handle, or a Java null when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Boolean handle, or a Java null when p1 is null; a C# bool cannot be passed here,
				// only a Java.Lang.Boolean object.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls Java's setConfigServiceEnabled with both arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until the call has returned.
				global::System.GC.KeepAlive (p0);
				// Keeps p1 alive for the same reason; each argument needs its own KeepAlive.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java's setWebFlowToolbarVisibility.
		/// </summary>
		static Delegate? cb_setWebFlowToolbarVisibility_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the SetWebFlowToolbarVisibility method's Register attribute.
		/// </summary>
		static Delegate GetSetWebFlowToolbarVisibility_ZHandler ()
		{
			// Created once.
			if (cb_setWebFlowToolbarVisibility_Z == null)
				cb_setWebFlowToolbarVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWebFlowToolbarVisibility_Z);
			// Returns the cached delegate.
			return cb_setWebFlowToolbarVisibility_Z;
		}

		/// <summary>
		/// Receives the bool from Java.
		/// </summary>
		static void n_SetWebFlowToolbarVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method.
			__this.SetWebFlowToolbarVisibility (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='setWebFlowToolbarVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setWebFlowToolbarVisibility", "(Z)V", "GetSetWebFlowToolbarVisibility_ZHandler")]
		public virtual unsafe void SetWebFlowToolbarVisibility (bool p0)
		{
			// (Z)V key; bound as a method because Visibility does not pair with the getter name
			// isWebFlowToolbarVisible.
			const string __id = "setWebFlowToolbarVisibility.(Z)V";
			try {
				// One slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Wraps the bool.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java's setWebFlowToolbarVisibility.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java's useKissDatCode.
		/// </summary>
		static Delegate? cb_useKissDatCode;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the UseKissDatCode method's Register attribute.
		/// </summary>
		static Delegate GetUseKissDatCodeHandler ()
		{
			// Created once; returns a boolean.
			if (cb_useKissDatCode == null)
				cb_useKissDatCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseKissDatCode);
			// Returns the cached delegate.
			return cb_useKissDatCode;
		}

		/// <summary>
		/// Java-to-C# entry for useKissDatCode.
		/// </summary>
		static bool n_UseKissDatCode (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Talvozo.Commonssdk.Models.RunTimeVariables __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RunTimeVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so an override answers.
			return __this.UseKissDatCode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RunTimeVariables']/method[@name='useKissDatCode' and count(parameter)=0]"
		[Register ("useKissDatCode", "()Z", "GetUseKissDatCodeHandler")]
		public virtual unsafe bool UseKissDatCode ()
		{
			// ()Z key: no arguments, boolean result; bound as a method because the name has no get
			// or is prefix.
			const string __id = "useKissDatCode.()Z";
			try {
				// Returns Java's answer; null means no arguments.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created once, when the type is first used, and shared by every instance. Each member key
		/// above is resolved against the Java class named here, and typeof(RunTimeVariables) ties
		/// that class to this C# type so lookups and peer creation agree.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/models/RunTimeVariables", typeof (RunTimeVariables));

	}
}
