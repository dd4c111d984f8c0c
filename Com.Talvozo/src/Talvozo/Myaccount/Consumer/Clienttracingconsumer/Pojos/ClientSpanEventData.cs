/*
 * Wraps a Java data object that has nine properties (Annotations, BinaryAnnotations, Debug,
 * Duration, Id, Name, ParentId, Timestamp, TraceId) and a with- method for each, so C# code can
 * read and change it. Calls from C# go one way: each getter, setter or with- method turns its
 * argument into a JNI value, calls the Java method of the same name through the shared _members
 * table, and turns the Java result back into a managed value. Calls from Java go the other way:
 * each static Get…Handler method builds a delegate to an n_ method the first time it is asked for
 * and caches it, and the runtime registers that delegate so Java calls on a managed subclass reach
 * the managed member and any override of it. The property values live on the Java object, and the
 * managed instance holds only its JNI handle. The static fields hold just the class lookup table
 * and the cached delegates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']"
	[global::Android.Runtime.Register ("com/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData", DoNotGenerateAcw=true)]
	public class ClientSpanEventData : global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData {
		/// <summary>
		/// These 27 static fields hold one delegate for each Java getter, setter and with- method,
		/// and every instance shares them. Each field stays null until its Get…Handler is first
		/// called, then keeps the delegate that handler built.
		/// </summary>
		static Delegate cb_getAnnotations;
		static Delegate cb_setAnnotations_Ljava_util_List_;
		static Delegate cb_getBinaryAnnotations;
		static Delegate cb_setBinaryAnnotations_Ljava_util_List_;
		static Delegate cb_getDebug;
		static Delegate cb_setDebug_Ljava_lang_Boolean_;
		static Delegate cb_getDuration;
		static Delegate cb_setDuration_Ljava_lang_Long_;
		static Delegate cb_getId;
		static Delegate cb_setId_Ljava_lang_String_;
		static Delegate cb_getName;
		static Delegate cb_setName_Ljava_lang_String_;
		static Delegate cb_getParentId;
		static Delegate cb_setParentId_Ljava_lang_String_;
		static Delegate cb_getTimestamp;
		static Delegate cb_setTimestamp_Ljava_lang_Long_;
		static Delegate cb_getTraceId;
		static Delegate cb_setTraceId_Ljava_lang_String_;
		/// <summary>
		/// The with- callbacks cached from here on return an object reference to Java, while the
		/// setter callbacks above return nothing, so their delegates are built with different
		/// marshal types.
		/// </summary>
		static Delegate cb_withAnnotations_Ljava_util_List_;
		static Delegate cb_withBinaryAnnotations_Ljava_util_List_;
		static Delegate cb_withDebug_Ljava_lang_Boolean_;
		static Delegate cb_withDuration_Ljava_lang_Long_;
		static Delegate cb_withId_Ljava_lang_String_;
		static Delegate cb_withName_Ljava_lang_String_;
		static Delegate cb_withParentId_Ljava_lang_String_;
		static Delegate cb_withTimestamp_Ljava_lang_Long_;
		static Delegate cb_withTraceId_Ljava_lang_String_;

		/// <summary>
		/// Gives the raw JNI class handle for the Java class named in the Register attribute, read
		/// from the same _members table that every call in this class uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes member lookups on an instance of this class resolve
		/// against this Java class and its "name.signature" ids, not against the base class's
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class handle as class_ref; the runtime reads it through the base
		/// type to know which Java class this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs the managed type with the Java class above, which lets the runtime tell this exact
		/// type apart from a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes ownership of javaReference or leaves the caller to release it.
		/// </summary>
		protected ClientSpanEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves each member by its Java class name, written in JNI slash form, together with an
		/// id string of the form "name.signature". Every property, with- method and constructor in
		/// this class goes through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData", typeof (ClientSpanEventData));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/constructor[@name='ClientSpanEventData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientSpanEventData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, the Java object exists and this instance is only
			// its managed peer, so the constructor returns early rather than building a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed in place of this class, so for a managed subclass the Java class
			// created is the subclass's own one and not this base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before the Java constructor runs, so that any callback raised
			// during construction can find this managed peer. TransferLocalRef means the wrapper
			// takes over the new local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs the Java no-argument constructor ("()V") on the object that has just been
			// allocated and finishes creating the instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The runtime asks for this handler by the name given in the getAnnotations Register
		/// attribute. It builds the delegate once and returns the cached one on every later call.
		/// </summary>
		static Delegate GetGetAnnotationsHandler ()
		{
			// The null check is the only guard. Once the field is set, the same delegate is
			// returned and no new one is built.
			if (cb_getAnnotations == null)
				cb_getAnnotations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnnotations);
			return cb_getAnnotations;
		}

		/// <summary>
		/// Java calls into this when getAnnotations runs on an object backed by a managed subclass.
		/// It finds the managed peer and reads its Annotations property, which may be overridden.
		/// </summary>
		static IntPtr n_GetAnnotations (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the JVM call frame, so DoNotTransfer leaves it alone. Taking
			// ownership here would release a reference that Java still holds.
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a new Java list reference and returned. Because it
			// is a local reference, the JVM releases it once this native call returns.
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation>.ToLocalJniHandle (__this.Annotations);
		}

		/// <summary>
		/// This handler is built the same way as the getter's, but its delegate type takes one
		/// object argument and returns nothing, to match setAnnotations(List).
		/// </summary>
		static Delegate GetSetAnnotations_Ljava_util_List_Handler ()
		{
			if (cb_setAnnotations_Ljava_util_List_ == null)
				cb_setAnnotations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnnotations_Ljava_util_List_);
			return cb_setAnnotations_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls into this for setAnnotations on a managed subclass. It wraps the incoming
		/// list and assigns it through the managed setter.
		/// </summary>
		static void n_SetAnnotations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list handle also belongs to the JVM frame, so it is wrapped with
			// DoNotTransfer and never deleted here.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Annotations = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getAnnotations' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation> Annotations {
			// This Register attribute ties the getter to the Java method getAnnotations, to the
			// JNI signature "()Ljava/util/List;" (no parameters, returns a List), and to the
			// handler that Java callbacks use.
			[Register ("getAnnotations", "()Ljava/util/List;", "GetGetAnnotationsHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature. _members uses
				// this key to find the method, so the name and the signature must both match the
				// Java class.
				const string __id = "getAnnotations.()Ljava/util/List;";
				// No arguments are passed, so the args pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the conversion, which
				// then releases it. A Java null comes back as an empty handle.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// This ties the setter to the Java method setAnnotations, which takes one List and
			// returns void ("V").
			[Register ("setAnnotations", "(Ljava/util/List;)V", "GetSetAnnotations_Ljava_util_List_Handler")]
			set {
				const string __id = "setAnnotations.(Ljava/util/List;)V";
				// The managed list is turned into a Java list reference. This method creates that
				// reference, so it must also delete it, which happens in the finally block below.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation>.ToLocalJniHandle (value);
				try {
					// A single argument slot is allocated on the stack, so nothing is put on the
					// heap, and the memory goes away when the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted even if the Java call throws. Without this,
					// repeated calls would fill the thread's JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive holds the managed list reachable until the Java call has finished,
					// so collecting it cannot release what it wraps while Java is still reading
					// it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This does the same job as the Annotations handler, for getBinaryAnnotations. The list
		/// element type here is ClientSpanBinaryAnnotation.
		/// </summary>
		static Delegate GetGetBinaryAnnotationsHandler ()
		{
			if (cb_getBinaryAnnotations == null)
				cb_getBinaryAnnotations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBinaryAnnotations);
			return cb_getBinaryAnnotations;
		}

		/// <summary>
		/// This is the Java-to-managed entry for getBinaryAnnotations. The result is a new local
		/// reference that the JVM frees when the call returns.
		/// </summary>
		static IntPtr n_GetBinaryAnnotations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation>.ToLocalJniHandle (__this.BinaryAnnotations);
		}

		/// <summary>
		/// This caches the void-returning delegate for setBinaryAnnotations(List).
		/// </summary>
		static Delegate GetSetBinaryAnnotations_Ljava_util_List_Handler ()
		{
			if (cb_setBinaryAnnotations_Ljava_util_List_ == null)
				cb_setBinaryAnnotations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBinaryAnnotations_Ljava_util_List_);
			return cb_setBinaryAnnotations_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls into this for setBinaryAnnotations. It wraps the borrowed list handle without
		/// taking ownership and stores it through the managed setter.
		/// </summary>
		static void n_SetBinaryAnnotations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BinaryAnnotations = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getBinaryAnnotations' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation> BinaryAnnotations {
			// Both accessors of BinaryAnnotations map to Java methods that use java.util.List.
			// Only the element type differs from Annotations.
			[Register ("getBinaryAnnotations", "()Ljava/util/List;", "GetGetBinaryAnnotationsHandler")]
			get {
				const string __id = "getBinaryAnnotations.()Ljava/util/List;";
				// The call takes no arguments. The result is wrapped as a list of
				// ClientSpanBinaryAnnotation with TransferLocalRef, so the local reference is
				// released after conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setBinaryAnnotations takes one List and returns void.
			[Register ("setBinaryAnnotations", "(Ljava/util/List;)V", "GetSetBinaryAnnotations_Ljava_util_List_Handler")]
			set {
				const string __id = "setBinaryAnnotations.(Ljava/util/List;)V";
				// This creates a Java list reference for the argument, and the finally block below
				// deletes it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The reference is deleted and the list kept alive on every exit, including
					// when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The runtime asks for this handler by the name given in the getDebug Register attribute.
		/// It follows the same build-once caching pattern as the other handlers.
		/// </summary>
		static Delegate GetGetDebugHandler ()
		{
			if (cb_getDebug == null)
				cb_getDebug = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDebug);
			return cb_getDebug;
		}

		/// <summary>
		/// Java calls into this for getDebug. The value is a boxed Java Boolean, so besides true
		/// and false it can also be null.
		/// </summary>
		static IntPtr n_GetDebug (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This returns a new local reference to the Boolean's Java object. A null Debug
			// becomes a null handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.Debug);
		}

		/// <summary>
		/// This caches the delegate for setDebug(Boolean), which returns void.
		/// </summary>
		static Delegate GetSetDebug_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setDebug_Ljava_lang_Boolean_ == null)
				cb_setDebug_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDebug_Ljava_lang_Boolean_);
			return cb_setDebug_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java calls into this for setDebug. The incoming Boolean handle is borrowed from the JVM
		/// frame and wrapped without taking ownership.
		/// </summary>
		static void n_SetDebug_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed Java.Lang.Boolean for the handle. A null handle gives
			// null, so Debug can be cleared from Java.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Debug = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getDebug' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean Debug {
			// getDebug takes no parameters and returns the boxed type java.lang.Boolean, not the
			// primitive boolean, which is why null can pass both ways.
			[Register ("getDebug", "()Ljava/lang/Boolean;", "GetGetDebugHandler")]
			get {
				const string __id = "getDebug.()Ljava/lang/Boolean;";
				// The result comes back as an object reference because the Java return type is a
				// boxed Boolean and not a primitive.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped with TransferLocalRef, so the local reference is handed to
				// the wrapper and not leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setDebug takes one boxed Boolean and returns void.
			[Register ("setDebug", "(Ljava/lang/Boolean;)V", "GetSetDebug_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setDebug.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The object's existing handle is passed directly, and null is sent as
					// IntPtr.Zero, which Java receives as null. No new reference is created, so
					// the finally block deletes nothing.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This keeps the Boolean wrapper reachable until Java has used its handle,
					// because that handle is the argument.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This caches the delegate for getDuration, which returns a boxed Java Long.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Java calls into this for getDuration. It reads the managed Duration and returns a new
		/// local reference to it, or a null handle when Duration is null.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Duration);
		}

		/// <summary>
		/// This caches the delegate for setDuration(Long), which returns void.
		/// </summary>
		static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_setDuration_Ljava_lang_Long_ == null)
				cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDuration_Ljava_lang_Long_);
			return cb_setDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java calls into this for setDuration. It wraps the borrowed Long handle, where null
		/// stays null, and assigns it through the managed setter.
		/// </summary>
		static void n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long Duration {
			// getDuration returns java.lang.Long, so a missing value comes back as null and not as
			// zero.
			[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()Ljava/lang/Long;";
				// The call has no arguments and returns an object reference because the Long is
				// boxed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped with TransferLocalRef, so the wrapper releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setDuration takes one boxed Long and returns void.
			[Register ("setDuration", "(Ljava/lang/Long;)V", "GetSetDuration_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setDuration.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with Debug, the Long's own handle is passed without creating a new
					// reference. For example, assigning null sends IntPtr.Zero, so the Java setter
					// receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This keeps the Long wrapper alive until the Java call returns, since Java is
					// using its handle directly.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This caches the delegate for getId, which returns a Java String.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java calls into this for getId. It reads the managed Id string and returns it to Java.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed string and returns it as a local
			// reference, which the JVM frees after the call.
			return JNIEnv.NewString (__this.Id);
		}

		/// <summary>
		/// This caches the delegate for setId(String), which returns void.
		/// </summary>
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into this for setId. It reads the Java string into a managed string and
		/// stores it through the managed setter.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the string text but leaves the JVM-owned
			// reference undeleted.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// getId takes no parameters and returns a java.lang.String.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// The call takes no arguments. Its result is a Java string reference that is
				// converted on the next step.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java string is turned into a managed string, and TransferLocalRef lets the
				// conversion delete the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setId takes one String and returns void.
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// The managed string is turned into a new Java string, and the finally block
				// deletes that local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only DeleteLocalRef is needed here. A managed string is not a Java peer, so
					// there is no wrapper to keep alive, unlike the list and boxed-value setters.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This caches the delegate for getName and follows the same String pattern as Id.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java calls into this for getName. It returns the managed Name as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		/// <summary>
		/// This caches the delegate for setName(String), which returns void.
		/// </summary>
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into this for setName. It reads the borrowed Java string into a managed
		/// string and assigns it.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Name = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			// getName returns a java.lang.String.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// The call takes no arguments and returns a Java string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned string reference is read and then released through
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setName takes one String and returns void.
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
				// This builds a Java string for the new name. The finally block deletes it even if
				// the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This releases the temporary Java string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This caches the delegate for getParentId. It follows the same String pattern as Id and
		/// Name.
		/// </summary>
		static Delegate GetGetParentIdHandler ()
		{
			if (cb_getParentId == null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentId);
			return cb_getParentId;
		}

		/// <summary>
		/// Java calls into this for getParentId. It returns the managed ParentId as a new local
		/// Java string.
		/// </summary>
		static IntPtr n_GetParentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParentId);
		}

		/// <summary>
		/// This caches the delegate for setParentId(String), which returns void.
		/// </summary>
		static Delegate GetSetParentId_Ljava_lang_String_Handler ()
		{
			if (cb_setParentId_Ljava_lang_String_ == null)
				cb_setParentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParentId_Ljava_lang_String_);
			return cb_setParentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into this for setParentId. It reads the borrowed string without deleting it
		/// and assigns it through the managed setter.
		/// </summary>
		static void n_SetParentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ParentId = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getParentId' and count(parameter)=0]"
		public virtual unsafe string ParentId {
			// getParentId returns a java.lang.String.
			[Register ("getParentId", "()Ljava/lang/String;", "GetGetParentIdHandler")]
			get {
				const string __id = "getParentId.()Ljava/lang/String;";
				// The call takes no arguments and returns a Java string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The string is read, and the local reference is then released through
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setParentId takes one String and returns void.
			[Register ("setParentId", "(Ljava/lang/String;)V", "GetSetParentId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setParentId.(Ljava/lang/String;)V";
				// This builds a temporary Java string for the argument, which the finally block
				// releases.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This deletes the temporary string reference on every exit path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This caches the delegate for getTimestamp, which returns a boxed Java Long, as Duration
		/// does.
		/// </summary>
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Java calls into this for getTimestamp. It returns a new local reference to the managed
		/// Long, or a null handle when Timestamp is null.
		/// </summary>
		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Timestamp);
		}

		/// <summary>
		/// This caches the delegate for setTimestamp(Long), which returns void.
		/// </summary>
		static Delegate GetSetTimestamp_Ljava_lang_Long_Handler ()
		{
			if (cb_setTimestamp_Ljava_lang_Long_ == null)
				cb_setTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimestamp_Ljava_lang_Long_);
			return cb_setTimestamp_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java calls into this for setTimestamp. The borrowed Long handle is wrapped without
		/// taking ownership and assigned.
		/// </summary>
		static void n_SetTimestamp_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Timestamp = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getTimestamp' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long Timestamp {
			// getTimestamp returns java.lang.Long, so an unset timestamp comes back as null and
			// not as zero.
			[Register ("getTimestamp", "()Ljava/lang/Long;", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()Ljava/lang/Long;";
				// The call has no arguments and returns an object reference for the boxed Long.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped with TransferLocalRef, so the local reference is released.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setTimestamp takes one boxed Long and returns void.
			[Register ("setTimestamp", "(Ljava/lang/Long;)V", "GetSetTimestamp_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setTimestamp.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Long's own handle is passed, or IntPtr.Zero for null. No reference is
					// created, so none is deleted.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This keeps the Long wrapper reachable until the Java call has used its
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This caches the delegate for getTraceId, which returns a Java String.
		/// </summary>
		static Delegate GetGetTraceIdHandler ()
		{
			if (cb_getTraceId == null)
				cb_getTraceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTraceId);
			return cb_getTraceId;
		}

		/// <summary>
		/// Java calls into this for getTraceId. It returns the managed TraceId as a new local Java
		/// string.
		/// </summary>
		static IntPtr n_GetTraceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TraceId);
		}

		/// <summary>
		/// This caches the delegate for setTraceId(String), which returns void.
		/// </summary>
		static Delegate GetSetTraceId_Ljava_lang_String_Handler ()
		{
			if (cb_setTraceId_Ljava_lang_String_ == null)
				cb_setTraceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTraceId_Ljava_lang_String_);
			return cb_setTraceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into this for setTraceId. It reads the borrowed Java string into a managed
		/// string and assigns it.
		/// </summary>
		static void n_SetTraceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TraceId = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='getTraceId' and count(parameter)=0]"
		public virtual unsafe string TraceId {
			// getTraceId returns a java.lang.String.
			[Register ("getTraceId", "()Ljava/lang/String;", "GetGetTraceIdHandler")]
			get {
				const string __id = "getTraceId.()Ljava/lang/String;";
				// The call takes no arguments and returns a Java string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The string is read, and TransferLocalRef then releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setTraceId takes one String and returns void.
			[Register ("setTraceId", "(Ljava/lang/String;)V", "GetSetTraceId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTraceId.(Ljava/lang/String;)V";
				// This builds a temporary Java string for the trace id. The finally block releases
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This deletes the temporary string reference even when the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This caches the delegate for withAnnotations. Unlike the setter's delegate, it takes one
		/// list argument and returns an object reference.
		/// </summary>
		static Delegate GetWithAnnotations_Ljava_util_List_Handler ()
		{
			if (cb_withAnnotations_Ljava_util_List_ == null)
				cb_withAnnotations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAnnotations_Ljava_util_List_);
			return cb_withAnnotations_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls into this for withAnnotations on a managed subclass. It wraps the borrowed
		/// list and calls the managed WithAnnotations, which may be overridden.
		/// </summary>
		static IntPtr n_WithAnnotations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever object WithAnnotations returns is handed back to Java as a new local
			// reference. A null result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.WithAnnotations (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withAnnotations' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("withAnnotations", "(Ljava/util/List;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithAnnotations_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithAnnotations (global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation> p0)
		{
			// The JNI signature takes one List and returns this class, so the call produces an
			// object of this type. The code here does not say whether that object is this same
			// one.
			const string __id = "withAnnotations.(Ljava/util/List;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			// This creates a Java list reference for p0, which the finally block deletes.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanAnnotation>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call passes one argument and expects an object reference back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as this class with TransferLocalRef. If Java
				// returns null, GetObject gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is deleted, and p0 kept alive, on every exit, including
				// when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This caches the delegate for withBinaryAnnotations, which takes a list and returns an
		/// object.
		/// </summary>
		static Delegate GetWithBinaryAnnotations_Ljava_util_List_Handler ()
		{
			if (cb_withBinaryAnnotations_Ljava_util_List_ == null)
				cb_withBinaryAnnotations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBinaryAnnotations_Ljava_util_List_);
			return cb_withBinaryAnnotations_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls into this for withBinaryAnnotations. It wraps the borrowed list of
		/// ClientSpanBinaryAnnotation and returns the managed result as a new local reference.
		/// </summary>
		static IntPtr n_WithBinaryAnnotations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithBinaryAnnotations (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withBinaryAnnotations' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("withBinaryAnnotations", "(Ljava/util/List;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithBinaryAnnotations_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithBinaryAnnotations (global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation> p0)
		{
			// The JNI signature takes one List and returns this class.
			const string __id = "withBinaryAnnotations.(Ljava/util/List;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			// This creates a temporary Java list reference for p0, which is released in the
			// finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanBinaryAnnotation>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call passes one argument and expects an object reference back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as this class and the local reference is taken over. A
				// Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This releases the argument reference and keeps p0 alive until the call has
				// finished.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This caches the delegate for withDebug(Boolean), which returns an object.
		/// </summary>
		static Delegate GetWithDebug_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withDebug_Ljava_lang_Boolean_ == null)
				cb_withDebug_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDebug_Ljava_lang_Boolean_);
			return cb_withDebug_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java calls into this for withDebug. It wraps the borrowed Boolean, where null stays
		/// null, and returns the managed result to Java.
		/// </summary>
		static IntPtr n_WithDebug_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDebug (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withDebug' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("withDebug", "(Ljava/lang/Boolean;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithDebug_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithDebug (global::Java.Lang.Boolean p0)
		{
			// withDebug takes a boxed Boolean and returns this class.
			const string __id = "withDebug.(Ljava/lang/Boolean;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Boolean's own handle is passed, or IntPtr.Zero for null, so no reference
				// needs deleting afterwards.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call passes one argument and expects an object reference back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as this class with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps p0 alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This caches the delegate for withDuration(Long), which returns an object.
		/// </summary>
		static Delegate GetWithDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_withDuration_Ljava_lang_Long_ == null)
				cb_withDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDuration_Ljava_lang_Long_);
			return cb_withDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java calls into this for withDuration. It wraps the borrowed Long and returns the
		/// managed result as a new local reference.
		/// </summary>
		static IntPtr n_WithDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDuration (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withDuration", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithDuration_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithDuration (global::Java.Lang.Long p0)
		{
			// withDuration takes a boxed Long and returns this class.
			const string __id = "withDuration.(Ljava/lang/Long;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Long's existing handle is passed, with null sent as IntPtr.Zero, so no
				// temporary reference is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as this class, and its local reference is handed over.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps p0 reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This caches the delegate for withId(String), which returns an object.
		/// </summary>
		static Delegate GetWithId_Ljava_lang_String_Handler ()
		{
			if (cb_withId_Ljava_lang_String_ == null)
				cb_withId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithId_Ljava_lang_String_);
			return cb_withId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into this for withId. It reads the borrowed string and returns the managed
		/// WithId result to Java.
		/// </summary>
		static IntPtr n_WithId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithId (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithId (string p0)
		{
			// withId takes one String and returns this class.
			const string __id = "withId.(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			// This builds a temporary Java string that the finally block deletes. No KeepAlive is
			// needed for a managed string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as this class with TransferLocalRef. A Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This releases the temporary string reference on every exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This caches the delegate for withName(String), which returns an object.
		/// </summary>
		static Delegate GetWithName_Ljava_lang_String_Handler ()
		{
			if (cb_withName_Ljava_lang_String_ == null)
				cb_withName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithName_Ljava_lang_String_);
			return cb_withName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into this for withName. It reads the borrowed string and returns the managed
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithName (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withName", "(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithName (string p0)
		{
			// withName takes one String and returns this class.
			const string __id = "withName.(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			// This creates a temporary Java string for the argument, released below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as this class, and its local reference is
				// taken over.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This deletes the temporary string even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This caches the delegate for withParentId(String), which returns an object.
		/// </summary>
		static Delegate GetWithParentId_Ljava_lang_String_Handler ()
		{
			if (cb_withParentId_Ljava_lang_String_ == null)
				cb_withParentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithParentId_Ljava_lang_String_);
			return cb_withParentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into this for withParentId. It reads the borrowed string and hands the
		/// managed result back to Java.
		/// </summary>
		static IntPtr n_WithParentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithParentId (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withParentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withParentId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithParentId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithParentId (string p0)
		{
			// withParentId takes one String and returns this class.
			const string __id = "withParentId.(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			// This creates a temporary Java string for the argument, released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as this class with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This releases the temporary string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This caches the delegate for withTimestamp(Long), which returns an object.
		/// </summary>
		static Delegate GetWithTimestamp_Ljava_lang_Long_Handler ()
		{
			if (cb_withTimestamp_Ljava_lang_Long_ == null)
				cb_withTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTimestamp_Ljava_lang_Long_);
			return cb_withTimestamp_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java calls into this for withTimestamp. It wraps the borrowed Long, where null stays
		/// null, and returns the managed result.
		/// </summary>
		static IntPtr n_WithTimestamp_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTimestamp (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withTimestamp' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withTimestamp", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithTimestamp_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithTimestamp (global::Java.Lang.Long p0)
		{
			// withTimestamp takes a boxed Long and returns this class.
			const string __id = "withTimestamp.(Ljava/lang/Long;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Long's own handle is passed, or IntPtr.Zero for null, so there is no
				// temporary reference to delete.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as this class, with ownership of the local
				// reference handed over.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps p0 alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This caches the delegate for withTraceId(String), which returns an object.
		/// </summary>
		static Delegate GetWithTraceId_Ljava_lang_String_Handler ()
		{
			if (cb_withTraceId_Ljava_lang_String_ == null)
				cb_withTraceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTraceId_Ljava_lang_String_);
			return cb_withTraceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into this for withTraceId. It reads the borrowed string and returns the
		/// managed WithTraceId result to Java.
		/// </summary>
		static IntPtr n_WithTraceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTraceId (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEventData']/method[@name='withTraceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withTraceId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;", "GetWithTraceId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData WithTraceId (string p0)
		{
			// withTraceId takes one String and returns this class.
			const string __id = "withTraceId.(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEventData;";
			// This builds a temporary Java string for the trace id, which the finally block
			// releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as this class with TransferLocalRef. A Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This deletes the temporary string reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
