/*
 * Exposes a Java object of class com/talvozo/remmodule/REMSessionAction to C# as a managed peer
 * with eight string properties, each backed by a Java getter and setter pair. Reading or writing a
 * property from C# looks up the Java method through the shared _members table and calls it over
 * JNI, converting between .NET strings and Java string references. In the other direction, each
 * property has a static handler pair named in its Register attributes, through which Java calls
 * reach a C# override of that property. The default constructor creates a new Java instance; the
 * protected one wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Talvozo.Remmodule {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java wrapper class for this type,
	/// because the Java class named here is expected to exist already; the name must match that
	/// class exactly or every method lookup fails at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/talvozo/remmodule/REMSessionAction", DoNotGenerateAcw=true)]
	public class REMSessionAction : global::Java.Lang.Object {
		/// <summary>
		/// Delegate caches, one per Java getter or setter; each starts null, is filled by its
		/// matching Get…Handler method on first request, and is then returned on every later
		/// request.
		/// </summary>
		static Delegate cb_getActionApiName;
		static Delegate cb_setActionApiName_Ljava_lang_String_;
		static Delegate cb_getActionErrorCode;
		static Delegate cb_setActionErrorCode_Ljava_lang_String_;
		static Delegate cb_getActionErrorDescription;
		static Delegate cb_setActionErrorDescription_Ljava_lang_String_;
		static Delegate cb_getActionEventTime;
		static Delegate cb_setActionEventTime_Ljava_lang_String_;
		static Delegate cb_getActionHttpStatusCode;
		static Delegate cb_setActionHttpStatusCode_Ljava_lang_String_;
		static Delegate cb_getActionName;
		static Delegate cb_setActionName_Ljava_lang_String_;
		static Delegate cb_getActionValue;
		static Delegate cb_setActionValue_Ljava_lang_String_;
		static Delegate cb_getActionkeepMeLoggedIn;
		static Delegate cb_setActionkeepMeLoggedIn_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the ActionApiName getter's Register attribute; the runtime calls it
		/// to obtain the function Java will invoke for getActionApiName.
		/// JNINativeWrapper.CreateDelegate wraps n_GetActionApiName so that a managed exception is
		/// caught at the JNI boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetActionApiNameHandler ()
		{
			// The null check makes creation lazy: the first call builds the wrapper, and later
			// calls return the cached one.
			if (cb_getActionApiName == null)
				cb_getActionApiName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionApiName);
			return cb_getActionApiName;
		}

		/// <summary>
		/// Entry point for Java: it maps the Java this pointer to its C# instance, reads
		/// ActionApiName through the virtual property (so an override runs), and hands back a new
		/// Java string reference.
		/// </summary>
		static IntPtr n_GetActionApiName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; the lookup
			// must neither take it over nor delete it.
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null property value becomes a null Java reference rather than an empty string.
			return JNIEnv.NewString (__this.ActionApiName);
		}

		/// <summary>
		/// Same lazy caching as the getter connector, for the setter, whose shape is (env, this,
		/// argument) with no return value.
		/// </summary>
		static Delegate GetSetActionApiName_Ljava_lang_String_Handler ()
		{
			if (cb_setActionApiName_Ljava_lang_String_ == null)
				cb_setActionApiName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionApiName_Ljava_lang_String_);
			return cb_setActionApiName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes its String argument as a reference; it is turned into a .NET string and
		/// assigned through the property, so a C# override receives the value.
		/// </summary>
		static void n_SetActionApiName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionApiName)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is owned by the Java caller, hence DoNotTransfer; a null
			// reference yields a null string.
			string actionApiName = JNIEnv.GetString (native_actionApiName, JniHandleOwnership.DoNotTransfer);
			__this.ActionApiName = actionApiName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; the Register attributes on the accessors
		/// tie that override to Java's getActionApiName and setActionApiName through the connector
		/// methods above.
		/// </summary>
		public virtual unsafe string ActionApiName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/method[@name='getActionApiName' and count(parameter)=0]"
			[Register ("getActionApiName", "()Ljava/lang/String;", "GetGetActionApiNameHandler")]
			get {
				// The key is the Java method name plus its JNI descriptor, here no parameters and
				// a java.lang.String result; _members resolves it to a method ID on first use. No
				// arguments, so null is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionApiName.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString release the returned local reference once it has
				// read it; a null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionApiName", "(Ljava/lang/String;)V", "GetSetActionApiName_Ljava_lang_String_Handler")]
			set {
				// NewString creates a Java local reference for the value, which must be released
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single argument slot on the stack carries the string reference; it lasts
					// only for this call, so nothing extra needs freeing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Descriptor (Ljava/lang/String;)V means one String parameter and a void
					// return.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionApiName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even when the Java setter throws, so a failed call leaves no local
					// reference behind; local reference slots per native frame are limited, and
					// repeated leaks in a loop would exhaust them.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getActionErrorCode, with the same lazy cache-on-first-request pattern as
		/// the ActionApiName handlers.
		/// </summary>
		static Delegate GetGetActionErrorCodeHandler ()
		{
			if (cb_getActionErrorCode == null)
				cb_getActionErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionErrorCode);
			return cb_getActionErrorCode;
		}

		/// <summary>
		/// Reached only from Java; returns the managed peer's ActionErrorCode as a new Java string,
		/// or a null reference when the property is null.
		/// </summary>
		static IntPtr n_GetActionErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionErrorCode);
		}

		/// <summary>
		/// Connector for setActionErrorCode; builds its wrapper once and reuses it.
		/// </summary>
		static Delegate GetSetActionErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_setActionErrorCode_Ljava_lang_String_ == null)
				cb_setActionErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionErrorCode_Ljava_lang_String_);
			return cb_setActionErrorCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's argument and routes it through the C# property so any override sees the
		/// assignment.
		/// </summary>
		static void n_SetActionErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionErrorCode)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionErrorCode = JNIEnv.GetString (native_actionErrorCode, JniHandleOwnership.DoNotTransfer);
			__this.ActionErrorCode = actionErrorCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The error code crosses the boundary as text in both directions; nothing here parses it,
		/// so whatever string the Java side holds is returned unchanged.
		/// </summary>
		public virtual unsafe string ActionErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/method[@name='getActionErrorCode' and count(parameter)=0]"
			[Register ("getActionErrorCode", "()Ljava/lang/String;", "GetGetActionErrorCodeHandler")]
			get {
				// Looked up by the key "getActionErrorCode.()Ljava/lang/String;"; a typo in this
				// key would only surface when the getter is first called.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionErrorCode.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionErrorCode", "(Ljava/lang/String;)V", "GetSetActionErrorCode_Ljava_lang_String_Handler")]
			set {
				// The local reference made here is freed in the finally block below, whether or
				// not the Java call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionErrorCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getActionErrorDescription; lazily created and cached like the others.
		/// </summary>
		static Delegate GetGetActionErrorDescriptionHandler ()
		{
			if (cb_getActionErrorDescription == null)
				cb_getActionErrorDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionErrorDescription);
			return cb_getActionErrorDescription;
		}

		/// <summary>
		/// Java-side entry: reads ActionErrorDescription from the managed peer and returns it as a
		/// fresh Java string.
		/// </summary>
		static IntPtr n_GetActionErrorDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionErrorDescription);
		}

		/// <summary>
		/// Connector for setActionErrorDescription, cached after the first request.
		/// </summary>
		static Delegate GetSetActionErrorDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setActionErrorDescription_Ljava_lang_String_ == null)
				cb_setActionErrorDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionErrorDescription_Ljava_lang_String_);
			return cb_setActionErrorDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns Java's argument through the property; a null Java argument arrives as a null
		/// string.
		/// </summary>
		static void n_SetActionErrorDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionErrorDescription)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionErrorDescription = JNIEnv.GetString (native_actionErrorDescription, JniHandleOwnership.DoNotTransfer);
			__this.ActionErrorDescription = actionErrorDescription;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same round trip as ActionApiName; assigning null from C# passes a null reference to
		/// setActionErrorDescription.
		/// </summary>
		public virtual unsafe string ActionErrorDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/method[@name='getActionErrorDescription' and count(parameter)=0]"
			[Register ("getActionErrorDescription", "()Ljava/lang/String;", "GetGetActionErrorDescriptionHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionErrorDescription.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionErrorDescription", "(Ljava/lang/String;)V", "GetSetActionErrorDescription_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionErrorDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getActionEventTime, created on first request and reused afterward.
		/// </summary>
		static Delegate GetGetActionEventTimeHandler ()
		{
			if (cb_getActionEventTime == null)
				cb_getActionEventTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionEventTime);
			return cb_getActionEventTime;
		}

		/// <summary>
		/// Returns the peer's ActionEventTime text to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetActionEventTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionEventTime);
		}

		/// <summary>
		/// Connector for setActionEventTime, cached in its own field.
		/// </summary>
		static Delegate GetSetActionEventTime_Ljava_lang_String_Handler ()
		{
			if (cb_setActionEventTime_Ljava_lang_String_ == null)
				cb_setActionEventTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionEventTime_Ljava_lang_String_);
			return cb_setActionEventTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the possibly overridden property.
		/// </summary>
		static void n_SetActionEventTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionEventTime)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionEventTime = JNIEnv.GetString (native_actionEventTime, JniHandleOwnership.DoNotTransfer);
			__this.ActionEventTime = actionEventTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// The event time is a plain string; no date parsing or formatting happens in this class,
		/// so its format is whatever the Java side stores or expects.
		/// </summary>
		public virtual unsafe string ActionEventTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/method[@name='getActionEventTime' and count(parameter)=0]"
			[Register ("getActionEventTime", "()Ljava/lang/String;", "GetGetActionEventTimeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionEventTime.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionEventTime", "(Ljava/lang/String;)V", "GetSetActionEventTime_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionEventTime.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getActionHttpStatusCode; same lazy caching as every other handler here.
		/// </summary>
		static Delegate GetGetActionHttpStatusCodeHandler ()
		{
			if (cb_getActionHttpStatusCode == null)
				cb_getActionHttpStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionHttpStatusCode);
			return cb_getActionHttpStatusCode;
		}

		/// <summary>
		/// Returns the status code to Java as text, not as a number.
		/// </summary>
		static IntPtr n_GetActionHttpStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionHttpStatusCode);
		}

		/// <summary>
		/// Connector for setActionHttpStatusCode, built once and cached.
		/// </summary>
		static Delegate GetSetActionHttpStatusCode_Ljava_lang_String_Handler ()
		{
			if (cb_setActionHttpStatusCode_Ljava_lang_String_ == null)
				cb_setActionHttpStatusCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionHttpStatusCode_Ljava_lang_String_);
			return cb_setActionHttpStatusCode_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java string argument such as "200" reaches the property as the .NET string "200".
		/// </summary>
		static void n_SetActionHttpStatusCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionHttpStatusCode)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionHttpStatusCode = JNIEnv.GetString (native_actionHttpStatusCode, JniHandleOwnership.DoNotTransfer);
			__this.ActionHttpStatusCode = actionHttpStatusCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Also a string: assigning "404" sends the three characters "404" to
		/// setActionHttpStatusCode, and reading returns text, so callers compare or parse it
		/// themselves.
		/// </summary>
		public virtual unsafe string ActionHttpStatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/method[@name='getActionHttpStatusCode' and count(parameter)=0]"
			[Register ("getActionHttpStatusCode", "()Ljava/lang/String;", "GetGetActionHttpStatusCodeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionHttpStatusCode.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionHttpStatusCode", "(Ljava/lang/String;)V", "GetSetActionHttpStatusCode_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionHttpStatusCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getActionName, lazily created.
		/// </summary>
		static Delegate GetGetActionNameHandler ()
		{
			if (cb_getActionName == null)
				cb_getActionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionName);
			return cb_getActionName;
		}

		/// <summary>
		/// Java-side entry that reads ActionName from the managed peer and returns a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetActionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionName);
		}

		/// <summary>
		/// Connector for setActionName, cached after first use.
		/// </summary>
		static Delegate GetSetActionName_Ljava_lang_String_Handler ()
		{
			if (cb_setActionName_Ljava_lang_String_ == null)
				cb_setActionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionName_Ljava_lang_String_);
			return cb_setActionName_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java's argument through the ActionName property.
		/// </summary>
		static void n_SetActionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionName)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionName = JNIEnv.GetString (native_actionName, JniHandleOwnership.DoNotTransfer);
			__this.ActionName = actionName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same getter and setter round trip as the other properties, keyed by getActionName and
		/// setActionName.
		/// </summary>
		public virtual unsafe string ActionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/method[@name='getActionName' and count(parameter)=0]"
			[Register ("getActionName", "()Ljava/lang/String;", "GetGetActionNameHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionName", "(Ljava/lang/String;)V", "GetSetActionName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getActionValue, created on first request.
		/// </summary>
		static Delegate GetGetActionValueHandler ()
		{
			if (cb_getActionValue == null)
				cb_getActionValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionValue);
			return cb_getActionValue;
		}

		/// <summary>
		/// Returns the peer's ActionValue to Java; a null value yields a null reference.
		/// </summary>
		static IntPtr n_GetActionValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionValue);
		}

		/// <summary>
		/// Connector for setActionValue, cached in its own field.
		/// </summary>
		static Delegate GetSetActionValue_Ljava_lang_String_Handler ()
		{
			if (cb_setActionValue_Ljava_lang_String_ == null)
				cb_setActionValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionValue_Ljava_lang_String_);
			return cb_setActionValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts and assigns Java's argument through the ActionValue property.
		/// </summary>
		static void n_SetActionValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionValue)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionValue = JNIEnv.GetString (native_actionValue, JniHandleOwnership.DoNotTransfer);
			__this.ActionValue = actionValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds any text; the class applies no format or validation to it.
		/// </summary>
		public virtual unsafe string ActionValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/method[@name='getActionValue' and count(parameter)=0]"
			[Register ("getActionValue", "()Ljava/lang/String;", "GetGetActionValueHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionValue.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionValue", "(Ljava/lang/String;)V", "GetSetActionValue_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionValue.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getActionkeepMeLoggedIn; its name must match the one in the getter's
		/// Register attribute exactly, including case.
		/// </summary>
		static Delegate GetGetActionkeepMeLoggedInHandler ()
		{
			if (cb_getActionkeepMeLoggedIn == null)
				cb_getActionkeepMeLoggedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionkeepMeLoggedIn);
			return cb_getActionkeepMeLoggedIn;
		}

		/// <summary>
		/// Returns the peer's ActionkeepMeLoggedIn text to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetActionkeepMeLoggedIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionkeepMeLoggedIn);
		}

		/// <summary>
		/// Connector for setActionkeepMeLoggedIn, built once and reused.
		/// </summary>
		static Delegate GetSetActionkeepMeLoggedIn_Ljava_lang_String_Handler ()
		{
			if (cb_setActionkeepMeLoggedIn_Ljava_lang_String_ == null)
				cb_setActionkeepMeLoggedIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionkeepMeLoggedIn_Ljava_lang_String_);
			return cb_setActionkeepMeLoggedIn_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's argument and assigns it through the property.
		/// </summary>
		static void n_SetActionkeepMeLoggedIn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionkeepMeLoggedIn)
		{
			global::Com.Talvozo.Remmodule.REMSessionAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.REMSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionkeepMeLoggedIn = JNIEnv.GetString (native_actionkeepMeLoggedIn, JniHandleOwnership.DoNotTransfer);
			__this.ActionkeepMeLoggedIn = actionkeepMeLoggedIn;
		}
#pragma warning restore 0169

		/// <summary>
		/// This value is a string: assigning "true" passes the four-character text "true" to Java,
		/// and no conversion to or from a boolean happens in this class.
		/// </summary>
		public virtual unsafe string ActionkeepMeLoggedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/method[@name='getActionkeepMeLoggedIn' and count(parameter)=0]"
			[Register ("getActionkeepMeLoggedIn", "()Ljava/lang/String;", "GetGetActionkeepMeLoggedInHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionkeepMeLoggedIn.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionkeepMeLoggedIn", "(Ljava/lang/String;)V", "GetSetActionkeepMeLoggedIn_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionkeepMeLoggedIn.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One member table for the whole type: it holds the JNI class reference for
		/// com/talvozo/remmodule/REMSessionAction and caches the method IDs found by the
		/// name-plus-descriptor keys used in the accessors and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/remmodule/REMSessionAction", typeof (REMSessionAction));
		/// <summary>
		/// Hides the base member of the same name and returns this class's handle from _members, so
		/// the reference is resolved from the class name above.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object code this type's member table, so calls made
		/// through the base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base uses to tell whether an instance is exactly this type or a managed
		/// subclass, which decides how virtual Java calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the Type recorded in _members, compared against
		/// the instance's runtime type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this peer takes over
		/// the reference (TransferLocalRef, TransferGlobalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected REMSessionAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.remmodule']/class[@name='REMSessionAction']/constructor[@name='REMSessionAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe REMSessionAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the peer is being built around a Java object that already exists, Handle is set
			// before this body runs, and a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of typeof(REMSessionAction) lets a managed subclass be
			// created as its own Java type; "()V" selects the no-argument Java constructor.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the peer own the new reference and release the local one; the
			// handle has to be bound here, between the two calls, because FinishCreateInstance
			// works on this peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same "()V" descriptor used to start it; the two
			// descriptors must match.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
