/*
 * Lets C# read workflow settings and defaults held by a Java parameter manager that extends
 * BaseParamMgr and is built from a JSONObject. Every getter and method forwards to the Java side
 * through one shared JniPeerMembers table, converting Java strings to C# strings and releasing
 * temporary Java references afterwards. Each virtual member is paired with a static connector and
 * an n_ callback: when Java calls that method on an object backed by a managed subclass, the
 * connector lazily creates and caches a delegate to the callback, which finds the managed wrapper
 * and runs the C# member, so a managed override also answers Java callers. The default threshold
 * and default parameter lookups are static and take a DocType, so they need no instance.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/params/WorkflowParamManager", DoNotGenerateAcw=true)]
	public class WorkflowParamManager : global::Com.Brivomex.Misnap.Params.BaseParamMgr {
		/// <summary>
		/// Member table shared by every call in this class: it maps the Java class name, which must
		/// match the Register attribute above, to cached class and method IDs and supplies the peer
		/// type used when creating instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/params/WorkflowParamManager", typeof (WorkflowParamManager));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared table; 'new' hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so lookups made on this object use the
		/// WorkflowParamManager Java class and not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, exposed to the runtime through this override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: the runtime uses it to wrap a Java object that already exists
		/// instead of creating a new one, and transfer says whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected WorkflowParamManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the Java-to-C# callbacks, one field per overridable method; each
		/// starts null, is filled by its connector the first time it is asked for, and is reused
		/// after that.
		/// </summary>
		static Delegate cb_getAnimationRectangleColor;
		static Delegate cb_getAnimationRectangleCornerRadius;
		static Delegate cb_getAnimationRectangleStrokeWidth;
		static Delegate cb_getFailoverType;
		static Delegate cb_getInitialTimeOut;
		static Delegate cb_getMaxTimeouts;
		static Delegate cb_getShortDescription;
		static Delegate cb_getSmartHintInitialDelay;
		static Delegate cb_getSmartHintUpdatePeriod;
		static Delegate cb_getSubsequentTimeOut;
		static Delegate cb_getTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_optLocaleOverride;
		static Delegate cb_useGlareTracking;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AnimationRectangleColor; it wraps
		/// n_GetAnimationRectangleColor in a delegate once and returns the cached one afterwards,
		/// and the _JniMarshal_PP_I cast fixes its shape as env and object pointers in, int out.
		/// </summary>
		static Delegate GetGetAnimationRectangleColorHandler ()
		{
			if (cb_getAnimationRectangleColor == null)
				cb_getAnimationRectangleColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnimationRectangleColor);
			return cb_getAnimationRectangleColor;
		}

		/// <summary>
		/// Runs when Java calls getAnimationRectangleColor on an object backed by a managed
		/// subclass: it looks up the wrapper for the Java reference without taking ownership of
		/// that reference, then returns the C# property, which may be an override.
		/// </summary>
		static int n_GetAnimationRectangleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationRectangleColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; when such a subclass calls the base
		/// getter, the library dispatches non-virtually to this Java class's method, so the call
		/// does not loop back into the override.
		/// </summary>
		public virtual unsafe int AnimationRectangleColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getAnimationRectangleColor' and count(parameter)=0]"
			[Register ("getAnimationRectangleColor", "()I", "GetGetAnimationRectangleColorHandler")]
			get {
				const string __id = "getAnimationRectangleColor.()I";
				
			try {
					// Zero-length argument array on the stack; the empty finally below has nothing
					// to release because no Java objects are created for this call.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetAnimationRectangleCornerRadiusHandler ()
		{
			if (cb_getAnimationRectangleCornerRadius == null)
				cb_getAnimationRectangleCornerRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnimationRectangleCornerRadius);
			return cb_getAnimationRectangleCornerRadius;
		}

		static int n_GetAnimationRectangleCornerRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes straight back to Java; no range check or unit conversion is done on
			// this side.
			return __this.AnimationRectangleCornerRadius;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read from the Java object on each access; nothing is cached on the managed side, so
		/// every read costs one JNI call.
		/// </summary>
		public virtual unsafe int AnimationRectangleCornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getAnimationRectangleCornerRadius' and count(parameter)=0]"
			[Register ("getAnimationRectangleCornerRadius", "()I", "GetGetAnimationRectangleCornerRadiusHandler")]
			get {
				const string __id = "getAnimationRectangleCornerRadius.()I";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetAnimationRectangleStrokeWidthHandler ()
		{
			if (cb_getAnimationRectangleStrokeWidth == null)
				cb_getAnimationRectangleStrokeWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnimationRectangleStrokeWidth);
			return cb_getAnimationRectangleStrokeWidth;
		}

		static int n_GetAnimationRectangleStrokeWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationRectangleStrokeWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the other int settings, whatever the Java side returns, including zero or a
		/// negative number, is passed through unchanged.
		/// </summary>
		public virtual unsafe int AnimationRectangleStrokeWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getAnimationRectangleStrokeWidth' and count(parameter)=0]"
			[Register ("getAnimationRectangleStrokeWidth", "()I", "GetGetAnimationRectangleStrokeWidthHandler")]
			get {
				const string __id = "getAnimationRectangleStrokeWidth.()I";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetFailoverTypeHandler ()
		{
			if (cb_getFailoverType == null)
				cb_getFailoverType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFailoverType);
			return cb_getFailoverType;
		}

		static int n_GetFailoverType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FailoverType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the raw Java int; it is not mapped to any managed enum here, so callers must
		/// compare it with the values the Java side defines.
		/// </summary>
		public virtual unsafe int FailoverType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getFailoverType' and count(parameter)=0]"
			[Register ("getFailoverType", "()I", "GetGetFailoverTypeHandler")]
			get {
				const string __id = "getFailoverType.()I";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetInitialTimeOutHandler ()
		{
			if (cb_getInitialTimeOut == null)
				cb_getInitialTimeOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInitialTimeOut);
			return cb_getInitialTimeOut;
		}

		static int n_GetInitialTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitialTimeOut;
		}
#pragma warning restore 0169

		/// <summary>
		/// InitialTimeOut, SubsequentTimeOut and MaxTimeouts are separate Java getters; this
		/// wrapper keeps no relation between them and checks none.
		/// </summary>
		public virtual unsafe int InitialTimeOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getInitialTimeOut' and count(parameter)=0]"
			[Register ("getInitialTimeOut", "()I", "GetGetInitialTimeOutHandler")]
			get {
				const string __id = "getInitialTimeOut.()I";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMaxTimeoutsHandler ()
		{
			if (cb_getMaxTimeouts == null)
				cb_getMaxTimeouts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxTimeouts);
			return cb_getMaxTimeouts;
		}

		static int n_GetMaxTimeouts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTimeouts;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxTimeouts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getMaxTimeouts' and count(parameter)=0]"
			[Register ("getMaxTimeouts", "()I", "GetGetMaxTimeoutsHandler")]
			get {
				const string __id = "getMaxTimeouts.()I";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetShortDescriptionHandler ()
		{
			// Uses the _JniMarshal_PP_L shape because this callback returns an object reference,
			// here a Java string, not a primitive.
			if (cb_getShortDescription == null)
				cb_getShortDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShortDescription);
			return cb_getShortDescription;
		}

		static IntPtr n_GetShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the C# value for the return; a null C# string yields a
			// null Java reference.
			return JNIEnv.NewString (__this.ShortDescription);
		}
#pragma warning restore 0169

		public virtual unsafe string ShortDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getShortDescription' and count(parameter)=0]"
			[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler")]
			get {
				const string __id = "getShortDescription.()Ljava/lang/String;";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetString copies the Java string into a C# string and, with
					// TransferLocalRef, frees the local reference; a null Java result comes back
					// as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSmartHintInitialDelayHandler ()
		{
			if (cb_getSmartHintInitialDelay == null)
				cb_getSmartHintInitialDelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSmartHintInitialDelay);
			return cb_getSmartHintInitialDelay;
		}

		static int n_GetSmartHintInitialDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SmartHintInitialDelay;
		}
#pragma warning restore 0169

		public virtual unsafe int SmartHintInitialDelay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getSmartHintInitialDelay' and count(parameter)=0]"
			[Register ("getSmartHintInitialDelay", "()I", "GetGetSmartHintInitialDelayHandler")]
			get {
				const string __id = "getSmartHintInitialDelay.()I";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSmartHintUpdatePeriodHandler ()
		{
			if (cb_getSmartHintUpdatePeriod == null)
				cb_getSmartHintUpdatePeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSmartHintUpdatePeriod);
			return cb_getSmartHintUpdatePeriod;
		}

		static int n_GetSmartHintUpdatePeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SmartHintUpdatePeriod;
		}
#pragma warning restore 0169

		public virtual unsafe int SmartHintUpdatePeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getSmartHintUpdatePeriod' and count(parameter)=0]"
			[Register ("getSmartHintUpdatePeriod", "()I", "GetGetSmartHintUpdatePeriodHandler")]
			get {
				const string __id = "getSmartHintUpdatePeriod.()I";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSubsequentTimeOutHandler ()
		{
			if (cb_getSubsequentTimeOut == null)
				cb_getSubsequentTimeOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSubsequentTimeOut);
			return cb_getSubsequentTimeOut;
		}

		static int n_GetSubsequentTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubsequentTimeOut;
		}
#pragma warning restore 0169

		public virtual unsafe int SubsequentTimeOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getSubsequentTimeOut' and count(parameter)=0]"
			[Register ("getSubsequentTimeOut", "()I", "GetGetSubsequentTimeOutHandler")]
			get {
				const string __id = "getSubsequentTimeOut.()I";
				
			try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getDefaultBooleanThreshold' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.brivomex.misnap.params.DocType']]"
		[Register ("getDefaultBooleanThreshold", "(Ljava/lang/String;Lcom/brivomex/misnap/params/DocType;)Z", "")]
		public static unsafe bool GetDefaultBooleanThreshold (string parameter, global::Com.Brivomex.Misnap.Params.DocType docType)
		{
			// Static, so no instance is needed; the signature takes a Java String and a DocType
			// and returns a boolean.
			const string __id = "getDefaultBooleanThreshold.(Ljava/lang/String;Lcom/brivomex/misnap/params/DocType;)Z";
			// Created before the try so the finally always has the handle to free; this method
			// owns the local reference and must release it.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameter);
				// A null docType is sent as a Java null reference; how that is treated is decided
				// by the Java method.
				__args [1] = new JniArgumentValue ((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Frees the temporary Java string whether the call returns or throws, so repeated
				// lookups do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_parameter);
				// Keeps the docType wrapper reachable until the call ends, so garbage collection
				// cannot release its handle mid-call.
				GC.KeepAlive (docType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getDefaultIntThreshold' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.brivomex.misnap.params.DocType']]"
		[Register ("getDefaultIntThreshold", "(Ljava/lang/String;Lcom/brivomex/misnap/params/DocType;)I", "")]
		public static unsafe int GetDefaultIntThreshold (string parameter, global::Com.Brivomex.Misnap.Params.DocType docType)
		{
			const string __id = "getDefaultIntThreshold.(Ljava/lang/String;Lcom/brivomex/misnap/params/DocType;)I";
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameter);
				__args [1] = new JniArgumentValue ((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameter);
				GC.KeepAlive (docType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getDefaultParameters' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.params.DocType']]"
		[Register ("getDefaultParameters", "(Lcom/brivomex/misnap/params/DocType;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetDefaultParameters (global::Com.Brivomex.Misnap.Params.DocType docType)
		{
			// Takes only a DocType, so no Java string is created or freed; the finally just keeps
			// docType alive.
			const string __id = "getDefaultParameters.(Lcom/brivomex/misnap/params/DocType;)Lorg/json/JSONObject;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
				// The result is a local reference that the next line must take over, otherwise it
				// stays until the JNI frame ends.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object in a managed JSONObject that takes over the local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (docType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/constructor[@name='WorkflowParamManager' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe WorkflowParamManager (global::Org.Json.JSONObject @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, construction is skipped so the
			// existing handle is not replaced.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// counterpart instead of this class; the signature must match a Java constructor
				// taking one JSONObject.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference, binding the Java object
				// to this peer before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same argument array, which stays valid because
				// it lives on this method's stack until the method returns.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSONObject wrapper reachable until both create steps have finished
				// using its handle.
				GC.KeepAlive (@params);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLLL_L means env and object pointers plus three object references in
			// and one object reference out, matching the three String parameters.
			if (cb_getTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultText, IntPtr native_defaultCheckFrontText, IntPtr native_defaultCheckBackText)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies each incoming Java string to C# with DoNotTransfer, since those references
			// belong to the Java caller and must not be freed here.
			string defaultText = JNIEnv.GetString (native_defaultText, JniHandleOwnership.DoNotTransfer);
			string defaultCheckFrontText = JNIEnv.GetString (native_defaultCheckFrontText, JniHandleOwnership.DoNotTransfer);
			string defaultCheckBackText = JNIEnv.GetString (native_defaultCheckBackText, JniHandleOwnership.DoNotTransfer);
			// Calls the C# method virtually, so a managed override decides the prompt text.
			string __ret = __this.GetTextPrompt (defaultText, defaultCheckFrontText, defaultCheckBackText);
			// The C# result becomes a new Java string local reference handed back to the Java
			// caller.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='getTextPrompt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getTextPrompt", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetTextPrompt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetTextPrompt (string defaultText, string defaultCheckFrontText, string defaultCheckBackText)
		{
			const string __id = "getTextPrompt.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// All three Java strings are made before the try and each is freed in the finally, so
			// none is kept after the call returns or throws.
			IntPtr native_defaultText = JNIEnv.NewString (defaultText);
			IntPtr native_defaultCheckFrontText = JNIEnv.NewString (defaultCheckFrontText);
			IntPtr native_defaultCheckBackText = JNIEnv.NewString (defaultCheckBackText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_defaultText);
				__args [1] = new JniArgumentValue (native_defaultCheckFrontText);
				__args [2] = new JniArgumentValue (native_defaultCheckBackText);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string and frees its local reference; null gives
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultText);
				JNIEnv.DeleteLocalRef (native_defaultCheckFrontText);
				JNIEnv.DeleteLocalRef (native_defaultCheckBackText);
			}
		}

#pragma warning disable 0169
		static Delegate GetOptLocaleOverrideHandler ()
		{
			// Same delegate shape as the ShortDescription connector, since both take no arguments
			// and return a Java string.
			if (cb_optLocaleOverride == null)
				cb_optLocaleOverride = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OptLocaleOverride);
			return cb_optLocaleOverride;
		}

		static IntPtr n_OptLocaleOverride (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the C# method and sends its result back as a new Java string, or a null
			// reference if it returned null.
			return JNIEnv.NewString (__this.OptLocaleOverride ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='optLocaleOverride' and count(parameter)=0]"
		[Register ("optLocaleOverride", "()Ljava/lang/String;", "GetOptLocaleOverrideHandler")]
		public virtual unsafe string OptLocaleOverride ()
		{
			const string __id = "optLocaleOverride.()Ljava/lang/String;";
			try {
				// Passes null as the argument pointer because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetUseGlareTrackingHandler ()
		{
			// _JniMarshal_PP_Z marks a boolean result, matching the ()Z signature of
			// useGlareTracking.
			if (cb_useGlareTracking == null)
				cb_useGlareTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseGlareTracking);
			return cb_useGlareTracking;
		}

		static bool n_UseGlareTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Params.WorkflowParamManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# result, which may come from a managed override, to Java as a boolean.
			return __this.UseGlareTracking ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='WorkflowParamManager']/method[@name='useGlareTracking' and count(parameter)=0]"
		[Register ("useGlareTracking", "()Z", "GetUseGlareTrackingHandler")]
		public virtual unsafe bool UseGlareTracking ()
		{
			const string __id = "useGlareTracking.()Z";
			try {
				// Dispatches to the Java useGlareTracking on this object and returns its boolean
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
