/*
 * Exposes a Java object to managed code, with a text comment and a Rating value. Calls go both
 * ways. Managed calls reach Java through the shared `_members` table, which finds each Java method
 * by its JNI name and signature. Calls from Java reach managed code through the static `n_`
 * callbacks. Each callback is handed out by a `Get...Handler` method named in a `Register`
 * attribute, so a managed override is what Java ends up running. The nested `Rating` type wraps a
 * Java enum with five constants, which it reads from Java static fields, and adds the enum's
 * static lookups. Each wrapper needs a non-zero `Handle` before any instance call is made on it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3.data']/class[@name='EditableData']"
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData", DoNotGenerateAcw=true)]
	public class EditableData : global::Java.Lang.Object {
		/// <summary>
		/// Callback delegates, all null until the matching `Get...Handler` first runs; after that
		/// the same delegate is handed out on every call.
		/// </summary>
		static Delegate cb_getComment;
		static Delegate cb_setComment_Ljava_lang_String_;
		static Delegate cb_getRating;
		static Delegate cb_setRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_;
		static Delegate cb_withComment_Ljava_lang_String_;
		static Delegate cb_withRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_;
#pragma warning disable 1591

		/// <summary>
		/// JNI handle of the Java class, resolved through `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` machinery this type's own `_members`, so its field and
		/// method lookups resolve against this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Activator.CreateInstance(Type, object[])")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and the managed type this wrapper maps to, both read from the same
		/// `_members` table so the two always describe one binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Activator.CreateInstance(Type, object[])")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. `transfer` says whether the new wrapper
		/// takes over that reference or leaves it to the caller.
		/// </summary>
		protected EditableData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor. The base call starts with
		/// `IntPtr.Zero`, so no Java object exists until the steps below run.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe EditableData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` here means a Java object is already attached, so creating
			// another would leave two Java peers for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Passing `GetType()` lets a managed subclass get a Java object of its own peer
				// type instead of the plain base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// `TransferLocalRef` gives the wrapper ownership of the new local reference, so
				// nothing else may delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after `SetHandle`, so any callback made by the Java constructor finds this
				// wrapper already attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named in the `Register` attribute on the `Comment` getter. JNI registration calls it to
		/// link Java `getComment` to `n_GetComment`.
		/// </summary>
		static Delegate GetGetCommentHandler ()
		{
			if (cb_getComment == null)
				cb_getComment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComment);
			return cb_getComment;
		}

		/// <summary>
		/// Entry point when Java calls `getComment`. It finds the wrapper for the Java `this`
		/// without taking over that reference, then reads `Comment`, so a managed override runs.
		/// The result goes back as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetComment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Comment);
		}

		static Delegate GetSetComment_Ljava_lang_String_Handler ()
		{
			if (cb_setComment_Ljava_lang_String_ == null)
				cb_setComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComment_Ljava_lang_String_);
			return cb_setComment_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java `setComment`. The incoming string is copied with `DoNotTransfer`,
		/// so the caller's reference stays valid and is not freed here.
		/// </summary>
		static void n_SetComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Comment = p0;
		}

		/// <summary>
		/// Each get or set is a JNI call to the Java getter or setter; nothing is stored on the
		/// managed side.
		/// </summary>
		public virtual unsafe string Comment {
			// Virtual dispatch, so a Java subclass's `getComment` is the one that runs.
			[Register ("getComment", "()Ljava/lang/String;", "GetGetCommentHandler")]
			get {
				const string __id = "getComment.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// `TransferLocalRef` makes `GetString` release the returned local reference
					// once it has copied the text.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter. It builds a Java string for `value` and passes it to Java `setComment`.
			[Register ("setComment", "(Ljava/lang/String;)V", "GetSetComment_Ljava_lang_String_Handler")]
			set {
				const string __id = "setComment.(Ljava/lang/String;)V";
				// The local string reference made here must be freed in the `finally`, even if the
				// Java call throws, or local references pile up on the current thread.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// One-slot argument buffer on the stack, enough for the single string
					// parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Gives JNI registration the delegate that links Java `getRating` to `n_GetRating`.
		/// </summary>
		static Delegate GetGetRatingHandler ()
		{
			if (cb_getRating == null)
				cb_getRating = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRating);
			return cb_getRating;
		}

		/// <summary>
		/// Entry point for Java `getRating`. It calls the managed `GetRating()`, which may be
		/// overridden, and turns the result back into a JNI local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetRating (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRating ());
		}

		/// <summary>
		/// Calls Java `getRating` virtually. The return is nullable because the Java method may
		/// return null.
		/// </summary>
		[Register ("getRating", "()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;", "GetGetRatingHandler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating? GetRating ()
		{
			const string __id = "getRating.()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `GetObject` reuses a live wrapper for the same Java object if one exists,
				// otherwise it makes a new one. Either way it takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Gives JNI registration the delegate that links Java `setRating` to `n_SetRating_...`.
		/// </summary>
		static Delegate GetSetRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_Handler ()
		{
			if (cb_setRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_ == null)
				cb_setRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_);
			return cb_setRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_;
		}

		/// <summary>
		/// Entry point for Java `setRating`. Both the receiver and the argument are wrapped without
		/// taking over the caller's references.
		/// </summary>
		static void n_SetRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRating (p0);
		}

		/// <summary>
		/// Passes `p0` to Java `setRating`. A null `p0` goes across as `IntPtr.Zero`, which Java
		/// receives as null.
		/// </summary>
		[Register ("setRating", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;)V", "GetSetRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_Handler")]
		public unsafe virtual void SetRating (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating? p0)
		{
			const string __id = "setRating.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the `p0` wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Gives JNI registration the delegate that links Java `withComment` to its managed
		/// callback.
		/// </summary>
		static Delegate GetWithComment_Ljava_lang_String_Handler ()
		{
			if (cb_withComment_Ljava_lang_String_ == null)
				cb_withComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithComment_Ljava_lang_String_);
			return cb_withComment_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java `withComment`. It copies the string argument, calls the managed
		/// `WithComment`, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_WithComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithComment (p0));
		}

		/// <summary>
		/// Calls Java `withComment` and wraps the `EditableData` it returns, or returns null.
		/// Whether that is this same object is up to the Java method.
		/// </summary>
		[Register ("withComment", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;", "GetWithComment_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData? WithComment (string? p0)
		{
			const string __id = "withComment.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;";
			// Local string reference for the argument, freed in the `finally` whether or not the
			// call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference. An existing wrapper for that Java
				// object is reused if there is one.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Gives JNI registration the delegate that links Java `withRating` to its managed
		/// callback.
		/// </summary>
		static Delegate GetWithRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_Handler ()
		{
			if (cb_withRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_ == null)
				cb_withRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_);
			return cb_withRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_;
		}

		/// <summary>
		/// Entry point for Java `withRating`. It wraps the receiver and the `Rating` argument
		/// without taking over the caller's references, then returns the managed result as a local
		/// reference.
		/// </summary>
		static IntPtr n_WithRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithRating (p0));
		}

		/// <summary>
		/// Calls Java `withRating`. A null `p0` is sent as `IntPtr.Zero`, and the returned
		/// `EditableData` is wrapped for managed use.
		/// </summary>
		[Register ("withRating", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;", "GetWithRating_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Rating_Handler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData? WithRating (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating? p0)
		{
			const string __id = "withRating.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `p0` alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Wrapper for the Java enum `EditableData$Rating`. The constructor is internal, so managed
		/// instances only come from Java through `GetObject`.
		/// </summary>
		[Register ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating", DoNotGenerateAcw=true)]
		public sealed class Rating : global::Java.Lang.Enum {

			/// <summary>
			/// Each access reads the Java static field `_1` over JNI; nothing is cached here. Equal
			/// wrappers come back only as far as `GetObject` reuses a live wrapper.
			/// </summary>
			[Register ("_1")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating _1 {
				get {
					// Field name plus JNI type, the key `_members` uses to look up the static
					// field.
					const string __id = "_1.Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// The `!` assumes the Java field is never null, which holds for an initialised
					// enum constant.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same pattern as `_1`, reading static field `_2`.
			/// </summary>
			[Register ("_2")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating _2 {
				get {
					const string __id = "_2.Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same pattern, reading static field `_3`.
			/// </summary>
			[Register ("_3")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating _3 {
				get {
					const string __id = "_3.Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same pattern, reading static field `_4`.
			/// </summary>
			[Register ("_4")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating _4 {
				get {
					const string __id = "_4.Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same pattern, reading static field `_5`.
			/// </summary>
			[Register ("_5")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating _5 {
				get {
					const string __id = "_5.Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI handle of the `Rating` Java class from the nested `_members`, not the outer
			/// class's table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base class at `Rating`'s own member table, so lookups go to the enum
			/// class and not to `EditableData`.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Activator.CreateInstance(Type, object[])")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle and managed type for `Rating`, taken from its own `_members`.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Activator.CreateInstance(Type, object[])")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by `GetObject` to wrap an existing Java enum constant. `transfer` decides who
			/// owns the reference.
			/// </summary>
			internal Rating (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3.data']/class[@name='EditableData.Rating']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromValue", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;", "")]
			public static unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating? FromValue (string? p0)
			{
				const string __id = "fromValue.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
				// Local string reference, released in the `finally` whatever the Java call does.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call, so no receiver is passed; it resolves through `Rating`'s
					// `_members`.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3.data']/class[@name='EditableData.Rating']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;", "")]
			public static unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating? ValueOf (string? p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
				// The argument string is freed in the `finally`, as in `FromValue`.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3.data']/class[@name='EditableData.Rating']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;", "")]
			public static unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating?[] Values ()
			{
				const string __id = "values.()[Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// `GetArray` converts the Java array into a managed `Rating` array and frees the
				// returned local reference.
				return (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData.Rating));
			}

			/// <summary>
			/// Member table for `Rating`, keyed by its JNI class name. Every static field and
			/// method access in `Rating` goes through it.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData$Rating", typeof (Rating));
		}
		/// <summary>
		/// Member table shared by every `EditableData` member above, keyed by the Java class name.
		/// It is shared by all instances and subclasses of the wrapper.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData", typeof (EditableData));
#pragma warning restore 1591
	}
}
