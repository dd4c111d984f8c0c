/*
 * Wraps a Java analytics event object of class IOSException so that managed code can read and
 * replace its list of call-stack symbols, either through a property or through a chained
 * with-method. Each managed call goes through _members, which finds the Java method by name and
 * JNI signature and invokes it on this object's Java peer. Calls that come from Java enter through
 * the static n_ methods, which the runtime finds by the handler names given in the Register
 * attributes. Those methods forward to the virtual managed members, so an override in a managed
 * subclass is what runs. Local references made for arguments are freed in finally blocks, and
 * references that come back are adopted with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {
	/// <summary>
	/// <para>POJO for iOS Exception Eventdata.</para>
	/// </summary>
	/// <java-name>com/talvozo/analytics/events/pojos/event/eventdata/analytics/IOSException</java-name>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/IOSException", DoNotGenerateAcw=true)]
	public class IOSException : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent {
		/// <summary>
		/// Binds the Java class name to this managed type and caches the JNI method IDs looked up
		/// by the "name.signature" keys used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/IOSException", typeof (IOSException));

		/// <summary>
		/// Declared new to hide the base ExceptionEvent's class_ref, so it yields the handle of
		/// this subclass's Java class instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps a Java object that already exists; the transfer argument says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected IOSException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe IOSException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The handle can already be set when Java created the object first and this
			// constructor runs to activate its managed side; going on would make a second Java
			// instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, so a managed subclass gets its own
			// Java counterpart. SetHandle then takes over the local reference, and
			// FinishCreateInstance runs the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Built on first request and then reused, so each later lookup returns the same delegate.
		/// </summary>
		static Delegate? cb_getCallStackSymbols;
#pragma warning disable 0169
		static Delegate GetGetCallStackSymbolsHandler ()
		{
			if (cb_getCallStackSymbols == null)
				cb_getCallStackSymbols = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallStackSymbols);
			return cb_getCallStackSymbols;
		}

		/// <summary>
		/// Looks up the wrapper without taking over the caller's reference and reads the virtual
		/// property. The list is turned into a new local reference that Java receives as the return
		/// value.
		/// </summary>
		static nint n_GetCallStackSymbols (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.IOSException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CallStackSymbols);
		}
#pragma warning restore 0169

		static Delegate? cb_setCallStackSymbols_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCallStackSymbols_Ljava_util_List_Handler ()
		{
			if (cb_setCallStackSymbols_Ljava_util_List_ == null)
				cb_setCallStackSymbols_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallStackSymbols_Ljava_util_List_);
			return cb_setCallStackSymbols_Ljava_util_List_;
		}

		static void n_SetCallStackSymbols_Ljava_util_List_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.IOSException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list is wrapped, not adopted, because the incoming reference belongs to the
			// JNI call frame.
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CallStackSymbols = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>getter for call stack symbols list</para>
		/// </summary>
		/// <java-name>getCallStackSymbols</java-name>
		public unsafe virtual global::System.Collections.Generic.IList<string>? CallStackSymbols
		{
			[Register ("getCallStackSymbols", "()Ljava/util/List;", "GetGetCallStackSymbolsHandler")]
			get {
				const string __id = "getCallStackSymbols.()Ljava/util/List;";


				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper list, so it
				// is not left in the local reference table.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCallStackSymbols", "(Ljava/util/List;)V", "GetSetCallStackSymbols_Ljava_util_List_Handler")]
			set {
				IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					const string __id = "setCallStackSymbols.(Ljava/util/List;)V";

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even if the Java call throws. The KeepAlive that follows keeps the
					// managed list reachable until the call has finished with its converted
					// handle.
					JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_withCallStackSymbols_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithCallStackSymbols_Ljava_util_List_Handler ()
		{
			if (cb_withCallStackSymbols_Ljava_util_List_ == null)
				cb_withCallStackSymbols_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCallStackSymbols_Ljava_util_List_);
			return cb_withCallStackSymbols_Ljava_util_List_;
		}

		static nint n_WithCallStackSymbols_Ljava_util_List_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.IOSException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to whatever object the managed method gives back, or
			// to nothing if it gives back null.
			return JNIEnv.ToLocalJniHandle (__this.WithCallStackSymbols (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='IOSException']/method[@name='withCallStackSymbols' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("withCallStackSymbols", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/IOSException;", "GetWithCallStackSymbols_Ljava_util_List_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.IOSException? WithCallStackSymbols (global::System.Collections.Generic.IList<string>? p0)
		{
			const string __id = "withCallStackSymbols.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/IOSException;";
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Turns the Java result into a managed wrapper; the call is meant for chaining,
				// for example obj.WithCallStackSymbols(list).
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.IOSException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
