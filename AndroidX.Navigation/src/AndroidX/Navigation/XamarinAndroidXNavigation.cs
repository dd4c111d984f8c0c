/*
 * Exposes Kotlin top-level navigation functions and one builder class to C# through JNI. Each
 * ...Kt class keeps a JniPeerMembers table keyed by its Java class name and forwards static calls
 * through it. A call packs its arguments into a stack-allocated JniArgumentValue array, sends
 * managed wrappers as their Java handles, and wraps any returned reference as a managed object.
 * The matching ...Ext classes add C# extension methods on top; where Kotlin expects a lambda, they
 * wrap a System.Action in KtFunction1 so Java can call back into managed code.
 * ActivityNavigatorDestinationBuilder is an instance wrapper whose properties map onto Java getter
 * and setter pairs.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Annotations;
using Java.Interop;

namespace AndroidX.Navigation
{
	/// <summary>
	/// Adapts a managed delegate to Kotlin's one-argument function interface so it can be handed to
	/// Java as an IFunction1. Deriving from Java.Lang.Object gives it a Java-side peer, and the
	/// call sites below pass that peer's handle over JNI.
	/// </summary>
	internal sealed class KtFunction1<TIn, TOut> : global::Java.Lang.Object, global::Kotlin.Jvm.Functions.IFunction1
		where TIn : global::Java.Lang.Object
		where TOut : global::Java.Lang.Object
	{
		public KtFunction1(Func<TIn, TOut> function1)
		{
			_function1 = function1;
		}

		/// <summary>
		/// Held for the wrapper's whole lifetime; it may be null, and Invoke then skips the call.
		/// </summary>
		readonly Func<TIn, TOut> _function1;

		public global::Java.Lang.Object Invoke(global::Java.Lang.Object p0)
		{
			// A null delegate or a null argument both fall through to Kotlin.Unit.Instance without
			// calling anything, so Java gets a non-null result in those cases.
			if (_function1 != null)
			{
				if (p0 != null)
				{
					// This is a plain C# cast, so p0 must already be a managed TIn wrapper or an
					// InvalidCastException is thrown. The delegate's result goes back to Java; the
					// Ext helpers below use TOut = Kotlin.Unit and return Unit.Instance.
					return _function1((TIn)p0);
				}
			}
			return Kotlin.Unit.Instance;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityKt']"
	[global::Android.Runtime.RegisterAttribute("androidx/navigation/ActivityKt", DoNotGenerateAcw=true)]
	public sealed class ActivityKt : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class resolved through _members; the base class receives it through
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityKt']/method[@name='findNavController' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[Register ("findNavController", "(Landroid/app/Activity;I)Landroidx/navigation/NavController;", "")]
		public static unsafe global::AndroidX.Navigation.NavController FindNavController (global::Android.App.Activity receiver, int viewId)
		{
			// Lookup key made of the Java method name and its JNI signature (an Activity and an
			// int in, a NavController out); _members resolves the static method from it.
			const string __id = "findNavController.(Landroid/app/Activity;I)Landroidx/navigation/NavController;";
			try {
				// One stack slot per Java parameter, in parameter order; a null receiver is sent
				// as IntPtr.Zero, which is Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				__args [1] = new JniArgumentValue (viewId);
				// Invokes the static Java method; __rm holds a local JNI reference to the result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives that local reference to the returned wrapper, so it is
				// not released here.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed receiver reachable until the Java call returns, so its handle
				// cannot be released mid-call.
				GC.KeepAlive (receiver);
			}
		}

		/// <summary>
		/// Member table for androidx/navigation/ActivityKt, shared by every call in this class; it
		/// resolves the Java class and method IDs the calls use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/ActivityKt", typeof (ActivityKt));

		/// <summary>
		/// Lets the Java.Lang.Object base use this class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it to the caller.
		/// </summary>
		internal ActivityKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public static class ActivityExt {
		/// <summary>
		/// Extension form of ActivityKt.FindNavController, so activity.FindNavController(viewId)
		/// works; viewId carries the resource-id annotation.
		/// </summary>
		public static global::AndroidX.Navigation.NavController FindNavController (this global::Android.App.Activity receiver, [global::AndroidX.Annotations.IdResAttribute] int viewId) => ActivityKt.FindNavController (receiver, viewId);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavArgsLazyKt']"
	[global::Android.Runtime.RegisterAttribute("androidx/navigation/ActivityNavArgsLazyKt", DoNotGenerateAcw=true)]
	public sealed class ActivityNavArgsLazyKt : global::Java.Lang.Object {
		/// <summary>
		/// This class declares no calls of its own; its class handle and member table only back the
		/// base-class overrides and the wrapping constructor.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table keyed by androidx/navigation/ActivityNavArgsLazyKt.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/ActivityNavArgsLazyKt", typeof (ActivityNavArgsLazyKt));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ActivityNavArgsLazyKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']"
	[global::Android.Runtime.RegisterAttribute("androidx/navigation/ActivityNavigatorDestinationBuilder", DoNotGenerateAcw=true)]
	public sealed class ActivityNavigatorDestinationBuilder : global::AndroidX.Navigation.NavDestinationBuilder {
		/// <summary>
		/// Java class handle for ActivityNavigatorDestinationBuilder, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used both by the constructor and by every property accessor below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/ActivityNavigatorDestinationBuilder", typeof (ActivityNavigatorDestinationBuilder));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java builder that already exists, for example one handed to a builder callback.
		/// </summary>
		internal ActivityNavigatorDestinationBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/constructor[@name='ActivityNavigatorDestinationBuilder' and count(parameter)=2 and parameter[1][@type='androidx.navigation.ActivityNavigator'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroidx/navigation/ActivityNavigator;I)V", "")]
		public unsafe ActivityNavigatorDestinationBuilder (global::AndroidX.Navigation.ActivityNavigator navigator, int id)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists, and the constructor returns
			// instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Two arguments matching the Java constructor: the navigator by handle, Java null when
			// navigator is null, then the id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
			__args [1] = new JniArgumentValue (id);
			// The runtime type is passed so that creation can account for a managed subclass of
			// this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/navigation/ActivityNavigator;I)V", ((object) this).GetType (), __args);
			// The new reference is bound to this wrapper before FinishCreateInstance runs with the
			// same signature and arguments to complete construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroidx/navigation/ActivityNavigator;I)V", this, __args);
			// Keeps navigator reachable through the whole creation sequence.
			GC.KeepAlive (navigator);
		}

		/// <summary>
		/// Maps onto the Java getAction and setAction pair.
		/// </summary>
		public unsafe string Action {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/method[@name='getAction' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getAction", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAction.()Ljava/lang/String;";
				// A nonvirtual call runs this class's Java getter directly, without virtual
				// dispatch.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a .NET string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.RegisterAttribute ("setAction", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setAction.(Ljava/lang/String;)V";
				// A temporary Java string is created for the call; the finally block deletes its
				// local reference even if the setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps onto getActivityClass and setActivityClass; the value travels as a Kotlin KClass
		/// wrapper.
		/// </summary>
		public unsafe global::Kotlin.Reflect.IKClass ActivityClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/method[@name='getActivityClass' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getActivityClass", "()Lkotlin/reflect/KClass;", "")]
			get {
				const string __id = "getActivityClass.()Lkotlin/reflect/KClass;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the IKClass wrapper.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/method[@name='setActivityClass' and count(parameter)=1 and parameter[1][@type='kotlin.reflect.KClass']]"
			[global::Android.Runtime.RegisterAttribute ("setActivityClass", "(Lkotlin/reflect/KClass;)V", "")]
			set {
				const string __id = "setActivityClass.(Lkotlin/reflect/KClass;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; the finally block keeps the value's handle
					// valid until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Maps onto getData and setData with an Android Uri wrapper, passed by handle the same way
		/// as ActivityClass.
		/// </summary>
		public unsafe global::Android.Net.Uri Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/method[@name='getData' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getData", "()Landroid/net/Uri;", "")]
			get {
				const string __id = "getData.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the Uri wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[global::Android.Runtime.RegisterAttribute ("setData", "(Landroid/net/Uri;)V", "")]
			set {
				const string __id = "setData.(Landroid/net/Uri;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Uri reaches Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String property built the same way as Action: the getter converts the returned string,
		/// and the setter creates and then deletes a temporary Java string.
		/// </summary>
		public unsafe string DataPattern {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/method[@name='getDataPattern' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getDataPattern", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDataPattern.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilder']/method[@name='setDataPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.RegisterAttribute ("setDataPattern", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setDataPattern.(Ljava/lang/String;)V";
				// The temporary string is released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilderKt']"
	[global::Android.Runtime.RegisterAttribute("androidx/navigation/ActivityNavigatorDestinationBuilderKt", DoNotGenerateAcw=true)]
	public sealed class ActivityNavigatorDestinationBuilderKt : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for ActivityNavigatorDestinationBuilderKt.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorDestinationBuilderKt']/method[@name='activity' and count(parameter)=3 and parameter[1][@type='androidx.navigation.NavGraphBuilder'] and parameter[2][@type='int'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[Register ("activity", "(Landroidx/navigation/NavGraphBuilder;ILkotlin/jvm/functions/Function1;)V", "")]
		public static unsafe void Activity (global::AndroidX.Navigation.NavGraphBuilder receiver, int id, global::Kotlin.Jvm.Functions.IFunction1 builder)
		{
			// Static Kotlin call taking a graph builder, a destination id and a builder function.
			const string __id = "activity.(Landroidx/navigation/NavGraphBuilder;ILkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				__args [1] = new JniArgumentValue (id);
				// The function is sent by its Java handle, so a KtFunction1 passed here can be
				// called back from Java.
				__args [2] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Receiver and builder both stay reachable until the Java call has returned, which
				// also covers any callback into the KtFunction1 made during the call.
				GC.KeepAlive (receiver);
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Member table keyed by androidx/navigation/ActivityNavigatorDestinationBuilderKt.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/ActivityNavigatorDestinationBuilderKt", typeof (ActivityNavigatorDestinationBuilderKt));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference to this class.
		/// </summary>
		internal ActivityNavigatorDestinationBuilderKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public static class ActivityNavigatorDestinationBuilderExt {
		/// <summary>
		/// Wraps the Action in a KtFunction1 whose lambda calls builder when it is not null and
		/// returns Kotlin.Unit.Instance, so Kotlin always receives a non-null function; with a null
		/// builder the callback does nothing.
		/// </summary>
		public static void Activity (this global::AndroidX.Navigation.NavGraphBuilder receiver, [global::AndroidX.Annotations.IdResAttribute] int id, global::System.Action<global::AndroidX.Navigation.ActivityNavigatorDestinationBuilder> builder) => ActivityNavigatorDestinationBuilderKt.Activity (receiver, id, new global::AndroidX.Navigation.KtFunction1<global::AndroidX.Navigation.ActivityNavigatorDestinationBuilder, global::Kotlin.Unit>(b => { builder?.Invoke (b); return global::Kotlin.Unit.Instance; }));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorExtrasKt']"
	[global::Android.Runtime.RegisterAttribute("androidx/navigation/ActivityNavigatorExtrasKt", DoNotGenerateAcw=true)]
	public sealed class ActivityNavigatorExtrasKt : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for ActivityNavigatorExtrasKt.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ActivityNavigatorExtrasKt']/method[@name='ActivityNavigatorExtras' and count(parameter)=2 and parameter[1][@type='androidx.core.app.ActivityOptionsCompat'] and parameter[2][@type='int']]"
		[Register ("ActivityNavigatorExtras", "(Landroidx/core/app/ActivityOptionsCompat;I)Landroidx/navigation/ActivityNavigator$Extras;", "")]
		public static unsafe global::AndroidX.Navigation.ActivityNavigator.Extras ActivityNavigatorExtras (global::AndroidX.Core.App.ActivityOptionsCompat activityOptions, int flags)
		{
			// Signature maps an ActivityOptionsCompat and int flags to ActivityNavigator$Extras,
			// the nested Extras class.
			const string __id = "ActivityNavigatorExtras.(Landroidx/core/app/ActivityOptionsCompat;I)Landroidx/navigation/ActivityNavigator$Extras;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null options are sent as Java null.
				__args [0] = new JniArgumentValue ((activityOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityOptions).Handle);
				__args [1] = new JniArgumentValue (flags);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The local reference is handed to the Extras wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.ActivityNavigator.Extras> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps activityOptions reachable until the call returns.
				GC.KeepAlive (activityOptions);
			}
		}

		/// <summary>
		/// Member table keyed by androidx/navigation/ActivityNavigatorExtrasKt.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/ActivityNavigatorExtrasKt", typeof (ActivityNavigatorExtrasKt));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ActivityNavigatorExtrasKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public static class ActivityNavigatorExtrasExt {
		/// <summary>
		/// flags defaults to 0, so options.ActivityNavigatorExtras() sends no flags.
		/// </summary>
		public static global::AndroidX.Navigation.ActivityNavigator.Extras ActivityNavigatorExtras (this global::AndroidX.Core.App.ActivityOptionsCompat activityOptions, int flags = 0) => ActivityNavigatorExtrasKt.ActivityNavigatorExtras (activityOptions, flags);
		/// <summary>
		/// Overload for ActivityFlags: the enum is cast to int, so a combination such as
		/// ActivityFlags.NewTask | ActivityFlags.ClearTop reaches Java as one int with both bits
		/// set.
		/// </summary>
		public static global::AndroidX.Navigation.ActivityNavigator.Extras ActivityNavigatorExtras (this global::AndroidX.Core.App.ActivityOptionsCompat activityOptions, global::Android.Content.ActivityFlags flags) => ActivityNavigatorExtrasKt.ActivityNavigatorExtras (activityOptions, (int) flags);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavControllerKt']"
	[global::Android.Runtime.RegisterAttribute("androidx/navigation/NavControllerKt", DoNotGenerateAcw=true)]
	public sealed class NavControllerKt : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for NavControllerKt.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavControllerKt']/method[@name='createGraph' and count(parameter)=4 and parameter[1][@type='androidx.navigation.NavController'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[Register ("createGraph", "(Landroidx/navigation/NavController;IILkotlin/jvm/functions/Function1;)Landroidx/navigation/NavGraph;", "")]
		public static unsafe global::AndroidX.Navigation.NavGraph CreateGraph (global::AndroidX.Navigation.NavController receiver, int id, int startDestination, global::Kotlin.Jvm.Functions.IFunction1 builder)
		{
			// Static call taking a NavController, a graph id, a start destination id and a builder
			// function, and returning a NavGraph.
			const string __id = "createGraph.(Landroidx/navigation/NavController;IILkotlin/jvm/functions/Function1;)Landroidx/navigation/NavGraph;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				__args [1] = new JniArgumentValue (id);
				__args [2] = new JniArgumentValue (startDestination);
				// The builder is sent by handle, so Java can invoke the managed callback while
				// building the graph.
				__args [3] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference becomes the NavGraph wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavGraph> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed objects alive across the call, including any callback into
				// builder.
				GC.KeepAlive (receiver);
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Member table keyed by androidx/navigation/NavControllerKt.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavControllerKt", typeof (NavControllerKt));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal NavControllerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public static class NavControllerExt {
		/// <summary>
		/// Full overload: id and startDestination pass through unchanged, and the Action is wrapped
		/// in a KtFunction1 the same way as in ActivityNavigatorDestinationBuilderExt.
		/// </summary>
		public static global::AndroidX.Navigation.NavGraph CreateGraph (this global::AndroidX.Navigation.NavController receiver, [global::AndroidX.Annotations.IdResAttribute] int id, [global::AndroidX.Annotations.IdResAttribute] int startDestination, global::System.Action<global::AndroidX.Navigation.NavGraphBuilder> builder) => NavControllerKt.CreateGraph (receiver, id, startDestination, new global::AndroidX.Navigation.KtFunction1<global::AndroidX.Navigation.NavGraphBuilder, global::Kotlin.Unit>(b => { builder?.Invoke (b); return global::Kotlin.Unit.Instance; }));
		/// <summary>
		/// Shorter overload that sends 0 as the graph id; for example CreateGraph(controller, 5, b
		/// =&gt; ...) calls NavControllerKt.CreateGraph(controller, 0, 5, wrapper).
		/// </summary>
		public static global::AndroidX.Navigation.NavGraph CreateGraph (this global::AndroidX.Navigation.NavController receiver, [global::AndroidX.Annotations.IdResAttribute] int startDestination, global::System.Action<global::AndroidX.Navigation.NavGraphBuilder> builder) => NavControllerKt.CreateGraph (receiver, 0, (int) startDestination, new global::AndroidX.Navigation.KtFunction1<global::AndroidX.Navigation.NavGraphBuilder, global::Kotlin.Unit>(b => { builder?.Invoke (b); return global::Kotlin.Unit.Instance; }));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='NavHostKt']"
	[global::Android.Runtime.RegisterAttribute("androidx/navigation/NavHostKt", DoNotGenerateAcw=true)]
	public sealed class NavHostKt : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for NavHostKt.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='NavHostKt']/method[@name='createGraph' and count(parameter)=4 and parameter[1][@type='androidx.navigation.NavHost'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[Register ("createGraph", "(Landroidx/navigation/NavHost;IILkotlin/jvm/functions/Function1;)Landroidx/navigation/NavGraph;", "")]
		public static unsafe global::AndroidX.Navigation.NavGraph CreateGraph (global::AndroidX.Navigation.INavHost receiver, int id, int startDestination, global::Kotlin.Jvm.Functions.IFunction1 builder)
		{
			// Same shape as NavControllerKt.CreateGraph, but the first JNI parameter is a NavHost;
			// the receiver is cast to Java.Lang.Object to read its handle.
			const string __id = "createGraph.(Landroidx/navigation/NavHost;IILkotlin/jvm/functions/Function1;)Landroidx/navigation/NavGraph;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				__args [1] = new JniArgumentValue (id);
				__args [2] = new JniArgumentValue (startDestination);
				__args [3] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference becomes the NavGraph wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavGraph> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps receiver and builder reachable until the call returns.
				GC.KeepAlive (receiver);
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Member table keyed by androidx/navigation/NavHostKt.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavHostKt", typeof (NavHostKt));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal NavHostKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public static class NavHostExt {
		/// <summary>
		/// Extension on INavHost with explicit graph and start destination ids.
		/// </summary>
		public static global::AndroidX.Navigation.NavGraph CreateGraph (this global::AndroidX.Navigation.INavHost receiver, [global::AndroidX.Annotations.IdResAttribute] int id, [global::AndroidX.Annotations.IdResAttribute] int startDestination, global::System.Action<global::AndroidX.Navigation.NavGraphBuilder> builder) => NavHostKt.CreateGraph (receiver, id, startDestination, new global::AndroidX.Navigation.KtFunction1<global::AndroidX.Navigation.NavGraphBuilder, global::Kotlin.Unit>(b => { builder?.Invoke (b); return global::Kotlin.Unit.Instance; }));
		/// <summary>
		/// Sends 0 as the graph id, like the short NavControllerExt overload.
		/// </summary>
		public static global::AndroidX.Navigation.NavGraph CreateGraph (this global::AndroidX.Navigation.INavHost receiver, [global::AndroidX.Annotations.IdResAttribute] int startDestination, global::System.Action<global::AndroidX.Navigation.NavGraphBuilder> builder) => NavHostKt.CreateGraph (receiver, 0, (int) startDestination, new global::AndroidX.Navigation.KtFunction1<global::AndroidX.Navigation.NavGraphBuilder, global::Kotlin.Unit>(b => { builder?.Invoke (b); return global::Kotlin.Unit.Instance; }));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.navigation']/class[@name='ViewKt']"
	[global::Android.Runtime.RegisterAttribute("androidx/navigation/ViewKt", DoNotGenerateAcw=true)]
	public sealed class ViewKt : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for ViewKt.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.navigation']/class[@name='ViewKt']/method[@name='findNavController' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("findNavController", "(Landroid/view/View;)Landroidx/navigation/NavController;", "")]
		public static unsafe global::AndroidX.Navigation.NavController FindNavController (global::Android.Views.View receiver)
		{
			// Single-argument static call taking a View and returning its NavController.
			const string __id = "findNavController.(Landroid/view/View;)Landroidx/navigation/NavController;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as Java null.
				__args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the NavController wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Navigation.NavController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view reachable until the Java call returns.
				GC.KeepAlive (receiver);
			}
		}

		/// <summary>
		/// Member table keyed by androidx/navigation/ViewKt.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/ViewKt", typeof (ViewKt));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ViewKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public static class ViewExt {
		/// <summary>
		/// Extension form, so view.FindNavController() forwards to ViewKt.
		/// </summary>
		public static global::AndroidX.Navigation.NavController FindNavController (this global::Android.Views.View receiver) => ViewKt.FindNavController (receiver);
	}
}
