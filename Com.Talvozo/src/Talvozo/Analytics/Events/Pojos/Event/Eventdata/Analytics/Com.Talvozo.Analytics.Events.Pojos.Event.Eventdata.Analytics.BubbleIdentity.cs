/*
 * Wraps a Java class holding four text fields (BubbleUuid, Channel, ChannelId and ConversationId)
 * so .NET code can read and write them and call a with-method per field that returns a
 * BubbleIdentity. Each accessor becomes a Java call looked up in the static _members table by a
 * "name.signature" id. Strings are copied into Java strings on the way in and back into .NET
 * strings on the way out. Java calls into managed subclasses that override these members enter
 * through the static n_ methods, whose delegates are created by the Get…Handler methods named in
 * the Register attributes. Nothing is stored on the managed side; each get asks the Java object
 * again.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity", DoNotGenerateAcw=true)]
	public class BubbleIdentity : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for BubbleIdentity, read from _members so it always names the class
		/// that method lookups use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this type's member table for calls made on this wrapper.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Along with ThresholdType, lets the runtime tell an instance of exactly this type
			// apart from a managed subclass when dispatching.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type that _members was created for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over javaReference or the caller keeps it.
		/// </summary>
		protected BubbleIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared per-type table keyed by the JNI class name; method IDs are resolved from the
		/// "name.signature" strings on first call and cached, so a mismatch with the Java class
		/// only surfaces when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity", typeof (BubbleIdentity));

		// Metadata.xml XPath constructor reference: path="/javaclass/constructor[not(@name) and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BubbleIdentity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime attached the Java object before this
			// body ran, and a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for GetType(), so a managed subclass gets its own Java
				// class; the Java constructor runs later.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the object and takes over its local reference before the Java
				// constructor runs, so callbacks during construction reach this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Calls the Java "()V" constructor on the attached object; this order (allocate,
				// attach, construct) is required.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getBubbleUuid, kept in a static field so it stays reachable
		/// while native code holds it.
		/// </summary>
		static Delegate? cb_getBubbleUuid;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute and used when a managed subclass overrides
		/// BubbleUuid; the delegate is built on first request only.
		/// </summary>
		static Delegate GetGetBubbleUuidHandler ()
		{
			if (cb_getBubbleUuid == null)
				cb_getBubbleUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBubbleUuid);
			return cb_getBubbleUuid;
		}

		/// <summary>
		/// Java entry point: resolves the wrapper without owning native__this, reads BubbleUuid so
		/// a managed override runs, and copies the result into a new Java string returned as a
		/// local reference (a null string comes back as IntPtr.Zero).
		/// </summary>
		static IntPtr n_GetBubbleUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BubbleUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setBubbleUuid.
		/// </summary>
		static Delegate? cb_setBubbleUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBubbleUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setBubbleUuid_Ljava_lang_String_ == null)
				cb_setBubbleUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBubbleUuid_Ljava_lang_String_);
			return cb_setBubbleUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies the Java string into a .NET string and leaves the
		/// reference with the Java caller; a zero handle becomes null.
		/// </summary>
		static void n_SetBubbleUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BubbleUuid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go to the Java getBubbleUuid and setBubbleUuid every time.
		/// </summary>
		public virtual unsafe string? BubbleUuid {
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='getBubbleUuid' and count(parameter)=0]"
			[Register ("getBubbleUuid", "()Ljava/lang/String;", "GetGetBubbleUuidHandler")]
			get {
				// Trace of the id: name getBubbleUuid, then "()Ljava/lang/String;", which means no
				// parameters and a java.lang.String result; _members keys its cached method ID on
				// this whole string.
				const string __id = "getBubbleUuid.()Ljava/lang/String;";

				// Virtual call with no arguments, so a Java override of getBubbleUuid is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string into a .NET string and, because of
				// TransferLocalRef, deletes the local reference afterwards; a null Java result
				// yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='setBubbleUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBubbleUuid", "(Ljava/lang/String;)V", "GetSetBubbleUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBubbleUuid.(Ljava/lang/String;)V";
				// Makes a local Java string that this method owns; for a null value it gets
				// IntPtr.Zero, so Java receives null.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the local reference is freed even if the Java call
					// throws; otherwise repeated sets on a thread that never returns to Java would
					// keep filling its local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getChannel.
		/// </summary>
		static Delegate? cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Same path as n_GetBubbleUuid, reading Channel instead.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Channel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setChannel.
		/// </summary>
		static Delegate? cb_setChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChannel_Ljava_lang_String_Handler ()
		{
			if (cb_setChannel_Ljava_lang_String_ == null)
				cb_setChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannel_Ljava_lang_String_);
			return cb_setChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string without taking its reference, then assigns it through
		/// the Channel property so any managed override applies.
		/// </summary>
		static void n_SetChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Channel = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getChannel and setChannel directly, with no managed copy of the value.
		/// </summary>
		public virtual unsafe string? Channel {
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='getChannel' and count(parameter)=0]"
			[Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler")]
			get {
				// getChannel with "()Ljava/lang/String;": no parameters, returns a String.
				const string __id = "getChannel.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over and frees the returned local reference once its characters are
				// copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='setChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setChannel", "(Ljava/lang/String;)V", "GetSetChannel_Ljava_lang_String_Handler")]
			set {
				const string __id = "setChannel.(Ljava/lang/String;)V";
				// Example: setting Channel to "abc" creates one local Java string, passes it as
				// the only argument to setChannel, then the finally block deletes it; setting null
				// passes IntPtr.Zero and deleting that is skipped by JNI.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getChannelId.
		/// </summary>
		static Delegate? cb_getChannelId;
#pragma warning disable 0169
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Reads ChannelId and returns it to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ChannelId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setChannelId.
		/// </summary>
		static Delegate? cb_setChannelId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelId_Ljava_lang_String_ == null)
				cb_setChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannelId_Ljava_lang_String_);
			return cb_setChannelId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a .NET string without owning it and assigns it to
		/// ChannelId.
		/// </summary>
		static void n_SetChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChannelId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over the Java getChannelId and setChannelId, following the same marshalling as
		/// BubbleUuid.
		/// </summary>
		public virtual unsafe string? ChannelId {
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()Ljava/lang/String;", "GetGetChannelIdHandler")]
			get {
				const string __id = "getChannelId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is owned here and released after copying.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='setChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setChannelId", "(Ljava/lang/String;)V", "GetSetChannelId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setChannelId.(Ljava/lang/String;)V";
				// Local Java string created for the call and released in the finally block below.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getConversationId.
		/// </summary>
		static Delegate? cb_getConversationId;
#pragma warning disable 0169
		static Delegate GetGetConversationIdHandler ()
		{
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversationId);
			return cb_getConversationId;
		}

		/// <summary>
		/// Reads ConversationId and hands Java a new local string reference, IntPtr.Zero when the
		/// value is null.
		/// </summary>
		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ConversationId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setConversationId.
		/// </summary>
		static Delegate? cb_setConversationId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetConversationId_Ljava_lang_String_Handler ()
		{
			if (cb_setConversationId_Ljava_lang_String_ == null)
				cb_setConversationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConversationId_Ljava_lang_String_);
			return cb_setConversationId_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java caller keeps ownership of native_p0; only a copy reaches the property.
		/// </summary>
		static void n_SetConversationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConversationId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over the Java getConversationId and setConversationId, using the same
		/// marshalling as the other three fields.
		/// </summary>
		public virtual unsafe string? ConversationId {
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='getConversationId' and count(parameter)=0]"
			[Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				const string __id = "getConversationId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java string gives null; otherwise a .NET copy, with the local reference
				// freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='setConversationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setConversationId", "(Ljava/lang/String;)V", "GetSetConversationId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setConversationId.(Ljava/lang/String;)V";
				// Created here, so this method must delete it once setConversationId returns or
				// throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to withBubbleUuid.
		/// </summary>
		static Delegate? cb_withBubbleUuid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in WithBubbleUuid's Register attribute and used when a managed subclass overrides
		/// it.
		/// </summary>
		static Delegate GetWithBubbleUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withBubbleUuid_Ljava_lang_String_ == null)
				cb_withBubbleUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBubbleUuid_Ljava_lang_String_);
			return cb_withBubbleUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument, calls the managed WithBubbleUuid so overrides run, and returns
		/// the resulting wrapper to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithBubbleUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithBubbleUuid (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/javaclass/method[@name='withBubbleUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withBubbleUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetWithBubbleUuid_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity? WithBubbleUuid (string? p0)
		{
			// Signature "(Ljava/lang/String;)L…/BubbleIdentity;" means one String parameter and a
			// BubbleIdentity result, matching the GetObject type below.
			const string __id = "withBubbleUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;";
			// Local string owned by this method; null p0 becomes IntPtr.Zero.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual call with the single string argument, so a Java override of
				// withBubbleUuid runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference and wraps it as BubbleIdentity; a null
				// Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to withChannel.
		/// </summary>
		static Delegate? cb_withChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithChannel_Ljava_lang_String_Handler ()
		{
			if (cb_withChannel_Ljava_lang_String_ == null)
				cb_withChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithChannel_Ljava_lang_String_);
			return cb_withChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for withChannel: copies the argument, calls the managed WithChannel and
		/// returns its result as a local reference.
		/// </summary>
		static IntPtr n_WithChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithChannel (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/javaclass/method[@name='withChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withChannel", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetWithChannel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity? WithChannel (string? p0)
		{
			// One String parameter, BubbleIdentity result; the id must match the Java method
			// exactly for the lookup in _members.
			const string __id = "withChannel.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;";
			// Local Java string for the argument, owned and later deleted here.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference becomes owned by the BubbleIdentity wrapper, or null if
				// Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to withChannelId.
		/// </summary>
		static Delegate? cb_withChannelId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_withChannelId_Ljava_lang_String_ == null)
				cb_withChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithChannelId_Ljava_lang_String_);
			return cb_withChannelId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument without owning it and forwards the managed WithChannelId result
		/// to Java.
		/// </summary>
		static IntPtr n_WithChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithChannelId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/javaclass/method[@name='withChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withChannelId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetWithChannelId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity? WithChannelId (string? p0)
		{
			const string __id = "withChannelId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;";
			// Null p0 is sent as IntPtr.Zero; a non-null one becomes a local string that the
			// finally block deletes.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java result, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to withConversationId.
		/// </summary>
		static Delegate? cb_withConversationId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithConversationId_Ljava_lang_String_Handler ()
		{
			if (cb_withConversationId_Ljava_lang_String_ == null)
				cb_withConversationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithConversationId_Ljava_lang_String_);
			return cb_withConversationId_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the other with-callbacks, calling the managed WithConversationId.
		/// </summary>
		static IntPtr n_WithConversationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithConversationId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/javaclass/method[@name='withConversationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withConversationId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetWithConversationId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity? WithConversationId (string? p0)
		{
			const string __id = "withConversationId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;";
			// Argument copied into a local Java string, released after the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference; null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
