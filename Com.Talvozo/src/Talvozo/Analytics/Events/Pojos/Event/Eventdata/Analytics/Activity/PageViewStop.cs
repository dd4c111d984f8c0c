/*
 * Wraps a Java page-view event class derived from AnalyticsEventWithPage that holds a duration as
 * a nullable java.lang.Long. Managed reads and writes of Duration call the Java getDuration and
 * setDuration methods. WithDuration calls withDuration and wraps the PageViewStop it returns. The
 * cb_ delegates and n_ methods carry Java calls into managed overrides of Duration and
 * WithDuration. The argument is a Java object rather than a string, so it is passed by its
 * existing handle, and GC.KeepAlive keeps its wrapper alive during the call instead of a local
 * reference being created and deleted.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewStop']"
	[global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/PageViewStop", DoNotGenerateAcw = true)]
	public partial class PageViewStop : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AnalyticsEventWithPage
	{

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class name. The constructor, Duration and
		/// WithDuration all invoke Java through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/PageViewStop", typeof (PageViewStop));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument sets ownership of
		/// javaReference.
		/// </summary>
		protected PageViewStop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewStop']/constructor[@name='PageViewStop' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PageViewStop () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation when a Java object is already attached, so one managed peer never
			// holds two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() allocates the runtime type, so a managed subclass gets its own Java type.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before the Java constructor runs, so calls back from Java
			// during construction reach this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for Java calls to getDuration that must reach a managed override. It
		/// stays null until first requested.
		/// </summary>
		static Delegate? cb_getDuration;

		/// <summary>
		/// This handler is named in the getter's Register attribute. It creates the delegate once
		/// and returns the same one on every later call.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
			return cb_getDuration;
		}

		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.PageViewStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the Long as the method's result. When Duration
			// is null this is a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.Duration);
		}

		static Delegate? cb_setDuration_Ljava_lang_Long_;

		static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_setDuration_Ljava_lang_Long_ == null)
				cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDuration_Ljava_lang_Long_);
			return cb_setDuration_Ljava_lang_Long_;
		}

		static void n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.PageViewStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Long without taking ownership; the Java caller still owns
			// native_p0.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Setting the virtual property runs a subclass's override when one exists.
			__this.Duration = p0;
		}

		public virtual unsafe global::Java.Lang.Long? Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewStop']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()Ljava/lang/Long;";

				// Calls getDuration as a virtual Java method with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Long and takes over its local reference. A zero handle yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewStop']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setDuration", "(Ljava/lang/Long;)V", "GetSetDuration_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setDuration.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's own handle without creating a new reference. A null
					// value becomes a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so the garbage
					// collector cannot finalize it and release the handle while Java is still
					// using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to withDuration that must reach a managed override of
		/// WithDuration.
		/// </summary>
		static Delegate? cb_withDuration_Ljava_lang_Long_;

		static Delegate GetWithDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_withDuration_Ljava_lang_Long_ == null)
				cb_withDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDuration_Ljava_lang_Long_);
			return cb_withDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java's withDuration call is forwarded to the managed WithDuration.
		/// </summary>
		static IntPtr n_WithDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.PageViewStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference, or a zero handle when the
			// override returns null.
			return JNIEnv.ToLocalJniHandle (__this.WithDuration (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewStop']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withDuration", "(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/PageViewStop;", "GetWithDuration_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.PageViewStop WithDuration (global::Java.Lang.Long? p0)
		{
			const string __id = "withDuration.(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/PageViewStop;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the Duration setter, the Long's existing handle is passed directly, and a
				// null argument becomes a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned PageViewStop and takes over its local reference. The ! marks
				// the result as non-null for the compiler.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.PageViewStop> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0 alive until after the Java call, so its handle stays valid for the
				// whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
