/*
 * Binds the Java class AlertClick, a subclass of ControlClick, to .NET so that managed code can
 * read and write its alert title and call its chaining withAlertTitle method. Managed calls go out
 * through the _members table, which turns each string into a JNI local reference and releases it
 * afterwards. Calls coming in from Java go through the static n_ methods, whose delegates are
 * built lazily by the handler methods named in the Register attributes. Every call and constructor
 * relies on _members resolving the Java class by its JNI name.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {

	/// <summary>
	/// The Class AlertClick.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/AlertClick", DoNotGenerateAcw=true)]
	public class AlertClick : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick {
		/// <summary>
		/// Cached delegate for the getter callback; it stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_getAlertTitle;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on the first call and returns the same instance afterwards,
		/// so each callback is wrapped only once.
		/// </summary>
		static Delegate GetGetAlertTitleHandler ()
		{
			if (cb_getAlertTitle is null)
				cb_getAlertTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlertTitle);

			return cb_getAlertTitle;
		}

		/// <summary>
		/// Finds the managed peer of the Java object without taking ownership of its handle, reads
		/// AlertTitle, and returns it as a new Java string handle.
		/// </summary>
		static IntPtr n_GetAlertTitle (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AlertClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AlertTitle);
#pragma warning restore 0169

		static Delegate? cb_setAlertTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlertTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setAlertTitle_Ljava_lang_String_ is null)
				cb_setAlertTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlertTitle_Ljava_lang_String_);

			return cb_setAlertTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string handle belongs to the Java caller, so it is read with DoNotTransfer
		/// and not released here before the value is assigned to the property.
		/// </summary>
		static void n_SetAlertTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AlertClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AlertClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AlertTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties the JNI class name to this managed type. Every method lookup and invocation below
		/// resolves through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/AlertClick", typeof (AlertClick));

		/// <summary>
		/// Hides the base class_ref so that it yields the handle of this Java class and not the
		/// parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether the wrapper takes over
		/// the given reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy .NET constructor signature")]
		protected AlertClick (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A zero handle is passed to the base so that it creates nothing. If a handle is already
		/// set, the Java object exists and creation is skipped.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AlertClick () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Placed between the start and finish calls, so the managed object is tied to the new
			// Java object before creation is finished. It takes over the local reference.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class to the base type for member dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming styles")]
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Reads and writes go through Java's virtual getAlertTitle and setAlertTitle, so an
		/// override on the Java side is honoured.
		/// </summary>
		public virtual unsafe string? AlertTitle {
			[global::Android.Runtime.Register ("getAlertTitle", "()Ljava/lang/String;", "GetGetAlertTitleHandler")]
			get {
				const string __id = "getAlertTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the returned reference to a string and releases it. A
				// null Java result yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAlertTitle", "(Ljava/lang/String;)V", "GetSetAlertTitle_Ljava_lang_String_Handler")]
			set {
				// A temporary Java string is passed as the one stack-allocated argument. The
				// finally block deletes it even when the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					const string __id = "setAlertTitle.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withAlertTitle callback, created on first request.
		/// </summary>
		static Delegate? cb_withAlertTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAlertTitle_Ljava_lang_String_Handler ()
		{
			if (cb_withAlertTitle_Ljava_lang_String_ is null)
				cb_withAlertTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAlertTitle_Ljava_lang_String_);

			return cb_withAlertTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the result of the managed WithAlertTitle as a local JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_WithAlertTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AlertClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AlertClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithAlertTitle (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("withAlertTitle", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/AlertClick;", "GetWithAlertTitle_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "'value' is used depending on configuration.")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AlertClick? WithAlertTitle (string? p0)
		{
			const string __id = "withAlertTitle.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/AlertClick;";
			// The argument string is a local reference owned here, so it is released in the
			// finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference and wraps it as an AlertClick, or yields
				// null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AlertClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
