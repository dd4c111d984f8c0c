/*
 * Wraps a Java data object made of two strings and a string-to-string map. It gives managed code
 * the Java constructor, the getters, positional ComponentN accessors and Copy. A managed
 * IDictionary is turned into a local java.util.Map reference on the way in, and returned Java maps
 * are wrapped as IDictionary<string, string> on the way out. Strings are converted the same way as
 * in the other models. All reads and copies go through the shared _members descriptor to the Java
 * object, and nothing is held on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemPrimaryAppParamsDetails']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/RemPrimaryAppParamsDetails", DoNotGenerateAcw=true)]
	public sealed class RemPrimaryAppParamsDetails : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle taken from _members, for code in this assembly that needs the Java
		/// class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
		    Justification = "Instance member is invoked by the GC via RegisterNativeMembers().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// _members is created once from the Java class name and shared by every member here to
		/// look up method ids.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/models/RemPrimaryAppParamsDetails", typeof (RemPrimaryAppParamsDetails));

		/// <summary>
		/// Wraps an existing Java instance, such as one returned by Copy; transfer says who owns
		/// the reference.
		/// </summary>
		internal RemPrimaryAppParamsDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// In Copy's parameter order the slots are flowName, flowComponent and oAuthParams. Both
		/// strings share a type, so swapping the first two arguments compiles but stores the values
		/// in each other's places.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe RemPrimaryAppParamsDetails (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, string>? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this wrapper, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// ToLocalJniHandle turns the dictionary into a local java.util.Map reference, and null
			// gives a zero handle. Like the strings, it is deleted in the finally block.
			IntPtr native_p2 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// Exactly three entries, in signature order: string, string, map.
				var __gc_params = stackalloc JniArgumentValue[3];
				__gc_params [0] = new JniArgumentValue (native_p0);
				__gc_params [1] = new JniArgumentValue (native_p1);
				__gc_params [2] = new JniArgumentValue (native_p2);
				// StartCreateInstance builds the Java object, SetHandle binds it to this wrapper,
				// and only then is FinishCreateInstance given this wrapper with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", ((object) this).GetType (), __gc_params);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __gc_params);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// The dictionary is kept reachable until the Java constructor has returned, since
				// its Java form was handed over only as a raw handle.
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemPrimaryAppParamsDetails']/method[@name='getFlowComponent' and count(parameter)=0]"
		public unsafe string? FlowComponent {
			[global::Android.Runtime.Register ("getFlowComponent", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFlowComponent.()Ljava/lang/String;";

				// Nonvirtual invocation calls this class's own Java getter; the managed class is
				// sealed, so there is no managed override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string and releases the local reference; a Java null
				// comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemPrimaryAppParamsDetails']/method[@name='getFlowName' and count(parameter)=0]"
		public unsafe string? FlowName {
			[global::Android.Runtime.Register ("getFlowName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFlowName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemPrimaryAppParamsDetails']/method[@name='getOAuthParams' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? OAuthParams {
			[global::Android.Runtime.Register ("getOAuthParams", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getOAuthParams.()Ljava/util/Map;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.Map as an IDictionary<string, string>
				// and takes over the local reference; a Java null gives null.
				return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemPrimaryAppParamsDetails']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Component1 and Component2 both return strings. In Copy's parameter order the first
			// is flowName and the second is flowComponent.
			const string __id = "component1.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemPrimaryAppParamsDetails']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemPrimaryAppParamsDetails']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? Component3 ()
		{
			const string __id = "component3.()Ljava/util/Map;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The third slot is the map; it is wrapped the same way as the OAuthParams getter's
			// result.
			return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemPrimaryAppParamsDetails']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/talvozo/commonssdk/models/RemPrimaryAppParamsDetails;", "")]
		public unsafe global::Com.Talvozo.Commonssdk.Models.RemPrimaryAppParamsDetails? Copy (string? flowName, string? flowComponent, global::System.Collections.Generic.IDictionary<string, string>? oAuthParams)
		{
			// All three arguments are required. For example, to swap in a new parameter map while
			// keeping the flow, call Copy(FlowName, FlowComponent, newParams). A null oAuthParams
			// reaches Java as null, not as an empty map.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/talvozo/commonssdk/models/RemPrimaryAppParamsDetails;";
			IntPtr native_flowName = JNIEnv.NewString (flowName);
			IntPtr native_flowComponent = JNIEnv.NewString (flowComponent);
			IntPtr native_oAuthParams = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (oAuthParams);
			try {
				var __gc_params = stackalloc JniArgumentValue[3];
				__gc_params [0] = new JniArgumentValue (native_flowName);
				__gc_params [1] = new JniArgumentValue (native_flowComponent);
				__gc_params [2] = new JniArgumentValue (native_oAuthParams);
				// Calls the Java copy method on the current object; the result is a separate
				// wrapper around whatever object it returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __gc_params);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RemPrimaryAppParamsDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_flowName);
				JNIEnv.DeleteLocalRef (native_flowComponent);
				JNIEnv.DeleteLocalRef (native_oAuthParams);
				// The dictionary was passed only as a raw handle, so it is kept reachable until
				// the call has returned.
				GC.KeepAlive (oAuthParams);
			}
		}

	}
}
