/*
 * Wraps a Java Parcelable class that holds an exception and several long values. They are exposed
 * as the virtual properties Exception, RoundTripTime, Time and TimeReference, and as the raw Java
 * fields A, B, C and D. Managed calls go out to Java through the shared _members table, keyed by
 * "name.signature" strings. Calls from Java come back in through the n_ methods: the Register
 * attribute on each virtual member names a Get...Handler method, whose cached delegate lets Java
 * reach a managed override. Instances are built from three longs or from a Parcel. WriteToParcel
 * and the CREATOR field let an instance be written to and rebuilt from a Parcel.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Talvozo.Commonssdk.Ntp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/ntp/TimeInfo", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class TimeInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// JNI class handle, read through _members each time it is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookups are lazy. A signature such as "a.J" (field a, type long) is resolved on first
		/// use, so a mismatch surfaces only at that access.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/ntp/TimeInfo", typeof (TimeInfo));
		/// <summary>
		/// Protected so managed subclasses and the runtime can wrap an existing Java object;
		/// transfer decides whether this wrapper takes over the given reference.
		/// </summary>
		protected TimeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this binding
		/// declares, which the base class uses when invoking members on subclass instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access. TransferLocalRef hands the local
				// reference to the returned wrapper, which may be an existing peer for the same
				// Java object.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/field[@name='a']"
		[Register ("a")]
		public long A {
			get {
				// Reads and writes Java field a directly over JNI, with no Java method call. "J"
				// marks a long, so the 64-bit value passes unchanged.
				return _members.InstanceFields.GetInt64Value ("a.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("a.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/field[@name='b']"
		[Register ("b")]
		public long B {
			get {
				// Same direct field access as A, on field b.
				return _members.InstanceFields.GetInt64Value ("b.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("b.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/field[@name='c']"
		[Register ("c")]
		public long C {
			get {
				// Same direct field access as A, on field c.
				return _members.InstanceFields.GetInt64Value ("c.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("c.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/field[@name='d']"
		[Register ("d")]
		public unsafe global::Java.Lang.Exception D {
			get {
				// Field d holds a java.lang.Exception; a null field gives a null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (_members.InstanceFields.GetObjectValue ("d.Ljava/lang/Exception;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter makes a temporary local reference for value (zero for null) and
				// stores it in field d. It then deletes that local reference in finally, even if
				// SetValue throws; the field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d.Ljava/lang/Exception;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/constructor[@name='TimeInfo' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe TimeInfo (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel reaches Java as a null reference; the managed side does no check.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocate, attach with SetHandle, then run the Java "(Landroid/os/Parcel;)V"
				// constructor. The handle is set first so callbacks during construction find this
				// peer. Passing GetType() lets a managed subclass get an instance of its own Java
				// class.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps p0 and its Java reference alive until construction has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/constructor[@name='TimeInfo' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register (".ctor", "(JJJ)V", "")]
		public unsafe TimeInfo (long p0, long p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// "(JJJ)V" means three longs and no result. The values go across as jlong in argument
			// order, so new TimeInfo(1, 2, 3) gives the Java constructor 1, 2 and 3 in that order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __o = _members.InstanceMethods.StartCreateInstance ("(JJJ)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JJJ)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for getException, shared by all instances once created.
		/// </summary>
		static Delegate cb_getException;
#pragma warning disable 0169
		static Delegate GetGetExceptionHandler ()
		{
			// Created on the first request and reused afterwards. The null check takes no lock, so
			// two threads may each create one; both wrap the same method.
			if (cb_getException == null)
				cb_getException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetException);
			return cb_getException;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this with DoNotTransfer,
		/// because the JNI caller owns that reference. It then reads the virtual Exception property
		/// and returns it as a new local reference (zero for null).
		/// </summary>
		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Exception);
		}
#pragma warning restore 0169

		static Delegate cb_setException_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetSetException_Ljava_lang_Exception_Handler ()
		{
			if (cb_setException_Ljava_lang_Exception_ == null)
				cb_setException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetException_Ljava_lang_Exception_);
			return cb_setException_Ljava_lang_Exception_;
		}

		static void n_SetException_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_p0 is looked up without taking ownership; a null reference from Java gives a
			// null p0.
			global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Exception = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Exception? Exception {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='getException' and count(parameter)=0]"
			[Register ("getException", "()Ljava/lang/Exception;", "GetGetExceptionHandler")]
			get {
				const string __id = "getException.()Ljava/lang/Exception;";
				// Null argument list because getException takes no parameters. The returned local
				// reference passes to the wrapper, and a Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='setException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("setException", "(Ljava/lang/Exception;)V", "GetSetException_Ljava_lang_Exception_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Throwable only reaches Handle; a null value reaches Java as a
					// null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) value).Handle);
					const string __id = "setException.(Ljava/lang/Exception;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value and its Java reference alive until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as cb_getException, for getRoundTripTime.
		/// </summary>
		static Delegate cb_getRoundTripTime;
#pragma warning disable 0169
		static Delegate GetGetRoundTripTimeHandler ()
		{
			if (cb_getRoundTripTime == null)
				cb_getRoundTripTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRoundTripTime);
			return cb_getRoundTripTime;
		}

		/// <summary>
		/// Returns the managed RoundTripTime, so a managed override answers Java's getRoundTripTime
		/// call.
		/// </summary>
		static long n_GetRoundTripTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RoundTripTime;
		}
#pragma warning restore 0169

		static Delegate cb_setRoundTripTime_J;
#pragma warning disable 0169
		static Delegate GetSetRoundTripTime_JHandler ()
		{
			if (cb_setRoundTripTime_J == null)
				cb_setRoundTripTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetRoundTripTime_J);
			return cb_setRoundTripTime_J;
		}

		static void n_SetRoundTripTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RoundTripTime = p0;
		}
#pragma warning restore 0169

		public virtual unsafe long RoundTripTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='getRoundTripTime' and count(parameter)=0]"
			[Register ("getRoundTripTime", "()J", "GetGetRoundTripTimeHandler")]
			get {
				const string __id = "getRoundTripTime.()J";
				// "()J": no arguments and a long result, returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='setRoundTripTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setRoundTripTime", "(J)V", "GetSetRoundTripTime_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long goes across as jlong with no range check, so any 64-bit value reaches
				// setRoundTripTime.
				__args [0] = new JniArgumentValue (value);
				const string __id = "setRoundTripTime.(J)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Same bridge as n_GetRoundTripTime, for getTime.
		/// </summary>
		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time;
		}
#pragma warning restore 0169

		static Delegate cb_setTime_J;
#pragma warning disable 0169
		static Delegate GetSetTime_JHandler ()
		{
			if (cb_setTime_J == null)
				cb_setTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTime_J);
			return cb_setTime_J;
		}

		static void n_SetTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Time = p0;
		}
#pragma warning restore 0169

		public virtual unsafe long Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='getTime' and count(parameter)=0]"
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()J";
				// Same marshalling as RoundTripTime: no arguments, a long result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='setTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTime", "(J)V", "GetSetTime_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any 64-bit value is passed to setTime unchecked.
				__args [0] = new JniArgumentValue (value);
				const string __id = "setTime.(J)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getTimeReference;
#pragma warning disable 0169
		static Delegate GetGetTimeReferenceHandler ()
		{
			if (cb_getTimeReference == null)
				cb_getTimeReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeReference);
			return cb_getTimeReference;
		}

		/// <summary>
		/// Same bridge as n_GetRoundTripTime, for getTimeReference.
		/// </summary>
		static long n_GetTimeReference (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeReference;
		}
#pragma warning restore 0169

		static Delegate cb_setTimeReference_J;
#pragma warning disable 0169
		static Delegate GetSetTimeReference_JHandler ()
		{
			if (cb_setTimeReference_J == null)
				cb_setTimeReference_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTimeReference_J);
			return cb_setTimeReference_J;
		}

		static void n_SetTimeReference_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimeReference = p0;
		}
#pragma warning restore 0169

		public virtual unsafe long TimeReference {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='getTimeReference' and count(parameter)=0]"
			[Register ("getTimeReference", "()J", "GetGetTimeReferenceHandler")]
			get {
				const string __id = "getTimeReference.()J";
				// No arguments; the long result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='setTimeReference' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTimeReference", "(J)V", "GetSetTimeReference_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any 64-bit value is passed to setTimeReference unchecked.
				__args [0] = new JniArgumentValue (value);
				const string __id = "setTimeReference.(J)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java's describeContents call reach a managed override of DescribeContents.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Returns whatever Java describeContents gives. Parcelable treats it as a bit mask of
			// special contents, with 0 meaning none.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			// Peer lookups use DoNotTransfer, because the JNI caller still owns both references.
			global::Com.Talvozo.Commonssdk.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from Java is cast to ParcelableWriteFlags without validation: 0 becomes
			// None, 1 becomes ReturnValue, and unknown bits are kept as they are.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Calls the virtual WriteToParcel, so a managed override does the writing.
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='TimeInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel reaches Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Flags go back to Java as a plain int; ReturnValue is sent as 1.
				__args [1] = new JniArgumentValue ((int) p1);
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 and its Java reference alive until writeToParcel has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
