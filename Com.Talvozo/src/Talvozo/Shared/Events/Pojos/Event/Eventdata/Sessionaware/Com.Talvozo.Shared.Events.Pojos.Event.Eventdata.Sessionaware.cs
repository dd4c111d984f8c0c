/*
 * Wraps the Java SessionInfo class, a holder of two strings (activation and launch UUIDs), so .NET
 * code can read them, set them, and set them in chained calls through JNI. Each Java member is
 * bridged both ways. The C# property or method calls the Java method through the shared _members
 * table. A static n_ callback, with a delegate built on first request, lets Java reach a managed
 * override of the same member. Strings and objects cross the boundary as JNI local references,
 * which each wrapper either deletes in a finally block or hands over with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='SessionInfo']"
	[global::Android.Runtime.Register ("com/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo", DoNotGenerateAcw=true)]
	public class SessionInfo : global::Java.Lang.Object {
		/// <summary>
		/// One member table for the whole class; every Invoke call and the constructor look up Java
		/// methods by the "name.signature" ids kept in it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo", typeof (SessionInfo));

		/// <summary>
		/// Raw JNI class handle, taken from the same peer type that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so virtual dispatch from the
		/// Java.Lang.Object base resolves SessionInfo methods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with DynamicallyAccessedMembersAttribute return value can only be overriden by methods with DynamicallyAccessedMembersAttribute return value.",
			Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark SessionInfo as the binding boundary, which the
		/// base class uses when deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with DynamicallyAccessedMembersAttribute return value can only be overriden by methods with DynamicallyAccessedMembersAttribute return value.",
			Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Protected so that subclasses and the runtime can wrap an existing Java reference;
		/// transfer says who owns that handle afterwards.
		/// </summary>
		protected SessionInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='SessionInfo']/constructor[@name='SessionInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SessionInfo () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the actual runtime type, so a managed subclass gets its own Java
			// counterpart instead of a plain SessionInfo.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference before FinishCreateInstance
			// runs, so construction completes on an object that already has its handle.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate, built on the first request from the Register handler name and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getActivationUuid;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method, which is how the runtime finds the
		/// delegate that Java calls for getActivationUuid.
		/// </summary>
		static Delegate GetGetActivationUuidHandler ()
		{
			if (cb_getActivationUuid is null)
				cb_getActivationUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivationUuid);
			return cb_getActivationUuid;
		}

		/// <summary>
		/// Entry point for Java calls to getActivationUuid on an object whose managed class
		/// overrides ActivationUuid.
		/// </summary>
		static IntPtr n_GetActivationUuid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds the managed wrapper for native__this without taking ownership of
			// a reference that belongs to the JNI caller.
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string local reference, which Java receives as the method result.
			return JNIEnv.NewString (__this.ActivationUuid);
		}
#pragma warning restore 0169

		static Delegate? cb_setActivationUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetActivationUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setActivationUuid_Ljava_lang_String_ is null)
				cb_setActivationUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActivationUuid_Ljava_lang_String_);
			return cb_setActivationUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for setActivationUuid: the Java string argument is converted and
		/// assigned through the virtual property, so an override runs.
		/// </summary>
		static void n_SetActivationUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the Java string into a .NET string but leaves native_p0 to the
			// caller, who owns that argument reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ActivationUuid = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='SessionInfo']/method[@name='getActivationUuid' and count(parameter)=0]"
		public virtual unsafe string? ActivationUuid {
			[Register ("getActivationUuid", "()Ljava/lang/String;", "GetGetActivationUuidHandler")]
			get {
				const string __id = "getActivationUuid.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod dispatches virtually in Java, so a Java-side override
				// of getActivationUuid is honoured.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the returned Java string and releases its local
				// reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setActivationUuid", "(Ljava/lang/String;)V", "GetSetActivationUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActivationUuid.(Ljava/lang/String;)V";
				// Converts value into a Java string local reference that must be freed once the
				// call returns.
				IntPtr native_value = JNIEnv.NewString (value);
				// The single JNI argument lives on the stack for this call only, so the args array
				// needs no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so each call frees its string reference
					// instead of piling up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same callback pattern as ActivationUuid, applied to the launch UUID getter and setter.
		/// </summary>
		static Delegate? cb_getLaunchUuid;
#pragma warning disable 0169
		static Delegate GetGetLaunchUuidHandler ()
		{
			if (cb_getLaunchUuid is null)
				cb_getLaunchUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLaunchUuid);
			return cb_getLaunchUuid;
		}

		static IntPtr n_GetLaunchUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Marshals the managed LaunchUuid value back to Java as a new string local reference.
			return JNIEnv.NewString (__this.LaunchUuid);
		}
#pragma warning restore 0169

		static Delegate? cb_setLaunchUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLaunchUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setLaunchUuid_Ljava_lang_String_ is null)
				cb_setLaunchUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLaunchUuid_Ljava_lang_String_);
			return cb_setLaunchUuid_Ljava_lang_String_;
		}

		static void n_SetLaunchUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference stays owned by the JNI caller; only a .NET copy of the text
			// is kept.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LaunchUuid = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='SessionInfo']/method[@name='getLaunchUuid' and count(parameter)=0]"
		public virtual unsafe string? LaunchUuid {
			[Register ("getLaunchUuid", "()Ljava/lang/String;", "GetGetLaunchUuidHandler")]
			get {
				const string __id = "getLaunchUuid.()Ljava/lang/String;";
				// Virtual dispatch in Java, matching the ActivationUuid getter.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setLaunchUuid", "(Ljava/lang/String;)V", "GetSetLaunchUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLaunchUuid.(Ljava/lang/String;)V";
				// Like the ActivationUuid setter, the Java string made here is deleted in the
				// finally block after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to withActivationUuid; its marshal type (_JniMarshal_PPL_L)
		/// takes one reference argument and returns a reference.
		/// </summary>
		static Delegate? cb_withActivationUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithActivationUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withActivationUuid_Ljava_lang_String_ is null)
				cb_withActivationUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithActivationUuid_Ljava_lang_String_);
			return cb_withActivationUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs the managed WithActivationUuid, which may be overridden, when Java calls
		/// withActivationUuid on a managed subclass.
		/// </summary>
		static IntPtr n_WithActivationUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the returned SessionInfo into a local reference Java can
			// receive as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.WithActivationUuid (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='SessionInfo']/method[@name='withActivationUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withActivationUuid", "(Ljava/lang/String;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;", "GetWithActivationUuid_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with DynamicallyAccessedMembersAttribute return value can only be overriden by methods with DynamicallyAccessedMembersAttribute return value.",
			Justification = "Reviewed.")]
		public virtual unsafe global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo? WithActivationUuid (string? p0)
		{
			// The id carries the full JNI signature, including the SessionInfo return type, so it
			// must change if the Java return type does.
			const string __id = "withActivationUuid.(Ljava/lang/String;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				// Calls Java's withActivationUuid. The returned reference may point to this object
				// or to another one; GetObject wraps whichever comes back, so chained calls such
				// as info.WithActivationUuid(a).WithLaunchUuid(b) each cross JNI once with one
				// string argument.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the resulting wrapper own the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument string whether or not the Java call succeeded; the result
				// reference is already owned by the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withLaunchUuid, built on first request.
		/// </summary>
		static Delegate? cb_withLaunchUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLaunchUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withLaunchUuid_Ljava_lang_String_ is null)
				cb_withLaunchUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLaunchUuid_Ljava_lang_String_);
			return cb_withLaunchUuid_Ljava_lang_String_;
		}

		static IntPtr n_WithLaunchUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Same path as n_WithActivationUuid: convert the argument, call the managed method,
			// and return a local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.WithLaunchUuid (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='SessionInfo']/method[@name='withLaunchUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withLaunchUuid", "(Ljava/lang/String;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;", "GetWithLaunchUuid_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with DynamicallyAccessedMembersAttribute return value can only be overriden by methods with DynamicallyAccessedMembersAttribute return value.",
			Justification = "Reviewed.")]
		public virtual unsafe global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo? WithLaunchUuid (string? p0)
		{
			// Signature id for withLaunchUuid, which returns a SessionInfo like
			// withActivationUuid.
			const string __id = "withLaunchUuid.(Ljava/lang/String;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java object is wrapped as SessionInfo, and the wrapper takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument string reference on every exit path, including exceptions
				// raised from the Java side.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
