/*
 * Exposes a Java event-data object that holds a java.util.List of Setting to managed code as an
 * IList, and each member forwards through JNI. Unlike an object field, the list crosses the
 * boundary by conversion: outgoing calls turn the managed list into a fresh local Java reference
 * and delete it in a finally block, while incoming handles are wrapped with
 * JavaList.FromJniHandle. The static n_ methods are the Java-to-managed path for managed
 * subclasses that override a virtual member, and the cb_ fields cache their delegates after the
 * first request.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppSettingsEventData']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppSettingsEventData", DoNotGenerateAcw=true)]
	public partial class AppSettingsEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent {
		/// <summary>
		/// All JNI lookups go through this object, and its class name must match the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppSettingsEventData", typeof (AppSettingsEventData));

		internal static IntPtr class_ref {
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
			// Lets the Java.Lang.Object base compare this level's Java class and managed type with
			// the instance's actual type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected AppSettingsEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AppSettingsEventData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already present when the Java side started construction, so no second
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a managed subclass gets its own Java class
			// constructed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each get makes a JNI call and wraps the Java list itself, so changes made through the
		/// returned IList act on the Java list rather than on a copy.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting> AppSettings {
			[Register ("getAppSettings", "()Ljava/util/List;", "GetGetAppSettingsHandler")]
			get { return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppSettings.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			[Register ("setAppSettings", "(Ljava/util/List;)V", "GetSetAppSettings_Ljava_util_List_Handler")]
			set {
				// The conversion happens before the try, so if it throws there is no reference to
				// delete; a null list is passed as a null Java reference.
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting>.ToLocalJniHandle (value);
				const string __id = "setAppSettings.(Ljava/util/List;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This local reference was made only for this call and is owned here; without
					// deleting it, repeated sets would fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getAppSettings;

		/// <summary>
		/// Its name is the third Register string on the getter, which the runtime uses when a
		/// managed subclass overrides AppSettings, so the two names must stay in step.
		/// </summary>
		static Delegate GetGetAppSettingsHandler ()
		{
			if (cb_getAppSettings == null)
				cb_getAppSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppSettings);
			return cb_getAppSettings;
		}

		/// <summary>
		/// Java-to-managed entry for getAppSettings: the reference from ToLocalJniHandle is not
		/// deleted here, because it becomes the return value that Java owns.
		/// </summary>
		static IntPtr n_GetAppSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting>.ToLocalJniHandle (__this.AppSettings);
		}

		static Delegate? cb_setAppSettings_Ljava_util_List_;

		static Delegate GetSetAppSettings_Ljava_util_List_Handler ()
		{
			if (cb_setAppSettings_Ljava_util_List_ == null)
				cb_setAppSettings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppSettings_Ljava_util_List_);
			return cb_setAppSettings_Ljava_util_List_;
		}

		static void n_SetAppSettings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming list reference with JNI, and the assignment goes
			// through the virtual setter, so a managed override receives the list.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AppSettings = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppSettingsEventData']/method[@name='withAppSettings' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.talvozo.analytics.events.pojos.event.eventdata.analytics.info.Setting&gt;']]"
		[global::Android.Runtime.Register ("withAppSettings", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppSettingsEventData;", "GetWithAppSettings_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData WithAppSettings (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting>? p0)
		{
			const string __id = "withAppSettings.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppSettingsEventData;";
			// The managed argument is converted the same way as in the setter, and the finally
			// block deletes it after the call even if Java throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is whatever object Java's withAppSettings returns, and its local
				// reference is owned by the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_withAppSettings_Ljava_util_List_;

		static Delegate GetWithAppSettings_Ljava_util_List_Handler ()
		{
			// The delegate is created on the first request only and then reused for every later
			// registration lookup.
			if (cb_withAppSettings_Ljava_util_List_ == null)
				cb_withAppSettings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAppSettings_Ljava_util_List_);
			return cb_withAppSettings_Ljava_util_List_;
		}

		/// <summary>
		/// Runs when Java calls withAppSettings on an object whose managed type overrides
		/// WithAppSettings; the managed result goes back as a local reference for Java to own.
		/// </summary>
		static IntPtr n_WithAppSettings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppSettingsEventData __ret = __this.WithAppSettings (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

	}
}
