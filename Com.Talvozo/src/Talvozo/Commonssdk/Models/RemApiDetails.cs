/*
 * Wraps a Java data object that holds a GeneralRequest, an ApiResponse, three strings and two
 * longs. It gives managed code the Java constructor, the named getters, positional ComponentN
 * accessors and a Copy method. Every member forwards to the Java object through the shared
 * _members descriptor. Managed strings are converted to local Java strings on the way in, and Java
 * results become managed strings, longs or wrappers on the way out. Nothing is stored on the
 * managed side, so each read crosses JNI and returns whatever the Java object gives back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/RemApiDetails", DoNotGenerateAcw=true)]
	public sealed class RemApiDetails : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle taken from _members, for code in this assembly that needs the Java
		/// class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members lets the base Java.Lang.Object code resolve this class's
		/// JNI members for any instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
		    Justification = "Instance member is invoked by the GC via RegisterNativeMembers().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members name this exact class and its managed type; the class is sealed,
		/// so no managed subclass can sit below them.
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
		/// _members is created once from the Java class name and is shared by every member here to
		/// look up method ids.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/models/RemApiDetails", typeof (RemApiDetails));

		/// <summary>
		/// Wraps an existing Java instance, for example one returned by Copy or by another Java
		/// call; transfer says who owns the reference.
		/// </summary>
		internal RemApiDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java instance from seven values, in signature order: two object references,
		/// a string, two Java longs (J), then two strings. Null objects and null strings are passed
		/// as Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/talvozo/commonssdk/models/GeneralRequest;Lcom/talvozo/commonssdk/models/ApiResponse;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe RemApiDetails (global::Com.Talvozo.Commonssdk.Models.GeneralRequest? p0, global::Com.Talvozo.Commonssdk.Models.ApiResponse? p1, string? p2, long p3, long p4, string? p5, string? p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this wrapper when the base constructor
			// returns, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new local Java string, and null gives a zero handle. All three
			// are released in the finally block below.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// The stack array must hold exactly seven entries in signature order. Moving the
				// string slots changes which Java parameter gets which value, with no error at
				// compile time.
				var __gc_params = stackalloc JniArgumentValue[7];
				// Wrappers contribute only their raw handle, so p0 and p1 must stay reachable
				// until the Java call ends; the KeepAlive calls in the finally block ensure this.
				__gc_params [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__gc_params [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__gc_params [2] = new JniArgumentValue (native_p2);
				__gc_params [3] = new JniArgumentValue (p3);
				__gc_params [4] = new JniArgumentValue (p4);
				__gc_params [5] = new JniArgumentValue (native_p5);
				__gc_params [6] = new JniArgumentValue (native_p6);
				// Creation is split in two. StartCreateInstance builds the Java object for this
				// runtime type. SetHandle then binds it to this wrapper and takes over the local
				// reference. FinishCreateInstance is handed this wrapper with the same signature
				// and arguments, so the handle has to be set before that step.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/talvozo/commonssdk/models/GeneralRequest;Lcom/talvozo/commonssdk/models/ApiResponse;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __gc_params);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/talvozo/commonssdk/models/GeneralRequest;Lcom/talvozo/commonssdk/models/ApiResponse;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;)V", this, __gc_params);
			} finally {
				// The local string references are deleted even if creation throws.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='getApiEndTime' and count(parameter)=0]"
		public unsafe long ApiEndTime {
			// The long is returned exactly as Java gives it; no unit or time-zone conversion
			// happens here.
			[global::Android.Runtime.Register ("getApiEndTime", "()J", "")]
			get {
				const string __id = "getApiEndTime.()J";

				// Nonvirtual invocation calls this class's own Java getter directly; the managed
				// class is sealed, so there is no managed override to route to.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='getApiProvider' and count(parameter)=0]"
		public unsafe string? ApiProvider {
			[global::Android.Runtime.Register ("getApiProvider", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApiProvider.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference; a Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='getApiResponse' and count(parameter)=0]"
		public unsafe global::Com.Talvozo.Commonssdk.Models.ApiResponse? ApiResponse {
			[global::Android.Runtime.Register ("getApiResponse", "()Lcom/talvozo/commonssdk/models/ApiResponse;", "")]
			get {
				const string __id = "getApiResponse.()Lcom/talvozo/commonssdk/models/ApiResponse;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as an ApiResponse and takes over the
				// local reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ApiResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='getApiStartTime' and count(parameter)=0]"
		public unsafe long ApiStartTime {
			[global::Android.Runtime.Register ("getApiStartTime", "()J", "")]
			get {
				const string __id = "getApiStartTime.()J";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='getFlowComponent' and count(parameter)=0]"
		public unsafe string? FlowComponent {
			[global::Android.Runtime.Register ("getFlowComponent", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFlowComponent.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='getFlowName' and count(parameter)=0]"
		public unsafe string? FlowName {
			[global::Android.Runtime.Register ("getFlowName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFlowName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='getGeneralRequest' and count(parameter)=0]"
		public unsafe global::Com.Talvozo.Commonssdk.Models.GeneralRequest? GeneralRequest {
			[global::Android.Runtime.Register ("getGeneralRequest", "()Lcom/talvozo/commonssdk/models/GeneralRequest;", "")]
			get {
				const string __id = "getGeneralRequest.()Lcom/talvozo/commonssdk/models/GeneralRequest;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.GeneralRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/talvozo/commonssdk/models/GeneralRequest;", "")]
		public unsafe global::Com.Talvozo.Commonssdk.Models.GeneralRequest? Component1 ()
		{
			// ComponentN returns the value in the Nth constructor slot. Component1 therefore has
			// the same type as the first constructor parameter and the GeneralRequest getter.
			const string __id = "component1.()Lcom/talvozo/commonssdk/models/GeneralRequest;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.GeneralRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/talvozo/commonssdk/models/ApiResponse;", "")]
		public unsafe global::Com.Talvozo.Commonssdk.Models.ApiResponse? Component2 ()
		{
			const string __id = "component2.()Lcom/talvozo/commonssdk/models/ApiResponse;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ApiResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// The third slot is the first string; in Copy's parameter order it is apiProvider.
			const string __id = "component3.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()J", "")]
		public unsafe long Component4 ()
		{
			// Component4 and Component5 both return long, so mixing them up is not caught by the
			// compiler. In Copy's parameter order, the fourth slot is apiStartTime and the fifth
			// is apiEndTime.
			const string __id = "component4.()J";

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()J", "")]
		public unsafe long Component5 ()
		{
			const string __id = "component5.()J";

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Component6 and Component7 are both strings, flowName and then flowComponent in
			// Copy's parameter order.
			const string __id = "component6.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='RemApiDetails']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='com.talvozo.commonssdk.models.GeneralRequest'] and parameter[2][@type='com.talvozo.commonssdk.models.ApiResponse'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/talvozo/commonssdk/models/GeneralRequest;Lcom/talvozo/commonssdk/models/ApiResponse;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;)Lcom/talvozo/commonssdk/models/RemApiDetails;", "")]
		public unsafe global::Com.Talvozo.Commonssdk.Models.RemApiDetails? Copy (global::Com.Talvozo.Commonssdk.Models.GeneralRequest? generalRequest, global::Com.Talvozo.Commonssdk.Models.ApiResponse? apiResponse, string? apiProvider, long apiStartTime, long apiEndTime, string? flowName, string? flowComponent)
		{
			// Copy asks the Java object for a new instance built from all seven arguments, and
			// none has a default. To change one value, pass the current values for the rest. For
			// example, to replace only the flow name, call Copy(GeneralRequest, ApiResponse,
			// ApiProvider, ApiStartTime, ApiEndTime, "newFlow", FlowComponent).
			const string __id = "copy.(Lcom/talvozo/commonssdk/models/GeneralRequest;Lcom/talvozo/commonssdk/models/ApiResponse;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;)Lcom/talvozo/commonssdk/models/RemApiDetails;";
			// Strings are converted and cleaned up as in the constructor: each becomes a local
			// Java string, null gives Java null, and all three are deleted in the finally block.
			IntPtr native_apiProvider = JNIEnv.NewString (apiProvider);
			IntPtr native_flowName = JNIEnv.NewString (flowName);
			IntPtr native_flowComponent = JNIEnv.NewString (flowComponent);
			try {
				var __gc_params = stackalloc JniArgumentValue[7];
				__gc_params [0] = new JniArgumentValue ((generalRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) generalRequest).Handle);
				__gc_params [1] = new JniArgumentValue ((apiResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiResponse).Handle);
				__gc_params [2] = new JniArgumentValue (native_apiProvider);
				__gc_params [3] = new JniArgumentValue (apiStartTime);
				__gc_params [4] = new JniArgumentValue (apiEndTime);
				__gc_params [5] = new JniArgumentValue (native_flowName);
				__gc_params [6] = new JniArgumentValue (native_flowComponent);
				// Unlike the constructor, this calls a Java instance method on the current object.
				// The result is a separate wrapper around the object the Java copy method returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __gc_params);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.RemApiDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiProvider);
				JNIEnv.DeleteLocalRef (native_flowName);
				JNIEnv.DeleteLocalRef (native_flowComponent);
				// Both wrappers were passed only as raw handles, so they are kept reachable until
				// the call has returned.
				GC.KeepAlive (generalRequest);
				GC.KeepAlive (apiResponse);
			}
		}

	}
}
