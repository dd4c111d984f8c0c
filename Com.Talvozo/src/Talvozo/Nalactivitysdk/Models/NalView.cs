/*
 * Wraps a Java class that implements Android's Parcelable, so managed code can create instances,
 * read and write its raw fields, and call its getter and setter methods through JNI. Every member
 * goes through the one static `_members` table, which finds a Java field or method by a key made
 * of its name, a dot, and its JNI type descriptor, such as "a.Z" or "isShowBackButton.()Z". Calls
 * from managed code go out through the public properties and methods. Calls from Java come back in
 * through the static `n_*` methods, whose delegates the `Get*Handler` methods build and cache in
 * the `cb_*` fields, so a managed subclass can override the virtual members. `Creator` exposes the
 * Java `CREATOR` field that Android uses to rebuild instances from a Parcel, and `WriteToParcel`
 * writes one out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Nalactivitysdk.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']"
	[global::Android.Runtime.Register ("com/talvozo/nalactivitysdk/models/NalView", DoNotGenerateAcw=true)]
	public class NalView : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// Reads the Java static field on every access instead of caching it. TransferLocalRef
			// hands the local JNI reference from the lookup to the wrapper, which releases it once
			// the managed peer exists, so repeated reads do not pile up local references.
			get {
				// The key is the field name, a dot, then the JNI descriptor. The `$` in the
				// descriptor marks `Creator` as a nested type inside `android.os.Parcelable`.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='a']"
		[Register ("a")]
		public bool A {
			// Reads the Java boolean field "a" directly ("Z" is the JNI descriptor for boolean).
			// It does not go through any Java method, so no Java-side logic runs on get or set.
			get {
				const string __id = "a.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Writes straight into the Java field, so any check a Java setter might perform is
			// skipped here.
			set {
				const string __id = "a.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='b']"
		[Register ("b")]
		public bool B {
			// Same direct field access as `A`, but against Java field "b". The same applies to the
			// `C` through `G` and `I` properties, each against its own one-letter field.
			get {
				const string __id = "b.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "b.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='c']"
		[Register ("c")]
		public bool C {
			get {
				const string __id = "c.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "c.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='d']"
		[Register ("d")]
		public bool D {
			get {
				const string __id = "d.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "d.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='e']"
		[Register ("e")]
		public bool E {
			get {
				const string __id = "e.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "e.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='f']"
		[Register ("f")]
		public bool F {
			get {
				const string __id = "f.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "f.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='g']"
		[Register ("g")]
		public bool G {
			get {
				const string __id = "g.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "g.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='h']"
		[Register ("h")]
		public global::Com.Talvozo.Nalactivitysdk.Models.UserCustomDetails? H {
			// Object-typed fields use an "L...;" descriptor. The reference returned by
			// `GetObjectValue` is a local one that TransferLocalRef passes to `GetObject`, which
			// gives back the managed peer, or null when the field holds null.
			get {
				const string __id = "h.Lcom/talvozo/nalactivitysdk/models/UserCustomDetails;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.UserCustomDetails> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "h.Lcom/talvozo/nalactivitysdk/models/UserCustomDetails;";
				// `ToLocalJniHandle` makes a fresh local reference to the value's Java object, or
				// a zero handle when the value is null, so assigning null clears the Java field.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference once it is set, so the temporary
					// local one is freed here. Without this, repeated sets would fill the JNI
					// local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/field[@name='i']"
		[Register ("i")]
		public bool I {
			get {
				const string __id = "i.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "i.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The JNI class handle for the Java class. It is shared with other code in this assembly
		/// that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The single lookup table for this type. It ties the Java class name to `NalView`, and
		/// every field and method key used in this class is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/nalactivitysdk/models/NalView", typeof (NalView));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the `Java.Lang.Object` base machinery use this class's table instead of its
			// own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class used as the dividing point between this type and managed subclasses
			// when deciding how a call should be dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of `ThresholdClass`. A runtime type different from this one
			// means the object is a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT bound.  It exists to support instantiation of this
		// type via `JniObjectReference`. It should NOT be called in user code; use
		// `[PeerConstructor]` constructors if available (i.e. if binding an abstract
		// class), or a constructor binding of a concrete type instead.
		protected NalView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/constructor[@name='NalView' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NalView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when Java
			// constructed the object first and is now creating its managed peer. Creating a second
			// Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;


			// Passing `GetType()` lets creation target a subclass's Java type when this
			// constructor runs as part of a subclass. The Java constructor is picked by its "()V"
			// signature.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before `FinishCreateInstance` so that any Java callback made
			// during construction resolves to this same managed instance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/constructor[@name='NalView' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe NalView (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object already backs this instance, as in the
			// parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack for the Parcel reference. A null `p0` is
				// passed to Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature used to start it. Start and
				// Finish must use the same signature, or they would refer to different Java
				// constructors.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call is done, so its finalizer
				// cannot release the handle that `__args` still points at.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/constructor[@name='NalView' and count(parameter)=9 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='com.talvozo.nalactivitysdk.models.UserCustomDetails']]"
		[Register (".ctor", "(ZZZZZZZZLcom/talvozo/nalactivitysdk/models/UserCustomDetails;)V", "")]
		public unsafe NalView (bool p0, bool p1, bool p2, bool p3, bool p4, bool p5, bool p6, bool p7, global::Com.Talvozo.Nalactivitysdk.Models.UserCustomDetails? p8) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guards against a second Java object, like the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Nine slots, in the Java parameter order: the eight booleans, then the
				// `UserCustomDetails` object. The order must match the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				// The signature string spells out the eight booleans ("ZZZZZZZZ") followed by the
				// object type. Changing the parameters means changing all three copies of this
				// string.
				var __o = _members.InstanceMethods.StartCreateInstance ("(ZZZZZZZZLcom/talvozo/nalactivitysdk/models/UserCustomDetails;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZZZZZZZZLcom/talvozo/nalactivitysdk/models/UserCustomDetails;)V", this, __args);
			} finally {
				// Only `p8` is kept alive, because it is the only reference argument. The booleans
				// are copied by value into `__args`.
				global::System.GC.KeepAlive (p8);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for `isShowBackButton`. Holding it in a static field
		/// stops the garbage collector from freeing it while native code still holds its function
		/// pointer.
		/// </summary>
		static Delegate? cb_isShowBackButton;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the `ShowBackButton` getter. It is only
		/// used through that name, which is why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetIsShowBackButtonHandler ()
		{
			// The delegate is created on first request and reused after that.
			if (cb_isShowBackButton == null)
				cb_isShowBackButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowBackButton);
			return cb_isShowBackButton;
		}

		/// <summary>
		/// Entry point for Java calls. `jnienv` and `native__this` belong to the JNI caller.
		/// </summary>
		static bool n_IsShowBackButton (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the caller still owns `native__this`. This finds the existing
			// managed peer rather than creating a new one.
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed subclass's override answers the Java call.
			return __this.ShowBackButton;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching role as `cb_isShowBackButton`, for the setter callback, whose delegate type
		/// takes one boolean and returns void.
		/// </summary>
		static Delegate? cb_setShowBackButton_Z;
#pragma warning disable 0169
		static Delegate GetSetShowBackButton_ZHandler ()
		{
			if (cb_setShowBackButton_Z == null)
				cb_setShowBackButton_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowBackButton_Z);
			return cb_setShowBackButton_Z;
		}

		/// <summary>
		/// Java-to-managed path for `setShowBackButton`. It sets the virtual property so that a
		/// subclass override sees the value.
		/// </summary>
		static void n_SetShowBackButton_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowBackButton = p0;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='isShowBackButton' and count(parameter)=0]"
		public virtual unsafe bool ShowBackButton {
			// Ties this getter to the Java method `isShowBackButton` with signature "()Z", and
			// names the handler the runtime uses to route Java calls back here.
			[Register ("isShowBackButton", "()Z", "GetIsShowBackButtonHandler")]
			get {
				const string __id = "isShowBackButton.()Z";
				try {
					// When the object's type is exactly `NalView`, this makes a normal virtual
					// Java call. For a managed subclass it calls the Java method nonvirtually on
					// this class, so an override that calls `base` does not loop back into itself.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Ties the setter to Java `setShowBackButton(boolean)` and its callback handler.
			[Register ("setShowBackButton", "(Z)V", "GetSetShowBackButton_ZHandler")]
			set {
				const string __id = "setShowBackButton.(Z)V";
				try {
					// One slot for the boolean. No KeepAlive is needed, because nothing managed is
					// referenced from the slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java `isShowDefaultHint` calls, built lazily the same way as the
		/// back-button handlers.
		/// </summary>
		static Delegate? cb_isShowDefaultHint;
#pragma warning disable 0169
		static Delegate GetIsShowDefaultHintHandler ()
		{
			if (cb_isShowDefaultHint == null)
				cb_isShowDefaultHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowDefaultHint);
			return cb_isShowDefaultHint;
		}

		static bool n_IsShowDefaultHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual property, so an override decides the result.
			return __this.ShowDefaultHint;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowDefaultHint_Z;
#pragma warning disable 0169
		static Delegate GetSetShowDefaultHint_ZHandler ()
		{
			if (cb_setShowDefaultHint_Z == null)
				cb_setShowDefaultHint_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowDefaultHint_Z);
			return cb_setShowDefaultHint_Z;
		}

		static void n_SetShowDefaultHint_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDefaultHint = p0;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='isShowDefaultHint' and count(parameter)=0]"
		public virtual unsafe bool ShowDefaultHint {
			[Register ("isShowDefaultHint", "()Z", "GetIsShowDefaultHintHandler")]
			get {
				const string __id = "isShowDefaultHint.()Z";
				try {
					// Calls the Java getter, with dispatch chosen as described for
					// `ShowBackButton`.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setShowDefaultHint", "(Z)V", "GetSetShowDefaultHint_ZHandler")]
			set {
				const string __id = "setShowDefaultHint.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Passes the flag to Java `setShowDefaultHint(boolean)`.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `isShowDefaultReturnHeaderImage`, used only when Java calls into a
		/// managed subclass.
		/// </summary>
		static Delegate? cb_isShowDefaultReturnHeaderImage;
#pragma warning disable 0169
		static Delegate GetIsShowDefaultReturnHeaderImageHandler ()
		{
			if (cb_isShowDefaultReturnHeaderImage == null)
				cb_isShowDefaultReturnHeaderImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowDefaultReturnHeaderImage);
			return cb_isShowDefaultReturnHeaderImage;
		}

		static bool n_IsShowDefaultReturnHeaderImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowDefaultReturnHeaderImage;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowDefaultReturnHeaderImage_Z;
#pragma warning disable 0169
		static Delegate GetSetShowDefaultReturnHeaderImage_ZHandler ()
		{
			if (cb_setShowDefaultReturnHeaderImage_Z == null)
				cb_setShowDefaultReturnHeaderImage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowDefaultReturnHeaderImage_Z);
			return cb_setShowDefaultReturnHeaderImage_Z;
		}

		static void n_SetShowDefaultReturnHeaderImage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDefaultReturnHeaderImage = p0;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='isShowDefaultReturnHeaderImage' and count(parameter)=0]"
		public virtual unsafe bool ShowDefaultReturnHeaderImage {
			[Register ("isShowDefaultReturnHeaderImage", "()Z", "GetIsShowDefaultReturnHeaderImageHandler")]
			get {
				const string __id = "isShowDefaultReturnHeaderImage.()Z";
				try {
					// Returns whatever the Java method computes, which may differ from any raw
					// field read through the one-letter properties.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setShowDefaultReturnHeaderImage", "(Z)V", "GetSetShowDefaultReturnHeaderImage_ZHandler")]
			set {
				const string __id = "setShowDefaultReturnHeaderImage.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `isShowDefaultReturnHeaderText` callback.
		/// </summary>
		static Delegate? cb_isShowDefaultReturnHeaderText;
#pragma warning disable 0169
		static Delegate GetIsShowDefaultReturnHeaderTextHandler ()
		{
			if (cb_isShowDefaultReturnHeaderText == null)
				cb_isShowDefaultReturnHeaderText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowDefaultReturnHeaderText);
			return cb_isShowDefaultReturnHeaderText;
		}

		static bool n_IsShowDefaultReturnHeaderText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowDefaultReturnHeaderText;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowDefaultReturnHeaderText_Z;
#pragma warning disable 0169
		static Delegate GetSetShowDefaultReturnHeaderText_ZHandler ()
		{
			if (cb_setShowDefaultReturnHeaderText_Z == null)
				cb_setShowDefaultReturnHeaderText_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowDefaultReturnHeaderText_Z);
			return cb_setShowDefaultReturnHeaderText_Z;
		}

		static void n_SetShowDefaultReturnHeaderText_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDefaultReturnHeaderText = p0;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='isShowDefaultReturnHeaderText' and count(parameter)=0]"
		public virtual unsafe bool ShowDefaultReturnHeaderText {
			[Register ("isShowDefaultReturnHeaderText", "()Z", "GetIsShowDefaultReturnHeaderTextHandler")]
			get {
				const string __id = "isShowDefaultReturnHeaderText.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setShowDefaultReturnHeaderText", "(Z)V", "GetSetShowDefaultReturnHeaderText_ZHandler")]
			set {
				const string __id = "setShowDefaultReturnHeaderText.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Sends the new value to Java `setShowDefaultReturnHeaderText`.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `isShowGetRenteraButton` callback.
		/// </summary>
		static Delegate? cb_isShowGetRenteraButton;
#pragma warning disable 0169
		static Delegate GetIsShowGetRenteraButtonHandler ()
		{
			if (cb_isShowGetRenteraButton == null)
				cb_isShowGetRenteraButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowGetRenteraButton);
			return cb_isShowGetRenteraButton;
		}

		static bool n_IsShowGetRenteraButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowGetRenteraButton;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowGetRenteraButton_Z;
#pragma warning disable 0169
		static Delegate GetSetShowGetRenteraButton_ZHandler ()
		{
			if (cb_setShowGetRenteraButton_Z == null)
				cb_setShowGetRenteraButton_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowGetRenteraButton_Z);
			return cb_setShowGetRenteraButton_Z;
		}

		static void n_SetShowGetRenteraButton_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowGetRenteraButton = p0;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='isShowGetRenteraButton' and count(parameter)=0]"
		public virtual unsafe bool ShowGetRenteraButton {
			[Register ("isShowGetRenteraButton", "()Z", "GetIsShowGetRenteraButtonHandler")]
			get {
				const string __id = "isShowGetRenteraButton.()Z";
				try {
					// Java getter call, with the same exact-type versus subclass dispatch as the
					// other accessors.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setShowGetRenteraButton", "(Z)V", "GetSetShowGetRenteraButton_ZHandler")]
			set {
				const string __id = "setShowGetRenteraButton.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `isShowKLMI` callback.
		/// </summary>
		static Delegate? cb_isShowKLMI;
#pragma warning disable 0169
		static Delegate GetIsShowKLMIHandler ()
		{
			if (cb_isShowKLMI == null)
				cb_isShowKLMI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowKLMI);
			return cb_isShowKLMI;
		}

		static bool n_IsShowKLMI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowKLMI;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowKLMI_Z;
#pragma warning disable 0169
		static Delegate GetSetShowKLMI_ZHandler ()
		{
			if (cb_setShowKLMI_Z == null)
				cb_setShowKLMI_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowKLMI_Z);
			return cb_setShowKLMI_Z;
		}

		static void n_SetShowKLMI_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowKLMI = p0;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='isShowKLMI' and count(parameter)=0]"
		public virtual unsafe bool ShowKLMI {
			[Register ("isShowKLMI", "()Z", "GetIsShowKLMIHandler")]
			get {
				const string __id = "isShowKLMI.()Z";
				try {
					// Returns the Java method's boolean result.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setShowKLMI", "(Z)V", "GetSetShowKLMI_ZHandler")]
			set {
				const string __id = "setShowKLMI.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `isShowNotMe` callback.
		/// </summary>
		static Delegate? cb_isShowNotMe;
#pragma warning disable 0169
		static Delegate GetIsShowNotMeHandler ()
		{
			if (cb_isShowNotMe == null)
				cb_isShowNotMe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowNotMe);
			return cb_isShowNotMe;
		}

		static bool n_IsShowNotMe (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowNotMe;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowNotMe_Z;
#pragma warning disable 0169
		static Delegate GetSetShowNotMe_ZHandler ()
		{
			if (cb_setShowNotMe_Z == null)
				cb_setShowNotMe_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowNotMe_Z);
			return cb_setShowNotMe_Z;
		}

		static void n_SetShowNotMe_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowNotMe = p0;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='isShowNotMe' and count(parameter)=0]"
		public virtual unsafe bool ShowNotMe {
			[Register ("isShowNotMe", "()Z", "GetIsShowNotMeHandler")]
			get {
				const string __id = "isShowNotMe.()Z";
				try {
					// Java getter call for this flag.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setShowNotMe", "(Z)V", "GetSetShowNotMe_ZHandler")]
			set {
				const string __id = "setShowNotMe.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `isShowUserId` callback.
		/// </summary>
		static Delegate? cb_isShowUserId;
#pragma warning disable 0169
		static Delegate GetIsShowUserIdHandler ()
		{
			if (cb_isShowUserId == null)
				cb_isShowUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowUserId);
			return cb_isShowUserId;
		}

		static bool n_IsShowUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowUserId;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowUserId_Z;
#pragma warning disable 0169
		static Delegate GetSetShowUserId_ZHandler ()
		{
			if (cb_setShowUserId_Z == null)
				cb_setShowUserId_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowUserId_Z);
			return cb_setShowUserId_Z;
		}

		static void n_SetShowUserId_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowUserId = p0;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='isShowUserId' and count(parameter)=0]"
		public virtual unsafe bool ShowUserId {
			[Register ("isShowUserId", "()Z", "GetIsShowUserIdHandler")]
			get {
				const string __id = "isShowUserId.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setShowUserId", "(Z)V", "GetSetShowUserId_ZHandler")]
			set {
				const string __id = "setShowUserId.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Calls Java `setShowUserId(boolean)` with the new value.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java `getUserCustomDetails` callbacks. Its delegate type returns an
		/// object handle ("L").
		/// </summary>
		static Delegate? cb_getUserCustomDetails;
#pragma warning disable 0169
		static Delegate GetGetUserCustomDetailsHandler ()
		{
			if (cb_getUserCustomDetails == null)
				cb_getUserCustomDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserCustomDetails);
			return cb_getUserCustomDetails;
		}

		static IntPtr n_GetUserCustomDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Object results go back to Java as a new local reference, which JNI frees when the
			// native call returns. A null property value becomes a zero handle, which Java sees as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.UserCustomDetails);
		}
#pragma warning restore 0169

		static Delegate? cb_setUserCustomDetails_Lcom_talvozo_nalactivitysdk_models_UserCustomDetails_;
#pragma warning disable 0169
		static Delegate GetSetUserCustomDetails_Lcom_talvozo_nalactivitysdk_models_UserCustomDetails_Handler ()
		{
			if (cb_setUserCustomDetails_Lcom_talvozo_nalactivitysdk_models_UserCustomDetails_ == null)
				cb_setUserCustomDetails_Lcom_talvozo_nalactivitysdk_models_UserCustomDetails_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserCustomDetails_Lcom_talvozo_nalactivitysdk_models_UserCustomDetails_);
			return cb_setUserCustomDetails_Lcom_talvozo_nalactivitysdk_models_UserCustomDetails_;
		}

		static void n_SetUserCustomDetails_Lcom_talvozo_nalactivitysdk_models_UserCustomDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because Java owns the argument's reference. When Java passes null,
			// `p0` is null.
			global::Com.Talvozo.Nalactivitysdk.Models.UserCustomDetails? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.UserCustomDetails> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The `!` only silences the nullable warning, so a null from Java still reaches the
			// setter as null.
			__this.UserCustomDetails = p0!;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='getUserCustomDetails' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Nalactivitysdk.Models.UserCustomDetails? UserCustomDetails {
			[Register ("getUserCustomDetails", "()Lcom/talvozo/nalactivitysdk/models/UserCustomDetails;", "GetGetUserCustomDetailsHandler")]
			get {
				const string __id = "getUserCustomDetails.()Lcom/talvozo/nalactivitysdk/models/UserCustomDetails;";
				try {
					// The object result comes back as a local reference owned by this call.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets `GetObject` take over and free that local reference. A
					// null Java result gives a null return value.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.UserCustomDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUserCustomDetails", "(Lcom/talvozo/nalactivitysdk/models/UserCustomDetails;)V", "GetSetUserCustomDetails_Lcom_talvozo_nalactivitysdk_models_UserCustomDetails_Handler")]
			set {
				const string __id = "setUserCustomDetails.(Lcom/talvozo/nalactivitysdk/models/UserCustomDetails;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a null JNI reference, so Java receives null.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` alive until Java has taken the reference from `__args`.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java `describeContents` calls. Its delegate type returns an int
		/// ("I").
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method, so a subclass override supplies the bitmask.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// Returns the Java Parcelable content flags, a bitmask that Android reads to see
				// whether the parcel carries special objects such as file descriptors.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java `writeToParcel` callbacks, which take a Parcel object and an int
		/// ("LI").
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Talvozo.Nalactivitysdk.Models.NalView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Nalactivitysdk.Models.NalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Parcel without taking ownership of its reference.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to the flags enum without checking, so bits not named in the
			// enum still pass through.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Forwards to the virtual method, so a subclass override does the writing.
			__this.WriteToParcel (p0!, p1);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.nalactivitysdk.models']/class[@name='NalView']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two slots: the Parcel reference, then the flags as a JNI int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The enum is narrowed back to the plain int that the Java signature
				// "(Landroid/os/Parcel;I)V" expects.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
