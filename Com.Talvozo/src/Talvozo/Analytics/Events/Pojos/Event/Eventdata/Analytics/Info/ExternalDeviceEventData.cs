/*
 * Binds the Java class ExternalDeviceEventData, another InfoObjectEvent subclass, to a managed
 * peer whose property is a list of EventParameter values. C# reads and writes the list through
 * getProperties and setProperties and can call withProperties, each dispatched by name and JNI
 * signature through the static _members table. Unlike a single object, a list crosses JNI through
 * JavaList conversions: a managed IList becomes a local reference this code must delete, and a
 * Java list coming back is wrapped as an IList. Java calls into a managed subclass arrive through
 * cached handler delegates named in the Register attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='ExternalDeviceEventData']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ExternalDeviceEventData", DoNotGenerateAcw=true)]
	public class ExternalDeviceEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent {
		/// <summary>
		/// Static JNI lookup table for ExternalDeviceEventData, shared by all instances; each Java
		/// call below is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ExternalDeviceEventData", typeof (ExternalDeviceEventData));

		/// <summary>
		/// Shadows the inherited class_ref with the handle of this class's own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table lets base-class plumbing dispatch against
		/// ExternalDeviceEventData instead of InfoObjectEvent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies the exact bound class so the runtime can tell it apart
		/// from managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object it already references, with transfer saying
		/// who owns that reference afterward.
		/// </summary>
		protected ExternalDeviceEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='ExternalDeviceEventData']/constructor[@name='ExternalDeviceEventData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExternalDeviceEventData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so the
			// constructor stops rather than create another.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, adopts its local reference as the
			// handle, then runs the no-argument Java constructor; the handle is set first so
			// callbacks during construction find this peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lazily filled delegate for Java calls to getProperties on a managed subclass.
		/// </summary>
		static Delegate cb_getProperties;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears in the getter's Register attribute; it builds the delegate once and
		/// returns the cached one after.
		/// </summary>
		static Delegate GetGetPropertiesHandler ()
		{
			if (cb_getProperties == null)
				cb_getProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProperties);
			return cb_getProperties;
		}

		/// <summary>
		/// Called from Java; reads the virtual Properties and converts the resulting IList into a
		/// local reference to a Java list for the caller.
		/// </summary>
		static IntPtr n_GetProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter>.ToLocalJniHandle (__this.Properties);
		}
#pragma warning restore 0169

		static Delegate cb_setProperties_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetProperties_Ljava_util_List_Handler ()
		{
			if (cb_setProperties_Ljava_util_List_ == null)
				cb_setProperties_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProperties_Ljava_util_List_);
			return cb_setProperties_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming java.util.List as a managed IList without taking the caller's
		/// reference, then assigns it through the virtual setter.
		/// </summary>
		static void n_SetProperties_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Properties = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='ExternalDeviceEventData']/method[@name='getProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter> Properties
		{
			// The JNI descriptor says only java.util.List because Java generics are erased; the
			// EventParameter element type comes from the managed signature.
			[Register ("getProperties", "()Ljava/util/List;", "GetGetPropertiesHandler")]
			get {
				const string __id = "getProperties.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned IList wrap the Java list and own the
				// reference getProperties returned.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setProperties", "(Ljava/util/List;)V", "GetSetProperties_Ljava_util_List_Handler")]
			set {
				const string __id = "setProperties.(Ljava/util/List;)V";
				// This conversion creates a local reference, unlike an object peer's borrowed
				// handle, so the finally block must delete it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, since local references are a limited
					// per-frame resource; KeepAlive then holds value until the call is over.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}


		static Delegate cb_withProperties_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithProperties_Ljava_util_List_Handler ()
		{
			if (cb_withProperties_Ljava_util_List_ == null)
				cb_withProperties_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithProperties_Ljava_util_List_);
			return cb_withProperties_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry point for withProperties: wraps the argument list without ownership, calls
		/// the virtual WithProperties and returns a new local reference to its result.
		/// </summary>
		static IntPtr n_WithProperties_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData __ret = __this.WithProperties (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='ExternalDeviceEventData']/method[@name='withProperties' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("withProperties", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ExternalDeviceEventData;", "GetWithProperties_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData WithProperties (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter> p0)
		{
			// The descriptor must match the Java declaration exactly, list parameter and
			// ExternalDeviceEventData return type, or the lookup in _members fails.
			const string __id = "withProperties.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ExternalDeviceEventData;";
			// Converted before the try, so if conversion throws there is no reference for the
			// finally block to delete.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.EventParameter>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the returned local reference passes to the wrapper that GetObject
				// returns.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ExternalDeviceEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the list reference this method created, on success or on exception.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
