/*
 * Describes a Java callable that can also hand itself out as an RxJava Observable and carries an
 * added flag, a name and a duplicate-prevention flag. It lets C# use such objects in both
 * directions. When managed code receives a Java implementation, the invoker wraps its handle and
 * forwards each member through JNI, looking up each method ID on first use against the object's
 * own runtime class. When Java calls a managed implementation, the runtime gets a delegate from
 * the Get...Handler method named in each Register attribute. The n_ method behind that delegate
 * finds the managed peer and calls the interface member.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Networkhandler
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']"
	[Register ("com/talvozo/networkhandler/DranonoCallable", "", "Com.Talvozo.Networkhandler.IDranonoCallableInvoker")]
	public interface IDranonoCallable : global::Java.Util.Concurrent.ICallable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='asObservable']"
		[Register ("asObservable", "()Lio/reactivex/Observable;", "GetAsObservableHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, RaldaDex.Android")]
		global::ReactiveX.Observable AsObservable ();

		/// <summary>
		/// Maps the Java isAdded and setAdded pair onto one property. The handler names in the
		/// attributes must match static methods on the invoker, or Java-to-managed calls cannot be
		/// wired up.
		/// </summary>
		bool Added {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='isAdded']"
			[Register ("isAdded", "()Z", "GetIsAddedHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, RaldaDex.Android")] get;
			[Register ("setAdded", "(Z)V", "GetSetAdded_ZHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, RaldaDex.Android")] set;
		}

		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='getName']"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, RaldaDex.Android")] get;
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, RaldaDex.Android")] set;
		}

		bool PreventDuplicates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='getPreventDuplicates']"
			[Register ("getPreventDuplicates", "()Z", "GetGetPreventDuplicatesHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, RaldaDex.Android")] get;
			[Register ("setPreventDuplicates", "(Z)V", "GetSetPreventDuplicates_ZHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, RaldaDex.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='call']"
		[Register ("call", "()Ljava/lang/Object;", "GetCallHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, RaldaDex.Android")]
		new global::Java.Lang.Object? Call ();
	}

	/// <summary>
	/// Wraps a Java object that implements DranonoCallable but has no managed peer of its own.
	/// Every member forwards through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/networkhandler/DranonoCallable", DoNotGenerateAcw=true)]
	internal class IDranonoCallableInvoker : global::Java.Lang.Object, IDranonoCallable {

		/// <summary>
		/// Global reference to the wrapped object's own Java class. Every GetMethodID call uses it,
		/// Dispose releases it, and it is set back to zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IDranonoCallable for a raw handle, with transfer deciding who owns
		/// the reference afterwards.
		/// </summary>
		public static new global::Com.Talvozo.Networkhandler.IDranonoCallable? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call. A handle whose object does not implement the Java
		/// interface therefore throws InvalidCastException before Java.Lang.Object takes it over,
		/// and the message names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.networkhandler.DranonoCallable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting the class reference and then zeroing the field means a repeated Dispose
			// skips the delete instead of releasing the same global reference twice. The class
			// reference goes before the base releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDranonoCallableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid for the current JNI
			// frame. It is promoted to a global reference that lives as long as this wrapper, and
			// the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of isAdded. It is built on the first request and
		/// reused for every later one.
		/// </summary>
		static Delegate? cb_isAdded;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Added names this method. The runtime calls it when it binds
		/// the Java native method to a managed implementation.
		/// </summary>
		static Delegate GetIsAddedHandler ()
		{
			if (cb_isAdded == null)
				cb_isAdded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdded);
			return cb_isAdded;
		}

		/// <summary>
		/// Finds the managed object behind the Java this pointer with DoNotTransfer, because the
		/// calling JNI frame still owns that reference, and returns its Added value.
		/// </summary>
		static bool n_IsAdded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Networkhandler.IDranonoCallable __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Added;
		}
#pragma warning restore 0169

		static Delegate? cb_setAdded_Z;
#pragma warning disable 0169
		static Delegate GetSetAdded_ZHandler ()
		{
			if (cb_setAdded_Z == null)
				cb_setAdded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAdded_Z);
			return cb_setAdded_Z;
		}

		/// <summary>
		/// Uses the same lookup as n_IsAdded, then stores the incoming boolean in the managed
		/// object's Added property.
		/// </summary>
		static void n_SetAdded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Networkhandler.IDranonoCallable __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Added = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are resolved lazily and kept per wrapper. Zero means the lookup has not
		/// happened yet.
		/// </summary>
		IntPtr id_isAdded;
		IntPtr id_setAdded_Z;
		public unsafe bool Added {
			get {
				if (id_isAdded == IntPtr.Zero)
					id_isAdded = JNIEnv.GetMethodID (class_ref, "isAdded", "()Z");
				// The ID comes from the object's own class and the call is virtual, so the Java
				// implementation's isAdded runs.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAdded);
			}
			set {
				if (id_setAdded_Z == IntPtr.Zero)
					id_setAdded_Z = JNIEnv.GetMethodID (class_ref, "setAdded", "(Z)V");
				// A single JNI argument slot carries the boolean for setAdded(Z)V. It lives on the
				// stack, so nothing needs freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAdded_Z, __args);
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// The managed Name is turned into a new Java string, and that local reference becomes the
		/// result Java receives.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Networkhandler.IDranonoCallable __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Talvozo.Networkhandler.IDranonoCallable __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the incoming Java string with DoNotTransfer, because the caller still owns
			// native_value.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.Name = value;
		}
#pragma warning restore 0169

		IntPtr id_getName;
		IntPtr id_setName_Ljava_lang_String_;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef makes GetString
				// release it after copying the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				// NewString makes a local reference only for this call, and it is deleted once
				// setName returns. Repeated sets therefore do not pile up references in the JNI
				// frame.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setName_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getPreventDuplicates;
#pragma warning disable 0169
		static Delegate GetGetPreventDuplicatesHandler ()
		{
			if (cb_getPreventDuplicates == null)
				cb_getPreventDuplicates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetPreventDuplicates);
			return cb_getPreventDuplicates;
		}

		/// <summary>
		/// Same pattern as n_IsAdded: find the managed peer without taking ownership, then return
		/// its PreventDuplicates value to Java.
		/// </summary>
		static bool n_GetPreventDuplicates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Networkhandler.IDranonoCallable __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PreventDuplicates;
		}
#pragma warning restore 0169

		static Delegate? cb_setPreventDuplicates_Z;
#pragma warning disable 0169
		static Delegate GetSetPreventDuplicates_ZHandler ()
		{
			if (cb_setPreventDuplicates_Z == null)
				cb_setPreventDuplicates_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPreventDuplicates_Z);
			return cb_setPreventDuplicates_Z;
		}

		/// <summary>
		/// Java's boolean argument is written straight into the managed property.
		/// </summary>
		static void n_SetPreventDuplicates_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Com.Talvozo.Networkhandler.IDranonoCallable __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PreventDuplicates = value;
		}
#pragma warning restore 0169

		IntPtr id_getPreventDuplicates;
		IntPtr id_setPreventDuplicates_Z;
		public unsafe bool PreventDuplicates {
			get {
				if (id_getPreventDuplicates == IntPtr.Zero)
					id_getPreventDuplicates = JNIEnv.GetMethodID (class_ref, "getPreventDuplicates", "()Z");
				// Calls through the concrete object's class, with the ID cached after the first
				// lookup.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getPreventDuplicates);
			}
			set {
				if (id_setPreventDuplicates_Z == IntPtr.Zero)
					id_setPreventDuplicates_Z = JNIEnv.GetMethodID (class_ref, "setPreventDuplicates", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPreventDuplicates_Z, __args);
			}
		}

		static Delegate? cb_asObservable;
#pragma warning disable 0169
		static Delegate GetAsObservableHandler ()
		{
			if (cb_asObservable == null)
				cb_asObservable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsObservable);
			return cb_asObservable;
		}

		/// <summary>
		/// The Observable returned by the managed implementation is handed to Java as a local
		/// reference it can use as the method result.
		/// </summary>
		static IntPtr n_AsObservable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Networkhandler.IDranonoCallable __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsObservable ());
		}
#pragma warning restore 0169

		IntPtr id_asObservable;
		public unsafe global::ReactiveX.Observable AsObservable ()
		{
			if (id_asObservable == IntPtr.Zero)
				id_asObservable = JNIEnv.GetMethodID (class_ref, "asObservable", "()Lio/reactivex/Observable;");
			// Wraps the returned local reference as a managed Observable peer, taking it over so
			// the local reference is released.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asObservable), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_call;
#pragma warning disable 0169
		static Delegate GetCallHandler ()
		{
			if (cb_call == null)
				cb_call = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Call);
			return cb_call;
		}

		/// <summary>
		/// Java's call() reaches this method for managed implementations. The result may be null
		/// and is returned to Java as a local reference.
		/// </summary>
		static IntPtr n_Call (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Networkhandler.IDranonoCallable __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Networkhandler.IDranonoCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Call ());
		}
#pragma warning restore 0169

		IntPtr id_call;
		public unsafe global::Java.Lang.Object? Call ()
		{
			if (id_call == IntPtr.Zero)
				id_call = JNIEnv.GetMethodID (class_ref, "call", "()Ljava/lang/Object;");
			// Unlike the other getters, this one has no non-null assertion, because Call's return
			// type is nullable.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_call), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for the interface's Java class. Validate checks against java_class_ref
		/// taken from it, while instance calls use the concrete class in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/networkhandler/DranonoCallable", typeof (IDranonoCallableInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete object's class rather than the interface class, the same class used
		/// for the method lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
