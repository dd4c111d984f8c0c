/*
 * Wraps a Java event-data object so .NET code can read and write its ClientEventId and ImeisvSvn
 * strings and call its chainable withClientEventId and withImeisvSvn methods. Calls from .NET go
 * out through the static _members table. That table looks up each Java method by the
 * name-and-signature string in its __id constant and invokes it on the Java object behind Handle.
 * Calls from Java come back in through the static n_ methods, whose delegates the Get…Handler
 * methods create once and cache; each handler is named as the third argument of a Register
 * attribute. Strings cross the boundary as JNI local references, and each path either deletes them
 * or hands them to the receiver.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='BaseEventData']"
	[Register("com/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData", DoNotGenerateAcw = true)]
	public class BaseEventData : Java.Lang.Object
	{
		/// <summary>
		/// Member table bound to this Java class path and this managed type. The constructor and
		/// every getter, setter and with-method below look up their Java methods here. A subclass
		/// keeps its own table instead of sharing this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData", typeof(BaseEventData));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='BaseEventData']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe BaseEventData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already attached to this peer, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniObjectReference o;
				// Passing GetType() instead of typeof(BaseEventData) lets a managed subclass get
				// an instance of its own registered Java type.
				o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				// The handle is set before FinishCreateInstance runs the Java "()V" constructor,
				// so calls that constructor makes back into managed code find this instance.
				// TransferLocalRef means the peer takes ownership of the local reference returned
				// by StartCreateInstance.
				SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Raw JNI handle of this Java class, for code in the same assembly that needs the class
		/// itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so lookups on instances of this type
		/// use the BaseEventData class and not a base Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{

			get { return _members; }

		}

		/// <summary>
		/// The invoke helpers compare the object against ThresholdClass and ThresholdType. When the
		/// runtime type is a managed subclass, a virtual call can then go non-virtually to this
		/// Java class's implementation, so an override that calls the base does not re-enter
		/// itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{

			get { return _members.JniPeerType.PeerReference.Handle; }

		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{

			get { return _members.ManagedPeerType; }

		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the peer takes that reference
		/// over or leaves it with the caller. Subclasses chain here with IntPtr.Zero so that this
		/// class's default constructor, and the Java object it creates, are skipped.
		/// </summary>
		protected BaseEventData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getClientEventId callback; it stays null until
		/// GetGetClientEventIdHandler first runs.
		/// </summary>
		static Delegate cb_getClientEventId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the ClientEventId getter's Register attribute. It builds the delegate once
		/// through JNINativeWrapper.CreateDelegate and returns that same instance on every later
		/// call.
		/// </summary>
		static Delegate GetGetClientEventIdHandler() {
			if (cb_getClientEventId == null)
				cb_getClientEventId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetClientEventId);
			return cb_getClientEventId;
		}

		/// <summary>
		/// Entry point when Java calls getClientEventId on an object whose managed type overrides
		/// ClientEventId. It finds the managed peer with DoNotTransfer, because the caller still
		/// owns that reference.
		/// </summary>
		static IntPtr n_GetClientEventId(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden property and returns it as a new Java string local
			// reference, which the Java caller receives.
			return JNIEnv.NewString(__this.ClientEventId);
		}
#pragma warning restore 0169

		static Delegate cb_setClientEventId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClientEventId_Ljava_lang_String_Handler() {
			if (cb_setClientEventId_Ljava_lang_String_ == null)
				cb_setClientEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetClientEventId_Ljava_lang_String_);
			return cb_setClientEventId_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setClientEventId. The incoming Java string is copied without deleting
		/// it, since the caller keeps its reference.
		/// </summary>
		static void n_SetClientEventId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so that a managed override sees the new value.
			__this.ClientEventId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by the Java getClientEventId and setClientEventId. The property is virtual, so
		/// when a subclass overrides it, Java calls reach the override through the n_ callbacks
		/// above.
		/// </summary>
		public virtual unsafe string ClientEventId

		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='BaseEventData']/method[@name='getClientEventId' and count(parameter)=0]"
			[Register("getClientEventId", "()Ljava/lang/String;", "GetGetClientEventIdHandler")]
			get
			{
				const string __id = "getClientEventId.()Ljava/lang/String;";
				try
				{
					// No arguments, so the args pointer is null. The result comes back as a local
					// object reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// TransferLocalRef lets GetString delete the local reference after copying the
					// characters. A null Java string yields null.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='BaseEventData']/method[@name='setClientEventId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setClientEventId", "(Ljava/lang/String;)V", "GetSetClientEventId_Ljava_lang_String_Handler")]
			set
			{
				const string __id = "setClientEventId.(Ljava/lang/String;)V";
				// The Java copy of value is made before the try, so the finally block always has a
				// reference to delete.
				IntPtr native_p0 = JNIEnv.NewString(value);
				try
				{
					// A single stack slot holds the one string argument; it only has to last for
					// the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args[0] = new JniArgumentValue(native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
					// Deleting the local reference in finally keeps references from piling up,
					// even when the Java setter throws.
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}

		/// <summary>
		/// ImeisvSvn follows the ClientEventId pattern step for step, with its own cached delegates
		/// and Java method names.
		/// </summary>
		static Delegate cb_getImeisvSvn;
#pragma warning disable 0169
		static Delegate GetGetImeisvSvnHandler() {
			if (cb_getImeisvSvn == null)
				cb_getImeisvSvn = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetImeisvSvn);
			return cb_getImeisvSvn;
		}

		/// <summary>
		/// Java-to-managed getImeisvSvn callback. It returns the overridden value as a new local
		/// Java string.
		/// </summary>
		static IntPtr n_GetImeisvSvn(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.ImeisvSvn);
		}
#pragma warning restore 0169

		static Delegate cb_setImeisvSvn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImeisvSvn_Ljava_lang_String_Handler() {
			if (cb_setImeisvSvn_Ljava_lang_String_ == null)
				cb_setImeisvSvn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetImeisvSvn_Ljava_lang_String_);
			return cb_setImeisvSvn_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setImeisvSvn callback. It copies the string without taking the caller's
		/// reference, then assigns through the virtual property.
		/// </summary>
		static void n_SetImeisvSvn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ImeisvSvn = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by the Java getImeisvSvn and setImeisvSvn. Null handling and local-reference
		/// cleanup are the same as for ClientEventId.
		/// </summary>
		public virtual unsafe string ImeisvSvn

		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='BaseEventData']/method[@name='getImeisvSvn' and count(parameter)=0]"
			[Register("getImeisvSvn", "()Ljava/lang/String;", "GetGetImeisvSvnHandler")]
			get
			{
				const string __id = "getImeisvSvn.()Ljava/lang/String;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// The local reference is deleted after copying; a null Java string yields
					// null.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='BaseEventData']/method[@name='setImeisvSvn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setImeisvSvn", "(Ljava/lang/String;)V", "GetSetImeisvSvn_Ljava_lang_String_Handler")]
			set
			{
				const string __id = "setImeisvSvn.(Ljava/lang/String;)V";
				// The reference is created before the try, so the finally below can always delete
				// it.
				IntPtr native_p0 = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args[0] = new JniArgumentValue(native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withClientEventId callback, built on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_withClientEventId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithClientEventId_Ljava_lang_String_Handler() {
			if (cb_withClientEventId_Ljava_lang_String_ == null)
				cb_withClientEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithClientEventId_Ljava_lang_String_);
			return cb_withClientEventId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed withClientEventId callback. Both incoming references stay owned by the
		/// caller.
		/// </summary>
		static IntPtr n_WithClientEventId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData __ret = __this.WithClientEventId(p0);
			// ToLocalJniHandle makes a fresh local reference to the returned peer's Java object;
			// that reference passes to the Java caller.
			return JNIEnv.ToLocalJniHandle(__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='BaseEventData']/method[@name='withClientEventId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("withClientEventId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;", "GetWithClientEventId_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData WithClientEventId(string p0)
		{
			// Calls the Java withClientEventId with p0 and wraps whatever object comes back. Java
			// decides whether that is this object or another one. GetObject reuses a peer already
			// registered for the returned reference instead of creating a new wrapper.
			const string __id = "withClientEventId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;";
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args[0] = new JniArgumentValue(native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference; a null
				// return gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The Java string made for p0 is deleted whether or not the call throws.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withImeisvSvn callback.
		/// </summary>
		static Delegate cb_withImeisvSvn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithImeisvSvn_Ljava_lang_String_Handler() {
			if (cb_withImeisvSvn_Ljava_lang_String_ == null)
				cb_withImeisvSvn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithImeisvSvn_Ljava_lang_String_);
			return cb_withImeisvSvn_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the withClientEventId callback, forwarding to WithImeisvSvn.
		/// </summary>
		static IntPtr n_WithImeisvSvn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData __ret = __this.WithImeisvSvn(p0);
			return JNIEnv.ToLocalJniHandle(__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='BaseEventData']/method[@name='withImeisvSvn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("withImeisvSvn", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;", "GetWithImeisvSvn_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData WithImeisvSvn(string p0)
		{
			// Same steps as WithClientEventId, but against the Java withImeisvSvn.
			const string __id = "withImeisvSvn.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;";
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args[0] = new JniArgumentValue(native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The Java string made for p0 is released on every path.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

	}
}
