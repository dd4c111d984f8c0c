/*
 * Wraps the Java class com/solvonor3/url_matcher/MatchConfig, which carries a string, a match kind
 * and two Boolean settings, together with its nested Java enum Match. Managed reads of Str,
 * MatchType, Insensitive and Negated go to Java as virtual method calls on the peer, while the n_
 * callbacks let Java reach a managed override of those same properties; each Get...Handler builds
 * its callback delegate once and keeps it in a static field. Match exposes its constants as static
 * properties and turns text into a constant through From and ValueOf. Every lookup uses a JNI name
 * and signature string from that class's own _members table.
 */
using System;
using Android.Runtime;
using Com.Solvonor3.Url_matcher;
using Java.Interop;

namespace Com.Solvonor3.Url_matcher {
	[global::Android.Runtime.Register ("com/solvonor3/url_matcher/MatchConfig", DoNotGenerateAcw=true)]
	public partial class MatchConfig : global::Java.Lang.Object {

		/// <summary>
		/// Each int property here reads or writes a Java static field of the same name on every
		/// access; no value is kept on the managed side, so a write from Java is seen on the next
		/// read.
		/// </summary>
		[Register ("b042C042C042CЬ042C042C")]
		public static int B042C042C042CЬ042C042C {
			get {
				return _members.StaticFields.GetInt32Value ("b042C042C042CЬ042C042C.I");
			}

			set {
				_members.StaticFields.SetValue ("b042C042C042CЬ042C042C.I", value);
			}
		}

		[Register ("b042C042CЬ042C042C042C", "()I", "")]
		public static unsafe int B042C042CЬ042C042C042C() 
		{
			// Invokes a no-argument Java static method that returns an int; the null argument list
			// matches ()I.
			return _members.StaticMethods.InvokeInt32Method ("b042C042CЬ042C042C042C.()I", null);
		}

		[Register ("b042CЬ042CЬ042C042C", "()I", "")]
		public static unsafe int B042CЬ042CЬ042C042C() 
		{
			return _members.StaticMethods.InvokeInt32Method ("b042CЬ042CЬ042C042C.()I", null);
		}

		[Register ("b042CЬЬ042C042C042C")]
		public static int B042CЬЬ042C042C042C {
			get {
				return _members.StaticFields.GetInt32Value ("b042CЬЬ042C042C042C.I");
			}

			set {
				_members.StaticFields.SetValue ("b042CЬЬ042C042C042C.I", value);
			}
		}

		[Register ("bЬ042C042CЬ042C042C")]
		public static int BЬ042C042CЬ042C042C {
			get {
				return _members.StaticFields.GetInt32Value ("bЬ042C042CЬ042C042C.I");
			}

			set {
				_members.StaticFields.SetValue ("bЬ042C042CЬ042C042C.I", value);
			}
		}

		[Register ("bЬ042CЬ042C042C042C", "()I", "")]
		public static unsafe int BЬ042CЬ042C042C042C() 
		{
			return _members.StaticMethods.InvokeInt32Method ("bЬ042CЬ042C042C042C.()I", null);
		}

		[Register ("bЬЬ042C042C042C042C", "()I", "")]
		public static unsafe int BЬЬ042C042C042C042C() 
		{
			return _members.StaticMethods.InvokeInt32Method ("bЬЬ042C042C042C042C.()I", null);
		}

		[Register ("bЬЬЬ042C042C042C")]
		public static int BЬЬЬ042C042C042C {
			get {
				return _members.StaticFields.GetInt32Value ("bЬЬЬ042C042C042C.I");
			}

			set {
				_members.StaticFields.SetValue ("bЬЬЬ042C042C042C.I", value);
			}
		}
		/// <summary>
		/// Serves every accessor in MatchConfig; the nested Match class keeps its own table for the
		/// $Match Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvonor3/url_matcher/MatchConfig", typeof (MatchConfig));

		/// <summary>
		/// Raw handle of the Java class, read from the same table as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the inherited code at which class and managed
			// type to switch between virtual and non-virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java MatchConfig; with no public constructor, managed code gets
		/// instances only from Java or through a subclass.
		/// </summary>
		protected MatchConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Callback delegate for getInsensitive, null until the handler is first asked for.
		/// </summary>
		static Delegate? cb_getInsensitive;
		#pragma warning disable 0169
		static Delegate GetGetInsensitiveHandler ()
		{
			// Builds the delegate on first use only; JNINativeWrapper.CreateDelegate wraps
			// n_GetInsensitive so that a managed exception is handled by the runtime instead of
			// passing unchecked into native code.
			if (cb_getInsensitive == null)
				cb_getInsensitive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInsensitive);
			return cb_getInsensitive;
		}

