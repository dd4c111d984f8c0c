/*
 * Wraps a Java object whose managed type derives from InfoObjectEvent and which carries a
 * java.util.List of AccessibilitySetting objects, exposed as Settings and also set through
 * WithSettings. Lists cross the boundary through JavaList<AccessibilitySetting>: FromJniHandle
 * turns a Java list reference into an IList, and ToLocalJniHandle turns an IList into a local
 * reference that the caller must delete. The static n_ methods carry calls from Java to the
 * virtual C# members, and _members provides the Java method lookups, in the same pattern as
 * AccessibilitySetting.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
    [global::Android.Runtime.RegisterAttribute ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySettings", DoNotGenerateAcw = true)]
    public class AccessibilitySettings : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent {
		/// <summary>
		/// The getter wraps the returned java.util.List as an IList and takes over its local
		/// reference; a Java null comes back as null.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>? Settings {
			[global::Android.Runtime.Register ("getSettings", "()Ljava/util/List;", "GetGetSettingsHandler")]
			get {
				const string __id = "getSettings.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			[global::Android.Runtime.Register ("setSettings", "(Ljava/util/List;)V", "GetSetSettings_Ljava_util_List_Handler")]
			set {
				const string __id = "setSettings.(Ljava/util/List;)V";
				// ToLocalJniHandle yields a local reference for the managed list, which the
				// finally deletes; KeepAlive then keeps the managed list reachable until the Java
				// call has finished.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Delegate for the Java-to-managed getSettings path, built on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getSettings;
#pragma warning disable 0169
		static Delegate GetGetSettingsHandler ()
		{
			if (cb_getSettings == null)
				cb_getSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettings);
			return cb_getSettings;
		}

		/// <summary>
		/// Reads the virtual Settings for a Java caller and turns the IList into a new local
		/// reference that Java owns after the return.
		/// </summary>
		static IntPtr n_GetSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySettings __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>.ToLocalJniHandle (__this.Settings);
		}
#pragma warning restore 0169

		static Delegate cb_setSettings_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_List_Handler ()
		{
			if (cb_setSettings_Ljava_util_List_ == null)
				cb_setSettings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSettings_Ljava_util_List_);
			return cb_setSettings_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the caller's list without taking over its reference and assigns it through the
		/// virtual setter, so a managed override sees it.
		/// </summary>
		static void n_SetSettings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySettings __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>? p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Settings = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the list to Java withSettings and wraps the AccessibilitySettings reference Java
		/// returns, taking over that local reference; a null reply gives null.
		/// </summary>
		[global::Android.Runtime.Register ("withSettings", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySettings;", "GetWithSettings_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySettings? WithSettings (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>? p0)
		{
			const string __id = "withSettings.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySettings;";
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary list reference is freed first, and KeepAlive keeps the managed
				// list reachable until this point; both steps run even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed withSettings path, built once on first request.
		/// </summary>
		static Delegate cb_withSettings_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithSettings_Ljava_util_List_Handler ()
		{
			if (cb_withSettings_Ljava_util_List_ == null)
				cb_withSettings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSettings_Ljava_util_List_);
			return cb_withSettings_Ljava_util_List_;
		}

		/// <summary>
		/// Lets a Java caller reach a managed override of WithSettings and returns its result as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_WithSettings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySettings __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>? p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithSettings (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java AccessibilitySettings class to this type, separate from the
		/// AccessibilitySetting table, so each class resolves its own Java methods.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySettings", typeof (AccessibilitySettings));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Lets the runtime tell this bound class apart from a managed subclass when choosing how
		/// to call into Java.
		/// </summary>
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
		/// Wraps a Java object that already exists, taking over the reference or not as transfer
		/// says.
		/// </summary>
		protected AccessibilitySettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AccessibilitySettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side built the object first and is only now building
			// its managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java instance for the runtime type and registers the peer before
				// FinishCreateInstance completes the ()V constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
