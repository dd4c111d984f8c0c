/*
 * Exposes a Java document object to managed code as a Passport. Its string fields can be read
 * through properties and changed through setters that return a Passport. Every property and setter
 * sends its call through the static _members table. That table resolves the Java method by name
 * and JNI descriptor and invokes it on the Java object behind Handle. Each Java method also has a
 * cached delegate and a handler that creates it on first request. An n_ callback lets Java reach a
 * managed override: it turns JNI handles into managed values, calls the virtual member, and
 * converts the result back into a JNI handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Documents {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/documents/Passport", DoNotGenerateAcw=true)]
	public class Passport : global::Com.Brivomex.Misnap.Documents.BaseDocument {

		/// <summary>
		/// Hides the base class's class_ref, so code that asks this type for its JNI class gets the
		/// Java class this wrapper is registered for rather than BaseDocument's. The handle belongs
		/// to _members and is not for callers to delete.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so inherited Java.Lang.Object logic resolves method
		/// IDs against the Java class named in the Register attribute instead of the base document
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, so the base class sees a Java
		/// class handle and a managed type that describe the same peer; the two must stay in step.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when an existing Java object must be surfaced as a Passport. The
		/// transfer value tells the base constructor whether it takes over the passed reference or
		/// leaves it with its current owner.
		/// </summary>
		protected Passport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/constructor[@name='Passport' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Passport () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is nonzero here only if a Java
			// object is already attached to this instance. Returning early keeps a second Java
			// object from being created for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java instance through the no-argument constructor descriptor
				// "()V". GetType() is passed instead of typeof(Passport) so that a managed
				// subclass is matched to its own Java type.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance, so this managed object is
				// already linked to its Java peer when creation completes. TransferLocalRef lets
				// SetHandle take over the local reference returned by the start call.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation begun above for the same "()V" descriptor with no
				// arguments. Both calls must name the same constructor signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate through which Java reaches n_GetCompositeCheckDigit. It stays null
		/// until the handler named in the getter's Register attribute is first asked for it.
		/// </summary>
		static Delegate cb_getCompositeCheckDigit;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CompositeCheckDigit, so the runtime calls it when a
		/// managed subclass overriding that getter is registered with Java. It builds the delegate
		/// once and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetCompositeCheckDigitHandler ()
		{
			// CreateDelegate wraps the static callback so it can be handed to Java. The Func
			// shape, environment and object in and a handle out, must match the two implicit JNI
			// arguments plus the "()Ljava/lang/String;" descriptor.
			if (cb_getCompositeCheckDigit == null)
				cb_getCompositeCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompositeCheckDigit);
			return cb_getCompositeCheckDigit;
		}

		/// <summary>
		/// Entry point when Java calls getCompositeCheckDigit on an object backed by managed code.
		/// jnienv is the JNI environment, native__this is the Java object, and the return value
		/// must be a JNI string handle.
		/// </summary>
		static IntPtr n_GetCompositeCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference to the Java object still belongs to the JNI
			// caller; this only finds or creates the managed Passport that stands for it.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through virtual dispatch, so a managed override supplies the
			// value. It is turned into a new Java string whose local reference goes back to the
			// caller.
			return JNIEnv.NewString (__this.CompositeCheckDigit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getCompositeCheckDigit' and count(parameter)=0]"
		public virtual unsafe string CompositeCheckDigit {
			// Binds this getter to the Java method getCompositeCheckDigit, which takes no
			// arguments and returns java.lang.String. It also names the handler that supplies the
			// callback delegate.
			[Register ("getCompositeCheckDigit", "()Ljava/lang/String;", "GetGetCompositeCheckDigitHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI descriptor. _members
				// resolves the method by this exact text, so it must match the Java signature
				// character for character.
				const string __id = "getCompositeCheckDigit.()Ljava/lang/String;";
				try {
					// Calls the Java getter on this object's handle with a null argument pointer,
					// since the method takes no parameters. The result is a JNI local reference to
					// the returned string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes GetString release the local reference after copying
					// the characters, so repeated reads do not pile up entries in the JNI local
					// reference table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached wrapper for n_GetCountry, filled on the first call to GetGetCountryHandler.
		/// </summary>
		static Delegate cb_getCountry;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getCountry callback delegate the first time the runtime asks for it and hands
		/// back the stored one on later requests.
		/// </summary>
		static Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry == null)
				cb_getCountry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCountry);
			return cb_getCountry;
		}

		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes the object the call was made on; the lookup maps it to its managed
			// Passport without taking over the reference.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Country member answers here, including any managed override, and its value
			// becomes a fresh Java string for the caller.
			return JNIEnv.NewString (__this.Country);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getCountry' and count(parameter)=0]"
		public virtual unsafe string Country {
			[Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
			get {
				// This splits at the dot into the name getCountry and the descriptor: empty
				// parentheses mean no parameters, and Ljava/lang/String; is the return type.
				const string __id = "getCountry.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The string's local reference is consumed by GetString, as in every getter
					// here.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Starts null and holds the wrapper for n_GetDateOfBirth once GetGetDateOfBirthHandler has
		/// run.
		/// </summary>
		static Delegate cb_getDateOfBirth;
#pragma warning disable 0169
		static Delegate GetGetDateOfBirthHandler ()
		{
			// The null check means CreateDelegate runs only while the cache is empty; later calls
			// return the stored delegate.
			if (cb_getDateOfBirth == null)
				cb_getDateOfBirth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateOfBirth);
			return cb_getDateOfBirth;
		}

		static IntPtr n_GetDateOfBirth (IntPtr jnienv, IntPtr native__this)
		{
			// The Java object reference stays owned by the caller, the same ownership rule as in
			// every n_ callback.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever DateOfBirth returns, including an override's value, is converted with
			// NewString and the new handle is returned to Java.
			return JNIEnv.NewString (__this.DateOfBirth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getDateOfBirth' and count(parameter)=0]"
		public virtual unsafe string DateOfBirth {
			[Register ("getDateOfBirth", "()Ljava/lang/String;", "GetGetDateOfBirthHandler")]
			get {
				// The descriptor shows a parameterless method returning java.lang.String, so the
				// invocation below passes no arguments.
				const string __id = "getDateOfBirth.()Ljava/lang/String;";
				try {
					// Resolves getDateOfBirth through _members and invokes it on the Java object
					// behind Handle.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stores the delegate that links Java's getDateOfBirthCheckDigit to
		/// n_GetDateOfBirthCheckDigit for managed overrides.
		/// </summary>
		static Delegate cb_getDateOfBirthCheckDigit;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on DateOfBirthCheckDigit; renaming it
		/// would break that link.
		/// </summary>
		static Delegate GetGetDateOfBirthCheckDigitHandler ()
		{
			if (cb_getDateOfBirthCheckDigit == null)
				cb_getDateOfBirthCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateOfBirthCheckDigit);
			return cb_getDateOfBirthCheckDigit;
		}

		static IntPtr n_GetDateOfBirthCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// Maps native__this to its managed Passport, leaving ownership of the reference with
			// the JNI caller.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads DateOfBirthCheckDigit virtually and returns a new Java string handle to the
			// caller.
			return JNIEnv.NewString (__this.DateOfBirthCheckDigit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getDateOfBirthCheckDigit' and count(parameter)=0]"
		public virtual unsafe string DateOfBirthCheckDigit {
			[Register ("getDateOfBirthCheckDigit", "()Ljava/lang/String;", "GetGetDateOfBirthCheckDigitHandler")]
			get {
				// The method name before the dot must equal the Java getter name
				// getDateOfBirthCheckDigit, or the lookup in _members fails.
				const string __id = "getDateOfBirthCheckDigit.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed string and frees its local reference
					// in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the getDateOfExpiration callback delegate after it is first built.
		/// </summary>
		static Delegate cb_getDateOfExpiration;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first demand and reuses it, so the callback is wrapped only once
		/// while the cache holds it.
		/// </summary>
		static Delegate GetGetDateOfExpirationHandler ()
		{
			if (cb_getDateOfExpiration == null)
				cb_getDateOfExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateOfExpiration);
			return cb_getDateOfExpiration;
		}

		static IntPtr n_GetDateOfExpiration (IntPtr jnienv, IntPtr native__this)
		{
			// The object reference received from Java is only looked up here, never released.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the value of DateOfExpiration, which may come from an override, into a Java
			// string handle.
			return JNIEnv.NewString (__this.DateOfExpiration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getDateOfExpiration' and count(parameter)=0]"
		public virtual unsafe string DateOfExpiration {
			[Register ("getDateOfExpiration", "()Ljava/lang/String;", "GetGetDateOfExpirationHandler")]
			get {
				// The name getDateOfExpiration plus "()Ljava/lang/String;" means no arguments and
				// a string result.
				const string __id = "getDateOfExpiration.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from the call is handed to GetString, which releases it
					// after reading.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the n_GetDateOfExpirationCheckDigit wrapper.
		/// </summary>
		static Delegate cb_getDateOfExpirationCheckDigit;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DateOfExpirationCheckDigit; it returns the cached
		/// delegate once the cache is filled.
		/// </summary>
		static Delegate GetGetDateOfExpirationCheckDigitHandler ()
		{
			if (cb_getDateOfExpirationCheckDigit == null)
				cb_getDateOfExpirationCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateOfExpirationCheckDigit);
			return cb_getDateOfExpirationCheckDigit;
		}

		static IntPtr n_GetDateOfExpirationCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer keeps the caller's ownership of the Java object reference.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual DateOfExpirationCheckDigit and hands the resulting Java string
			// back.
			return JNIEnv.NewString (__this.DateOfExpirationCheckDigit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getDateOfExpirationCheckDigit' and count(parameter)=0]"
		public virtual unsafe string DateOfExpirationCheckDigit {
			[Register ("getDateOfExpirationCheckDigit", "()Ljava/lang/String;", "GetGetDateOfExpirationCheckDigitHandler")]
			get {
				// This id must match the Java method getDateOfExpirationCheckDigit with its
				// descriptor exactly, because _members resolves it by this text.
				const string __id = "getDateOfExpirationCheckDigit.()Ljava/lang/String;";
				try {
					// Parameterless invocation, so the argument pointer is null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getDocNumber on managed objects.
		/// </summary>
		static Delegate cb_getDocNumber;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getDocNumber wrapper once and returns it on every later request.
		/// </summary>
		static Delegate GetGetDocNumberHandler ()
		{
			if (cb_getDocNumber == null)
				cb_getDocNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocNumber);
			return cb_getDocNumber;
		}

		static IntPtr n_GetDocNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed Passport behind native__this without taking over the reference.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The DocNumber member supplies the value, and NewString produces the handle returned
			// to Java.
			return JNIEnv.NewString (__this.DocNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getDocNumber' and count(parameter)=0]"
		public virtual unsafe string DocNumber {
			[Register ("getDocNumber", "()Ljava/lang/String;", "GetGetDocNumberHandler")]
			get {
				// The name is getDocNumber and the descriptor reads as no parameters and a
				// java.lang.String result.
				const string __id = "getDocNumber.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString takes over the local reference, so none is left behind after the
					// call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stores the wrapper for n_GetDocNumberCheckDigit.
		/// </summary>
		static Delegate cb_getDocNumberCheckDigit;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the Register attribute on DocNumberCheckDigit and
		/// gets the same delegate on each call after the first.
		/// </summary>
		static Delegate GetGetDocNumberCheckDigitHandler ()
		{
			if (cb_getDocNumberCheckDigit == null)
				cb_getDocNumberCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocNumberCheckDigit);
			return cb_getDocNumberCheckDigit;
		}

		static IntPtr n_GetDocNumberCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// The caller keeps ownership of the object reference; this only resolves the managed
			// peer.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the virtual DocNumberCheckDigit value.
			return JNIEnv.NewString (__this.DocNumberCheckDigit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getDocNumberCheckDigit' and count(parameter)=0]"
		public virtual unsafe string DocNumberCheckDigit {
			[Register ("getDocNumberCheckDigit", "()Ljava/lang/String;", "GetGetDocNumberCheckDigitHandler")]
			get {
				// Resolves getDocNumberCheckDigit; the text after the dot is the JNI signature of
				// the Java method.
				const string __id = "getDocNumberCheckDigit.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getDocType callback delegate.
		/// </summary>
		static Delegate cb_getDocType;
#pragma warning disable 0169
		/// <summary>
		/// The first call wraps n_GetDocType with CreateDelegate, and later calls return the stored
		/// wrapper.
		/// </summary>
		static Delegate GetGetDocTypeHandler ()
		{
			if (cb_getDocType == null)
				cb_getDocType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocType);
			return cb_getDocType;
		}

		static IntPtr n_GetDocType (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed Passport for the Java object Java called getDocType on.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever DocType yields, including an override's value, becomes the Java string
			// handed back.
			return JNIEnv.NewString (__this.DocType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getDocType' and count(parameter)=0]"
		public virtual unsafe string DocType {
			[Register ("getDocType", "()Ljava/lang/String;", "GetGetDocTypeHandler")]
			get {
				// "getDocType.()Ljava/lang/String;" means the Java method getDocType takes nothing
				// and returns a string.
				const string __id = "getDocType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is released by GetString after conversion.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the wrapper for n_GetFirstName once it has been requested.
		/// </summary>
		static Delegate cb_getFirstName;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it only while the cache is still null.
		/// </summary>
		static Delegate GetGetFirstNameHandler ()
		{
			if (cb_getFirstName == null)
				cb_getFirstName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstName);
			return cb_getFirstName;
		}

		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			// The reference to the Java object belongs to the caller, hence DoNotTransfer.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's call into FirstName and returns its value as a new Java string.
			return JNIEnv.NewString (__this.FirstName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getFirstName' and count(parameter)=0]"
		public virtual unsafe string FirstName {
			[Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
			get {
				// This must match the Java getter getFirstName and its string-returning
				// descriptor.
				const string __id = "getFirstName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getNationality callbacks.
		/// </summary>
		static Delegate cb_getNationality;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Nationality; it builds the delegate once.
		/// </summary>
		static Delegate GetGetNationalityHandler ()
		{
			if (cb_getNationality == null)
				cb_getNationality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNationality);
			return cb_getNationality;
		}

		static IntPtr n_GetNationality (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves native__this to its managed Passport without owning the reference.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Nationality is read virtually, and its string is returned to Java through NewString.
			return JNIEnv.NewString (__this.Nationality);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getNationality' and count(parameter)=0]"
		public virtual unsafe string Nationality {
			[Register ("getNationality", "()Ljava/lang/String;", "GetGetNationalityHandler")]
			get {
				// Name getNationality with no parameters and a java.lang.String result, as the
				// descriptor shows.
				const string __id = "getNationality.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stores the callback wrapper for the getOptionalData1 Java method.
		/// </summary>
		static Delegate cb_getOptionalData1;
#pragma warning disable 0169
		/// <summary>
		/// On first use it wraps n_GetOptionalData1; afterwards it returns the stored delegate.
		/// </summary>
		static Delegate GetGetOptionalData1Handler ()
		{
			if (cb_getOptionalData1 == null)
				cb_getOptionalData1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptionalData1);
			return cb_getOptionalData1;
		}

		static IntPtr n_GetOptionalData1 (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the calling Java object to managed code; the reference stays with the JNI
			// caller.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed OptionalData1 value is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.OptionalData1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getOptionalData1' and count(parameter)=0]"
		public virtual unsafe string OptionalData1 {
			[Register ("getOptionalData1", "()Ljava/lang/String;", "GetGetOptionalData1Handler")]
			get {
				// Must stay identical to the Java signature of getOptionalData1 for the lookup in
				// _members to succeed.
				const string __id = "getOptionalData1.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for n_GetOptionalData1CheckDigit's delegate.
		/// </summary>
		static Delegate cb_getOptionalData1CheckDigit;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OptionalData1CheckDigit points here, and this returns a single
		/// shared delegate.
		/// </summary>
		static Delegate GetGetOptionalData1CheckDigitHandler ()
		{
			if (cb_getOptionalData1CheckDigit == null)
				cb_getOptionalData1CheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptionalData1CheckDigit);
			return cb_getOptionalData1CheckDigit;
		}

		static IntPtr n_GetOptionalData1CheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// The object reference is only borrowed from Java here.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual OptionalData1CheckDigit value to Java as a new string handle.
			return JNIEnv.NewString (__this.OptionalData1CheckDigit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getOptionalData1CheckDigit' and count(parameter)=0]"
		public virtual unsafe string OptionalData1CheckDigit {
			[Register ("getOptionalData1CheckDigit", "()Ljava/lang/String;", "GetGetOptionalData1CheckDigitHandler")]
			get {
				// The id combines getOptionalData1CheckDigit with its descriptor; no arguments are
				// passed.
				const string __id = "getOptionalData1CheckDigit.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the getOptionalData2 callback delegate after first creation.
		/// </summary>
		static Delegate cb_getOptionalData2;
#pragma warning disable 0169
		/// <summary>
		/// The null check means the wrapper around n_GetOptionalData2 is built on the first request
		/// and reused after that.
		/// </summary>
		static Delegate GetGetOptionalData2Handler ()
		{
			if (cb_getOptionalData2 == null)
				cb_getOptionalData2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptionalData2);
			return cb_getOptionalData2;
		}

		static IntPtr n_GetOptionalData2 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed Passport for the Java object, leaving ownership unchanged.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the value of OptionalData2, including any override's result, back as a Java
			// string.
			return JNIEnv.NewString (__this.OptionalData2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getOptionalData2' and count(parameter)=0]"
		public virtual unsafe string OptionalData2 {
			[Register ("getOptionalData2", "()Ljava/lang/String;", "GetGetOptionalData2Handler")]
			get {
				// Parameterless Java getter getOptionalData2 returning java.lang.String.
				const string __id = "getOptionalData2.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java reach n_GetSex.
		/// </summary>
		static Delegate cb_getSex;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the getSex callback delegate, creating it only on the first call.
		/// </summary>
		static Delegate GetGetSexHandler ()
		{
			if (cb_getSex == null)
				cb_getSex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSex);
			return cb_getSex;
		}

		static IntPtr n_GetSex (IntPtr jnienv, IntPtr native__this)
		{
			// Maps native__this to managed code without taking over the reference.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Sex member provides the value, which NewString turns into the handle Java
			// receives.
			return JNIEnv.NewString (__this.Sex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getSex' and count(parameter)=0]"
		public virtual unsafe string Sex {
			[Register ("getSex", "()Ljava/lang/String;", "GetGetSexHandler")]
			get {
				// The descriptor "()Ljava/lang/String;" after the name getSex means no arguments
				// and a string result.
				const string __id = "getSex.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the wrapper for n_GetSurname.
		/// </summary>
		static Delegate cb_getSurname;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Surname; it builds the delegate once and returns it
		/// thereafter.
		/// </summary>
		static Delegate GetGetSurnameHandler ()
		{
			if (cb_getSurname == null)
				cb_getSurname = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSurname);
			return cb_getSurname;
		}

		static IntPtr n_GetSurname (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI caller keeps ownership of the reference passed as native__this.
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Surname is read through virtual dispatch, and the result goes back to Java as a new
			// string.
			return JNIEnv.NewString (__this.Surname);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='getSurname' and count(parameter)=0]"
		public virtual unsafe string Surname {
			[Register ("getSurname", "()Ljava/lang/String;", "GetGetSurnameHandler")]
			get {
				// This must match the Java getter getSurname exactly, since _members resolves it
				// by this text.
				const string __id = "getSurname.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the delegate that reaches n_SetCompositeCheckDigit_Ljava_lang_String_; the
		/// name's suffix mirrors the single String parameter.
		/// </summary>
		static Delegate cb_setCompositeCheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetCompositeCheckDigit. It creates the delegate on
		/// the first request and returns the stored one afterwards.
		/// </summary>
		static Delegate GetSetCompositeCheckDigit_Ljava_lang_String_Handler ()
		{
			// The Func takes three IntPtr inputs (environment, Java object and the String
			// argument) and yields an IntPtr for the returned Passport reference.
			if (cb_setCompositeCheckDigit_Ljava_lang_String_ == null)
				cb_setCompositeCheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCompositeCheckDigit_Ljava_lang_String_);
			return cb_setCompositeCheckDigit_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java when setCompositeCheckDigit runs on an object whose managed type
		/// overrides SetCompositeCheckDigit. It converts each handle to a managed value before
		/// calling that override.
		/// </summary>
		static IntPtr n_SetCompositeCheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, since the argument reference still belongs to the Java caller; only
			// its characters are copied into p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed setter and turns the Passport it returns into a new local
			// JNI handle for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.SetCompositeCheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setCompositeCheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCompositeCheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetCompositeCheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetCompositeCheckDigit (string p0)
		{
			// Sample reading of the id: the name setCompositeCheckDigit, then
			// "(Ljava/lang/String;)" for one String parameter, then the Passport class as the
			// return type.
			const string __id = "setCompositeCheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Creates a Java string from p0 as a local reference. It must outlive the call below
			// and is deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack matches the single parameter in the descriptor.
				// The pointer is valid only inside this method, which covers the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes the Java setter on this object's handle with the one string argument;
				// the result is a local reference to a Passport object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a managed Passport. TransferLocalRef hands over
				// the local reference so it does not stay in the JNI table.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call throws, so the local reference made for p0 is
				// deleted on both paths; without it, each call would leave one reference behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the wrapper for n_SetCountry_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_setCountry_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setCountry callback delegate, building it only while the cache is null.
		/// </summary>
		static Delegate GetSetCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setCountry_Ljava_lang_String_ == null)
				cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCountry_Ljava_lang_String_);
			return cb_setCountry_Ljava_lang_String_;
		}

		static IntPtr n_SetCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string; the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed SetCountry runs, and the Passport it returns becomes a local handle
			// handed back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetCountry (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setCountry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCountry", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetCountry_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetCountry (string p0)
		{
			const string __id = "setCountry.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Local reference for the argument, released in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls setCountry with the single prepared argument, matching
				// "(Ljava/lang/String;)" in the id.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument's local reference even when the call fails.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setDateOfBirth callback delegate.
		/// </summary>
		static Delegate cb_setDateOfBirth_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetDateOfBirth; it wraps the callback once.
		/// </summary>
		static Delegate GetSetDateOfBirth_Ljava_lang_String_Handler ()
		{
			if (cb_setDateOfBirth_Ljava_lang_String_ == null)
				cb_setDateOfBirth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDateOfBirth_Ljava_lang_String_);
			return cb_setDateOfBirth_Ljava_lang_String_;
		}

		static IntPtr n_SetDateOfBirth_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is read without taking over Java's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetDateOfBirth and returns its result as a fresh local
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.SetDateOfBirth (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setDateOfBirth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDateOfBirth", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetDateOfBirth_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetDateOfBirth (string p0)
		{
			const string __id = "setDateOfBirth.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// The Java string created here lives until the finally block removes it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned reference instead of
				// leaving it in the local table.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's local reference on success and on exception alike.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the wrapper for n_SetDateOfBirthCheckDigit_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_setDateOfBirthCheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The first request builds the delegate, and later ones return the stored instance.
		/// </summary>
		static Delegate GetSetDateOfBirthCheckDigit_Ljava_lang_String_Handler ()
		{
			if (cb_setDateOfBirthCheckDigit_Ljava_lang_String_ == null)
				cb_setDateOfBirthCheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDateOfBirthCheckDigit_Ljava_lang_String_);
			return cb_setDateOfBirthCheckDigit_Ljava_lang_String_;
		}

		static IntPtr n_SetDateOfBirthCheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string without taking ownership of it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's Passport result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDateOfBirthCheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setDateOfBirthCheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDateOfBirthCheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetDateOfBirthCheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetDateOfBirthCheckDigit (string p0)
		{
			const string __id = "setDateOfBirthCheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The argument array below must be filled before the call; this local reference is its
			// only element.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Passport reference and takes over that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the local table from growing by one entry per call, including when the
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setDateOfExpiration callback wrapper.
		/// </summary>
		static Delegate cb_setDateOfExpiration_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named by the Register attribute on SetDateOfExpiration, creating
		/// it on first use.
		/// </summary>
		static Delegate GetSetDateOfExpiration_Ljava_lang_String_Handler ()
		{
			if (cb_setDateOfExpiration_Ljava_lang_String_ == null)
				cb_setDateOfExpiration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDateOfExpiration_Ljava_lang_String_);
			return cb_setDateOfExpiration_Ljava_lang_String_;
		}

		static IntPtr n_SetDateOfExpiration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is a managed copy; Java still owns native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls SetDateOfExpiration virtually and returns its result as a local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.SetDateOfExpiration (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setDateOfExpiration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDateOfExpiration", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetDateOfExpiration_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetDateOfExpiration (string p0)
		{
			const string __id = "setDateOfExpiration.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// This local reference is owned by this method until the finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java method setDateOfExpiration, resolved by the id above, called with one
				// string argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Stores the wrapper for n_SetDateOfExpirationCheckDigit_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_setDateOfExpirationCheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reuses the delegate once created, so CreateDelegate runs only while the cache is empty.
		/// </summary>
		static Delegate GetSetDateOfExpirationCheckDigit_Ljava_lang_String_Handler ()
		{
			if (cb_setDateOfExpirationCheckDigit_Ljava_lang_String_ == null)
				cb_setDateOfExpirationCheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDateOfExpirationCheckDigit_Ljava_lang_String_);
			return cb_setDateOfExpirationCheckDigit_Ljava_lang_String_;
		}

		static IntPtr n_SetDateOfExpirationCheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the string argument; its JNI reference stays with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result of the managed SetDateOfExpirationCheckDigit is returned to Java as a new
			// local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetDateOfExpirationCheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setDateOfExpirationCheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDateOfExpirationCheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetDateOfExpirationCheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetDateOfExpirationCheckDigit (string p0)
		{
			const string __id = "setDateOfExpirationCheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// The argument's local reference is paired with the DeleteLocalRef in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned object reference is taken over by the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setDocNumber callback delegate.
		/// </summary>
		static Delegate cb_setDocNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named from the Register attribute on SetDocNumber; it returns the single cached
		/// delegate.
		/// </summary>
		static Delegate GetSetDocNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setDocNumber_Ljava_lang_String_ == null)
				cb_setDocNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocNumber_Ljava_lang_String_);
			return cb_setDocNumber_Ljava_lang_String_;
		}

		static IntPtr n_SetDocNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the argument into managed memory without releasing Java's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual SetDocNumber runs, and its Passport result is handed back as a local
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.SetDocNumber (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setDocNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDocNumber", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetDocNumber_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetDocNumber (string p0)
		{
			const string __id = "setDocNumber.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Argument reference for the call; released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java result into a managed Passport, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate for n_SetDocNumberCheckDigit_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_setDocNumberCheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper on first demand and returns the stored one afterwards.
		/// </summary>
		static Delegate GetSetDocNumberCheckDigit_Ljava_lang_String_Handler ()
		{
			if (cb_setDocNumberCheckDigit_Ljava_lang_String_ == null)
				cb_setDocNumberCheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocNumberCheckDigit_Ljava_lang_String_);
			return cb_setDocNumberCheckDigit_Ljava_lang_String_;
		}

		static IntPtr n_SetDocNumberCheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of the string argument's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the override's result to Java through a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDocNumberCheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setDocNumberCheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDocNumberCheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetDocNumberCheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetDocNumberCheckDigit (string p0)
		{
			const string __id = "setDocNumberCheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Must be released after the call, which the finally block does on every exit from the
			// try.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Passport and takes over the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setDocType callback wrapper.
		/// </summary>
		static Delegate cb_setDocType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate linked by the Register attribute on SetDocType.
		/// </summary>
		static Delegate GetSetDocType_Ljava_lang_String_Handler ()
		{
			if (cb_setDocType_Ljava_lang_String_ == null)
				cb_setDocType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocType_Ljava_lang_String_);
			return cb_setDocType_Ljava_lang_String_;
		}

		static IntPtr n_SetDocType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the argument into a managed string, leaving Java's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetDocType and hands its returned Passport back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetDocType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setDocType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDocType", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetDocType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetDocType (string p0)
		{
			const string __id = "setDocType.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Creates the Java string argument as a local reference owned by this method.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's reference whether setDocType succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Stores the setFirstName callback delegate once built.
		/// </summary>
		static Delegate cb_setFirstName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request only.
		/// </summary>
		static Delegate GetSetFirstName_Ljava_lang_String_Handler ()
		{
			if (cb_setFirstName_Ljava_lang_String_ == null)
				cb_setFirstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFirstName_Ljava_lang_String_);
			return cb_setFirstName_Ljava_lang_String_;
		}

		static IntPtr n_SetFirstName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is copied; the JNI caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetFirstName and returns the result as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetFirstName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setFirstName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFirstName", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetFirstName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetFirstName (string p0)
		{
			const string __id = "setFirstName.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Local reference for the argument, freed in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Passport reference is taken over by the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setNationality callback delegate.
		/// </summary>
		static Delegate cb_setNationality_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetNationality; it returns the cached wrapper after
		/// the first call.
		/// </summary>
		static Delegate GetSetNationality_Ljava_lang_String_Handler ()
		{
			if (cb_setNationality_Ljava_lang_String_ == null)
				cb_setNationality_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNationality_Ljava_lang_String_);
			return cb_setNationality_Ljava_lang_String_;
		}

		static IntPtr n_SetNationality_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument without taking ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's Passport result becomes a new local handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.SetNationality (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setNationality' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNationality", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetNationality_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetNationality (string p0)
		{
			const string __id = "setNationality.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Local reference for the argument, released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java result as a managed Passport.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the wrapper for n_SetOptionalData1_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_setOptionalData1_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once, then reuses it.
		/// </summary>
		static Delegate GetSetOptionalData1_Ljava_lang_String_Handler ()
		{
			if (cb_setOptionalData1_Ljava_lang_String_ == null)
				cb_setOptionalData1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOptionalData1_Ljava_lang_String_);
			return cb_setOptionalData1_Ljava_lang_String_;
		}

		static IntPtr n_SetOptionalData1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the argument; the reference remains the caller's.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls SetOptionalData1 virtually and returns its result to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetOptionalData1 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setOptionalData1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOptionalData1", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetOptionalData1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetOptionalData1 (string p0)
		{
			const string __id = "setOptionalData1.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// The argument's local reference must outlive the invocation and is deleted
			// afterwards.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference on both normal and exceptional exit.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setOptionalData1CheckDigit delegate.
		/// </summary>
		static Delegate cb_setOptionalData1CheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in the Register attribute on SetOptionalData1CheckDigit.
		/// </summary>
		static Delegate GetSetOptionalData1CheckDigit_Ljava_lang_String_Handler ()
		{
			if (cb_setOptionalData1CheckDigit_Ljava_lang_String_ == null)
				cb_setOptionalData1CheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOptionalData1CheckDigit_Ljava_lang_String_);
			return cb_setOptionalData1CheckDigit_Ljava_lang_String_;
		}

		static IntPtr n_SetOptionalData1CheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the argument, leaving ownership with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual method's Passport result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetOptionalData1CheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setOptionalData1CheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOptionalData1CheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetOptionalData1CheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetOptionalData1CheckDigit (string p0)
		{
			const string __id = "setOptionalData1CheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Local reference for the argument, released in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned Passport reference in the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the wrapper for setOptionalData2 callbacks.
		/// </summary>
		static Delegate cb_setOptionalData2_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetOptionalData2_Ljava_lang_String_ once and returns that wrapper afterwards.
		/// </summary>
		static Delegate GetSetOptionalData2_Ljava_lang_String_Handler ()
		{
			if (cb_setOptionalData2_Ljava_lang_String_ == null)
				cb_setOptionalData2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOptionalData2_Ljava_lang_String_);
			return cb_setOptionalData2_Ljava_lang_String_;
		}

		static IntPtr n_SetOptionalData2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is read without releasing the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed SetOptionalData2 result is returned to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetOptionalData2 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setOptionalData2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOptionalData2", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetOptionalData2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetOptionalData2 (string p0)
		{
			const string __id = "setOptionalData2.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Argument reference created here and deleted in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference even if setOptionalData2 throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setSex callback delegate.
		/// </summary>
		static Delegate cb_setSex_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetSex; it builds the delegate once.
		/// </summary>
		static Delegate GetSetSex_Ljava_lang_String_Handler ()
		{
			if (cb_setSex_Ljava_lang_String_ == null)
				cb_setSex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSex_Ljava_lang_String_);
			return cb_setSex_Ljava_lang_String_;
		}

		static IntPtr n_SetSex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string argument; Java keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetSex and returns its result as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetSex (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setSex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSex", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetSex_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetSex (string p0)
		{
			const string __id = "setSex.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Local reference for the argument, released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a managed Passport, taking it over.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the wrapper for n_SetSurname_Ljava_lang_String_.
		/// </summary>
		static Delegate cb_setSurname_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setSurname delegate on first demand and reuses it afterwards.
		/// </summary>
		static Delegate GetSetSurname_Ljava_lang_String_Handler ()
		{
			if (cb_setSurname_Ljava_lang_String_ == null)
				cb_setSurname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSurname_Ljava_lang_String_);
			return cb_setSurname_Ljava_lang_String_;
		}

		static IntPtr n_SetSurname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Documents.Passport __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the argument without taking over Java's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetSurname and returns the Passport result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetSurname (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='Passport']/method[@name='setSurname' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSurname", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;", "GetSetSurname_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.Passport SetSurname (string p0)
		{
			const string __id = "setSurname.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Passport;";
			// Argument reference owned by this method until the finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.Passport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument's local reference on every exit from the try block.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Shared by every member of this class: it binds the JNI class name, which must match the
		/// Register attribute on the class, to typeof(Passport). It hides BaseDocument's table so
		/// lookups resolve against this Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/documents/Passport", typeof (Passport));
	}
}