		/// <summary>
		/// Entry point Java reaches when getInsensitive is dispatched to a managed override: it
		/// looks up the wrapper for the Java this without taking ownership of that reference, reads
		/// the virtual property and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetInsensitive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Url_matcher.MatchConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference made here belongs to the Java caller from then on.
			return JNIEnv.ToLocalJniHandle (__this.Insensitive);
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because the Java getter returns a boxed Boolean, which can be true, false or
		/// null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? Insensitive {
			[Register ("getInsensitive", "()Ljava/lang/Boolean;", "GetGetInsensitiveHandler")]
			get  {
				const string __id = "getInsensitive.()Ljava/lang/Boolean;";
				// A virtual call, so a Java subclass override of getInsensitive is the one that
				// runs; GetObject with TransferLocalRef then takes over the returned local
				// reference and releases it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMatchType;
#pragma warning disable 0169
		static Delegate GetGetMatchTypeHandler ()
		{
			if (cb_getMatchType == null)
				cb_getMatchType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMatchType);
			return cb_getMatchType;
		}

		/// <summary>
		/// Same path as n_GetInsensitive, but the value handed back to Java is a reference to a
		/// Match enum object.
		/// </summary>
		static IntPtr n_GetMatchType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Url_matcher.MatchConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MatchType);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result wraps a Java enum constant rather than being a C# enum, so it is compared
		/// with the static constants on Match rather than used in a C# switch.
		/// </summary>
		public virtual unsafe global::Com.Solvonor3.Url_matcher.MatchConfig.Match? MatchType {
			[Register ("getMatchType", "()Lcom/solvonor3/url_matcher/MatchConfig$Match;", "GetGetMatchTypeHandler")]
			get  {
				const string __id = "getMatchType.()Lcom/solvonor3/url_matcher/MatchConfig$Match;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig.Match> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNegated;
#pragma warning disable 0169
		static Delegate GetGetNegatedHandler ()
		{
			if (cb_getNegated == null)
				cb_getNegated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNegated);
			return cb_getNegated;
		}

		/// <summary>
		/// Java reaches this when getNegated is dispatched to a managed override; the steps match
		/// n_GetInsensitive.
		/// </summary>
		static IntPtr n_GetNegated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Url_matcher.MatchConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Negated);
		}
#pragma warning restore 0169

		/// <summary>
		/// Also a boxed Java Boolean, so it can be null as well as true or false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? Negated {
			[Register ("getNegated", "()Ljava/lang/Boolean;", "GetGetNegatedHandler")]
			get  {
				const string __id = "getNegated.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStr;
#pragma warning disable 0169
		static Delegate GetGetStrHandler ()
		{
			if (cb_getStr == null)
				cb_getStr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStr);
			return cb_getStr;
		}

		/// <summary>
		/// Unlike the other callbacks, the result is a managed string, which NewString copies into
		/// a new Java string.
		/// </summary>
		static IntPtr n_GetStr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Url_matcher.MatchConfig __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Str); // Returns JNI Local Reference: JNI handles returned are always Local References
		}
#pragma warning restore 0169

		public virtual unsafe string? Str {
			[Register ("getStr", "()Ljava/lang/String;", "GetGetStrHandler")]
			get  {
				const string __id = "getStr.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchConfig']/class[@name='Match']"
		[global::Android.Runtime.Register ("com/solvonor3/url_matcher/MatchConfig$Match", DoNotGenerateAcw=true)]
		public sealed partial class Match : global::Java.Lang.Enum {

			/// <summary>
			/// Each constant is read from its Java static field on every access; because a Java
			/// enum has one instance per constant, repeated reads refer to the same Java object.
			/// </summary>
			[Register ("CONTAINS")]
			public static global::Com.Solvonor3.Url_matcher.MatchConfig.Match Contains {
				get { return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig.Match> (_members.StaticFields.GetObjectValue ("CONTAINS.Lcom/solvonor3/url_matcher/MatchConfig$Match;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("ENDSWITH")]
			public static global::Com.Solvonor3.Url_matcher.MatchConfig.Match Endswith {
				get { return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig.Match> (_members.StaticFields.GetObjectValue ("ENDSWITH.Lcom/solvonor3/url_matcher/MatchConfig$Match;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("b042CЬ042C042C042C042C", "()I", "")]
			public static unsafe int B042CЬ042C042C042C042C() 
			{
				return _members.StaticMethods.InvokeInt32Method ("b042CЬ042C042C042C042C.()I", null);
			}

			[Register ("b0446ццццц", "()I", "")]
			public static unsafe int B0446ццццц() 
			{
				return _members.StaticMethods.InvokeInt32Method ("b0446ццццц.()I", null);
			}

			[Register ("bЬ042C042C042C042C042C", "()I", "")]
			public static unsafe int BЬ042C042C042C042C042C() 
			{
				return _members.StaticMethods.InvokeInt32Method ("bЬ042C042C042C042C042C.()I", null);
			}

			[Register ("bц0446цццц", "()I", "")]
			public static unsafe int Bц0446цццц() 
			{
				return _members.StaticMethods.InvokeInt32Method ("bц0446цццц.()I", null);
			}

			/// <summary>
			/// INVALID is read in the same way as the other constants, as a static field of the
			/// enum type.
			/// </summary>
			[Register ("INVALID")]
			public static global::Com.Solvonor3.Url_matcher.MatchConfig.Match Invalid {
				get { return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig.Match> (_members.StaticFields.GetObjectValue ("INVALID.Lcom/solvonor3/url_matcher/MatchConfig$Match;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("IS")]
			public static global::Com.Solvonor3.Url_matcher.MatchConfig.Match Is {
				get { return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig.Match> (_members.StaticFields.GetObjectValue ("IS.Lcom/solvonor3/url_matcher/MatchConfig$Match;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[Register ("STARTSWITH")]
			public static global::Com.Solvonor3.Url_matcher.MatchConfig.Match Startswith {
				get { return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig.Match> (_members.StaticFields.GetObjectValue ("STARTSWITH.Lcom/solvonor3/url_matcher/MatchConfig$Match;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
			/// <summary>
			/// Separate from the MatchConfig table and bound to the nested Java class name, written
			/// with its $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvonor3/url_matcher/MatchConfig$Match", typeof (Match));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only the binding wraps existing Java enum constants; C# code cannot
			/// create new constants.
			/// </summary>
			internal Match (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
			[Register ("from", "(Ljava/lang/String;)Lcom/solvonor3/url_matcher/MatchConfig$Match;", "")]
			public static unsafe global::Com.Solvonor3.Url_matcher.MatchConfig.Match? From (string? p0)
			{
				const string __id = "from.(Ljava/lang/String;)Lcom/solvonor3/url_matcher/MatchConfig$Match;";
				// The managed text is copied into a new Java string whose local reference must be
				// released; the finally block does that even when the Java call throws.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot on the stack, matching the single String parameter in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The wrapper returned owns the result reference, while native_p0 is still
					// released separately in the finally block.
					return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig.Match> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solvonor3/url_matcher/MatchConfig$Match;", "")]
			public static unsafe global::Com.Solvonor3.Url_matcher.MatchConfig.Match? ValueOf (string? p0)
			{
				// Standard Java enum lookup: the name must match a constant exactly, case
				// included, so "CONTAINS" gives Contains, and a name matching no constant is
				// rejected with IllegalArgumentException.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/solvonor3/url_matcher/MatchConfig$Match;";
				// Built and released exactly as in From, so the Java string never outlives the
				// call.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchConfig.Match> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
			[Register ("values", "()[Lcom/solvonor3/url_matcher/MatchConfig$Match;", "")]
			public static unsafe global::Com.Solvonor3.Url_matcher.MatchConfig.Match[]? Values ()
			{
				// Java returns a new array of all constants in declaration order; GetArray copies
				// it into a managed Match[] and releases the local reference.
				const string __id = "values.()[Lcom/solvonor3/url_matcher/MatchConfig$Match;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Solvonor3.Url_matcher.MatchConfig.Match[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solvonor3.Url_matcher.MatchConfig.Match));
			}

		}
	}
}
