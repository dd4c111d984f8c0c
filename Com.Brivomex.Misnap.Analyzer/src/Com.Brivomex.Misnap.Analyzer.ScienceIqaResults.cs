/*
 * Exposes a Java results object to managed code: twelve integer readings, three Point-array
 * regions and four legacy integer arrays, each reached through a JNI call on the wrapped Java
 * instance. All traffic goes through the shared _members table, which looks up Java methods by the
 * "name.signature" strings held in each __id constant. Managed code calls a property or method; it
 * forwards to Java with InvokeVirtual* and then turns the returned JNI reference into a managed
 * value. The reverse path lets a managed subclass override any member. Java then calls a static
 * n_* callback, which the runtime registers through the handler named in the member's Register
 * attribute. The setters return a ScienceIqaResults, so calls can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Analyzer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceIqaResults']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/analyzer/ScienceIqaResults", DoNotGenerateAcw=true)]
	public class ScienceIqaResults : global::Java.Lang.Object {
		/// <summary>
		/// Per-class cache of the Java class reference and of method IDs, keyed by the __id
		/// strings. Every call in this class resolves through it, so an __id whose name or JNI
		/// signature does not match the Java class fails at the first call rather than at load.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/analyzer/ScienceIqaResults", typeof (ScienceIqaResults));

		/// <summary>
		/// Raw JNI handle of the Java class, for code that needs the jclass directly instead of the
		/// peer-members abstraction.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object machinery use this class's cached class reference and
			// method IDs instead of those of java.lang.Object.
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares against this class and ThresholdType to tell whether the instance
		/// is exactly this type or a managed subclass. That choice decides between virtual and
		/// non-virtual dispatch into Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; it marks the type at which calls should stop
		/// being dispatched virtually.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected ScienceIqaResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScienceIqaResults () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java no-argument constructor: takes nothing, returns void.
			const string __id = "()V";

			// When Java itself created the object and the runtime is only activating a managed
			// subclass around it, a handle is already attached. Creating a second Java instance
			// here would orphan that one, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type instead of this class, so a managed subclass gets an
				// instance of its own Java peer class rather than a plain ScienceIqaResults.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binds the new Java object to this wrapper before the constructor runs.
				// TransferLocalRef hands the temporary local reference to the wrapper, which keeps
				// its own lasting reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already allocated object; the handle must be
				// set first because this call targets it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed getAreaRatio callback. It stays null until the
		/// runtime asks for the handler, which only happens when a managed subclass overrides
		/// AreaRatio.
		/// </summary>
		static Delegate cb_getAreaRatio;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AreaRatio names this method as its connector. The runtime
		/// calls it by that name to get the delegate that it registers as the native implementation
		/// of getAreaRatio, so renaming it breaks the override path.
		/// </summary>
		static Delegate GetGetAreaRatioHandler ()
		{
			if (cb_getAreaRatio == null)
				cb_getAreaRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAreaRatio);
			return cb_getAreaRatio;
		}

		/// <summary>
		/// Entry point when Java calls getAreaRatio on an object whose managed class overrides
		/// AreaRatio. The jnienv and native__this arguments are the raw JNI environment and
		/// receiver.
		/// </summary>
		static int n_GetAreaRatio (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the calling Java frame; the
			// lookup yields the existing managed peer without taking ownership of the reference.
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AreaRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it. Java calls then arrive through
		/// n_GetAreaRatio, and the base getter still reaches the Java implementation.
		/// </summary>
		public virtual unsafe int AreaRatio {
			[global::Android.Runtime.Register ("getAreaRatio", "()I", "GetGetAreaRatioHandler")]
			get {
				// Method lookup key: Java name, then JNI signature. "()I" means no arguments and
				// an int result. Each of the integer getters below follows this same pattern.
				const string __id = "getAreaRatio.()I";
				try {
					// InvokeVirtual dispatches virtually for a plain instance. For a managed
					// subclass it calls the Java method non-virtually, so a base call from an
					// override does not bounce back into that override and recurse.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getBrightness, built on first request from the runtime and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getBrightness;
#pragma warning disable 0169
		static Delegate GetGetBrightnessHandler ()
		{
			if (cb_getBrightness == null)
				cb_getBrightness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBrightness);
			return cb_getBrightness;
		}

		/// <summary>
		/// Java-to-managed bridge for getBrightness. It finds the managed peer and returns whatever
		/// the (possibly overridden) Brightness property yields, as a plain JNI int.
		/// </summary>
		static int n_GetBrightness (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Brightness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java object's brightness value with no managed caching: each access makes a
		/// fresh JNI call, so two reads can differ if Java code changed the object in between.
		/// </summary>
		public virtual unsafe int Brightness {
			[global::Android.Runtime.Register ("getBrightness", "()I", "GetGetBrightnessHandler")]
			get {
				const string __id = "getBrightness.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getContrastConfidence, filled lazily by the handler method
		/// below.
		/// </summary>
		static Delegate cb_getContrastConfidence;
#pragma warning disable 0169
		static Delegate GetGetContrastConfidenceHandler ()
		{
			if (cb_getContrastConfidence == null)
				cb_getContrastConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContrastConfidence);
			return cb_getContrastConfidence;
		}

		static int n_GetContrastConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContrastConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int read from Java through getContrastConfidence; the value's range is whatever the Java
		/// side stores, as no checks are made here.
		/// </summary>
		public virtual unsafe int ContrastConfidence {
			[global::Android.Runtime.Register ("getContrastConfidence", "()I", "GetGetContrastConfidenceHandler")]
			get {
				const string __id = "getContrastConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getFourCornerConfidence.
		/// </summary>
		static Delegate cb_getFourCornerConfidence;
#pragma warning disable 0169
		static Delegate GetGetFourCornerConfidenceHandler ()
		{
			if (cb_getFourCornerConfidence == null)
				cb_getFourCornerConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFourCornerConfidence);
			return cb_getFourCornerConfidence;
		}

		static int n_GetFourCornerConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FourCornerConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer from getFourCornerConfidence. It is separate from GetFourCorners, which returns
		/// the Point array itself.
		/// </summary>
		public virtual unsafe int FourCornerConfidence {
			[global::Android.Runtime.Register ("getFourCornerConfidence", "()I", "GetGetFourCornerConfidenceHandler")]
			get {
				const string __id = "getFourCornerConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getHorizontalFill.
		/// </summary>
		static Delegate cb_getHorizontalFill;
#pragma warning disable 0169
		static Delegate GetGetHorizontalFillHandler ()
		{
			if (cb_getHorizontalFill == null)
				cb_getHorizontalFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHorizontalFill);
			return cb_getHorizontalFill;
		}

		static int n_GetHorizontalFill (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HorizontalFill;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getHorizontalFill on every read; a managed override replaces the value
		/// Java callers see as well, through n_GetHorizontalFill.
		/// </summary>
		public virtual unsafe int HorizontalFill {
			[global::Android.Runtime.Register ("getHorizontalFill", "()I", "GetGetHorizontalFillHandler")]
			get {
				const string __id = "getHorizontalFill.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getMicrConfidence.
		/// </summary>
		static Delegate cb_getMicrConfidence;
#pragma warning disable 0169
		static Delegate GetGetMicrConfidenceHandler ()
		{
			if (cb_getMicrConfidence == null)
				cb_getMicrConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMicrConfidence);
			return cb_getMicrConfidence;
		}

		static int n_GetMicrConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MicrConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int result of Java getMicrConfidence, returned unchanged.
		/// </summary>
		public virtual unsafe int MicrConfidence {
			[global::Android.Runtime.Register ("getMicrConfidence", "()I", "GetGetMicrConfidenceHandler")]
			get {
				const string __id = "getMicrConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getNoGlareConfidence.
		/// </summary>
		static Delegate cb_getNoGlareConfidence;
#pragma warning disable 0169
		static Delegate GetGetNoGlareConfidenceHandler ()
		{
			if (cb_getNoGlareConfidence == null)
				cb_getNoGlareConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNoGlareConfidence);
			return cb_getNoGlareConfidence;
		}

		static int n_GetNoGlareConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NoGlareConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int result of Java getNoGlareConfidence. The glare region itself comes from
		/// GetGlareBoundingBox or GetLegacyGlareBox.
		/// </summary>
		public virtual unsafe int NoGlareConfidence {
			[global::Android.Runtime.Register ("getNoGlareConfidence", "()I", "GetGetNoGlareConfidenceHandler")]
			get {
				const string __id = "getNoGlareConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getPadding.
		/// </summary>
		static Delegate cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPadding);
			return cb_getPadding;
		}

		static int n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Padding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int result of Java getPadding. This is a Java-side value on the results object,
		/// unrelated to any Android view padding.
		/// </summary>
		public virtual unsafe int Padding {
			[global::Android.Runtime.Register ("getPadding", "()I", "GetGetPaddingHandler")]
			get {
				const string __id = "getPadding.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getRotationAngle.
		/// </summary>
		static Delegate cb_getRotationAngle;
#pragma warning disable 0169
		static Delegate GetGetRotationAngleHandler ()
		{
			if (cb_getRotationAngle == null)
				cb_getRotationAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotationAngle);
			return cb_getRotationAngle;
		}

		static int n_GetRotationAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RotationAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int result of Java getRotationAngle, passed through with no unit conversion or
		/// normalisation.
		/// </summary>
		public virtual unsafe int RotationAngle {
			[global::Android.Runtime.Register ("getRotationAngle", "()I", "GetGetRotationAngleHandler")]
			get {
				const string __id = "getRotationAngle.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getSharpness.
		/// </summary>
		static Delegate cb_getSharpness;
#pragma warning disable 0169
		static Delegate GetGetSharpnessHandler ()
		{
			if (cb_getSharpness == null)
				cb_getSharpness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSharpness);
			return cb_getSharpness;
		}

		static int n_GetSharpness (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sharpness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int result of Java getSharpness, fetched anew on each access.
		/// </summary>
		public virtual unsafe int Sharpness {
			[global::Android.Runtime.Register ("getSharpness", "()I", "GetGetSharpnessHandler")]
			get {
				const string __id = "getSharpness.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getSkewAngle.
		/// </summary>
		static Delegate cb_getSkewAngle;
#pragma warning disable 0169
		static Delegate GetGetSkewAngleHandler ()
		{
			if (cb_getSkewAngle == null)
				cb_getSkewAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkewAngle);
			return cb_getSkewAngle;
		}

		static int n_GetSkewAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SkewAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int result of Java getSkewAngle. It is kept separate from RotationAngle, and each is
		/// read through its own JNI method.
		/// </summary>
		public virtual unsafe int SkewAngle {
			[global::Android.Runtime.Register ("getSkewAngle", "()I", "GetGetSkewAngleHandler")]
			get {
				const string __id = "getSkewAngle.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getSolidBackgroundConfidence.
		/// </summary>
		static Delegate cb_getSolidBackgroundConfidence;
#pragma warning disable 0169
		static Delegate GetGetSolidBackgroundConfidenceHandler ()
		{
			if (cb_getSolidBackgroundConfidence == null)
				cb_getSolidBackgroundConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSolidBackgroundConfidence);
			return cb_getSolidBackgroundConfidence;
		}

		static int n_GetSolidBackgroundConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SolidBackgroundConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int result of Java getSolidBackgroundConfidence, the last of the twelve integer
		/// readings.
		/// </summary>
		public virtual unsafe int SolidBackgroundConfidence {
			[global::Android.Runtime.Register ("getSolidBackgroundConfidence", "()I", "GetGetSolidBackgroundConfidenceHandler")]
			get {
				const string __id = "getSolidBackgroundConfidence.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getDocumentBoundingBox, whose callback returns an object
		/// reference rather than an int.
		/// </summary>
		static Delegate cb_getDocumentBoundingBox;
#pragma warning disable 0169
		static Delegate GetGetDocumentBoundingBoxHandler ()
		{
			if (cb_getDocumentBoundingBox == null)
				cb_getDocumentBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentBoundingBox);
			return cb_getDocumentBoundingBox;
		}

		/// <summary>
		/// Java-to-managed bridge for an overridden GetDocumentBoundingBox. The managed Point[]
		/// result has to become a Java array before it can cross back.
		/// </summary>
		static IntPtr n_GetDocumentBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a fresh Java Point[] from the managed result and returns a local
			// reference that the Java caller receives. Later edits to the managed array do not
			// reach it.
			return JNIEnv.NewArray (__this.GetDocumentBoundingBox ());
		}
		/// <summary>
		/// "()[Landroid/graphics/Point;" means no arguments and a Java array of
		/// android.graphics.Point.
		/// </summary>
		[global::Android.Runtime.Register ("getDocumentBoundingBox", "()[Landroid/graphics/Point;", "GetGetDocumentBoundingBoxHandler")]
		public virtual unsafe global::Android.Graphics.Point[]? GetDocumentBoundingBox ()
		{
			const string __id = "getDocumentBoundingBox.()[Landroid/graphics/Point;";
			try {
				// The Java array comes back as a local reference; it is not yet a managed object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java elements into a new managed Point[] and releases the
				// local reference because of TransferLocalRef. The result is a snapshot, so
				// writing into it does not change the Java object; call SetDocumentBoundingBox for
				// that. A null Java array comes back as null.
				return (global::Android.Graphics.Point[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getFourCorners.
		/// </summary>
		static Delegate cb_getFourCorners;
#pragma warning disable 0169
		static Delegate GetGetFourCornersHandler ()
		{
			if (cb_getFourCorners == null)
				cb_getFourCorners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFourCorners);
			return cb_getFourCorners;
		}

		static IntPtr n_GetFourCorners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetFourCorners ());
		}
		/// <summary>
		/// Returns a managed copy of the Java Point[]; its length is whatever Java returns, as
		/// nothing here requires four elements.
		/// </summary>
		[global::Android.Runtime.Register ("getFourCorners", "()[Landroid/graphics/Point;", "GetGetFourCornersHandler")]
		public virtual unsafe global::Android.Graphics.Point[]? GetFourCorners ()
		{
			const string __id = "getFourCorners.()[Landroid/graphics/Point;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (global::Android.Graphics.Point[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getGlareBoundingBox.
		/// </summary>
		static Delegate cb_getGlareBoundingBox;
#pragma warning disable 0169
		static Delegate GetGetGlareBoundingBoxHandler ()
		{
			if (cb_getGlareBoundingBox == null)
				cb_getGlareBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGlareBoundingBox);
			return cb_getGlareBoundingBox;
		}

		static IntPtr n_GetGlareBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetGlareBoundingBox ());
		}
		/// <summary>
		/// Same copy-out behaviour as GetDocumentBoundingBox, for the glare region's Point array.
		/// </summary>
		[global::Android.Runtime.Register ("getGlareBoundingBox", "()[Landroid/graphics/Point;", "GetGetGlareBoundingBoxHandler")]
		public virtual unsafe global::Android.Graphics.Point[]? GetGlareBoundingBox ()
		{
			const string __id = "getGlareBoundingBox.()[Landroid/graphics/Point;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (global::Android.Graphics.Point[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getLegacyBoundingBox.
		/// </summary>
		static Delegate cb_getLegacyBoundingBox;
#pragma warning disable 0169
		static Delegate GetGetLegacyBoundingBoxHandler ()
		{
			if (cb_getLegacyBoundingBox == null)
				cb_getLegacyBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyBoundingBox);
			return cb_getLegacyBoundingBox;
		}

		static IntPtr n_GetLegacyBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetLegacyBoundingBox ());
		}
		/// <summary>
		/// "()[[I" is a Java int[][]: the legacy form holds points as rows of ints instead of Point
		/// objects.
		/// </summary>
		[global::Android.Runtime.Register ("getLegacyBoundingBox", "()[[I", "GetGetLegacyBoundingBoxHandler")]
		public virtual unsafe int[][]? GetLegacyBoundingBox ()
		{
			const string __id = "getLegacyBoundingBox.()[[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Element type int[] tells GetArray to build a jagged managed array, copying each
				// inner Java int[] into its own managed row. The whole result is detached from the
				// Java data.
				return (int[][]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getLegacyFourCorners.
		/// </summary>
		static Delegate cb_getLegacyFourCorners;
#pragma warning disable 0169
		static Delegate GetGetLegacyFourCornersHandler ()
		{
			if (cb_getLegacyFourCorners == null)
				cb_getLegacyFourCorners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyFourCorners);
			return cb_getLegacyFourCorners;
		}

		static IntPtr n_GetLegacyFourCorners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetLegacyFourCorners ());
		}
		/// <summary>
		/// Jagged int[][] counterpart of GetFourCorners. The number and width of the rows come from
		/// Java and are not checked here.
		/// </summary>
		[global::Android.Runtime.Register ("getLegacyFourCorners", "()[[I", "GetGetLegacyFourCornersHandler")]
		public virtual unsafe int[][]? GetLegacyFourCorners ()
		{
			const string __id = "getLegacyFourCorners.()[[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (int[][]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getLegacyGlareBox.
		/// </summary>
		static Delegate cb_getLegacyGlareBox;
#pragma warning disable 0169
		static Delegate GetGetLegacyGlareBoxHandler ()
		{
			if (cb_getLegacyGlareBox == null)
				cb_getLegacyGlareBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyGlareBox);
			return cb_getLegacyGlareBox;
		}

		static IntPtr n_GetLegacyGlareBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetLegacyGlareBox ());
		}
		/// <summary>
		/// Jagged int[][] counterpart of GetGlareBoundingBox, copied out the same way as the other
		/// legacy arrays.
		/// </summary>
		[global::Android.Runtime.Register ("getLegacyGlareBox", "()[[I", "GetGetLegacyGlareBoxHandler")]
		public virtual unsafe int[][]? GetLegacyGlareBox ()
		{
			const string __id = "getLegacyGlareBox.()[[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (int[][]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getLegacyIqaScores.
		/// </summary>
		static Delegate cb_getLegacyIqaScores;
#pragma warning disable 0169
		static Delegate GetGetLegacyIqaScoresHandler ()
		{
			if (cb_getLegacyIqaScores == null)
				cb_getLegacyIqaScores = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyIqaScores);
			return cb_getLegacyIqaScores;
		}

		static IntPtr n_GetLegacyIqaScores (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetLegacyIqaScores ());
		}
		/// <summary>
		/// "()[I" is a flat Java int array, unlike the jagged legacy geometry arrays above.
		/// </summary>
		[global::Android.Runtime.Register ("getLegacyIqaScores", "()[I", "GetGetLegacyIqaScoresHandler")]
		public virtual unsafe int[]? GetLegacyIqaScores ()
		{
			const string __id = "getLegacyIqaScores.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Element type int yields a one-dimensional managed int[] copy; none of the legacy
				// arrays has a setter in this class.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for setAreaRatio; the _I suffix tells it apart by the int
		/// parameter, matching the JNI signature.
		/// </summary>
		static Delegate cb_setAreaRatio_I;
#pragma warning disable 0169
		static Delegate GetSetAreaRatio_IHandler ()
		{
			if (cb_setAreaRatio_I == null)
				cb_setAreaRatio_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetAreaRatio_I);
			return cb_setAreaRatio_I;
		}

		/// <summary>
		/// Java-to-managed bridge for an overridden SetAreaRatio: it receives the int unchanged and
		/// must return an object reference to Java.
		/// </summary>
		static IntPtr n_SetAreaRatio_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the returned object, or a null
			// reference when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.SetAreaRatio (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// "(I)L...ScienceIqaResults;" means one int argument and a ScienceIqaResults result, which
		/// lets calls be chained, for example SetAreaRatio(75).SetBrightness(40).
		/// </summary>
		[global::Android.Runtime.Register ("setAreaRatio", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetAreaRatio_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetAreaRatio (int p0)
		{
			const string __id = "setAreaRatio.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			// One JNI argument slot on the stack; no heap allocation, and it lives only for this
			// call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// For SetAreaRatio(75), slot 0 carries the int 75 to Java setAreaRatio, which returns
			// an object reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned reference, taking ownership of the local one. If Java returns the
			// receiver, this resolves to the existing managed peer; a null reference yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setBrightness with an int argument.
		/// </summary>
		static Delegate cb_setBrightness_I;
#pragma warning disable 0169
		static Delegate GetSetBrightness_IHandler ()
		{
			if (cb_setBrightness_I == null)
				cb_setBrightness_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBrightness_I);
			return cb_setBrightness_I;
		}

		static IntPtr n_SetBrightness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetBrightness (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores an int through Java setBrightness and wraps the object reference that Java
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("setBrightness", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetBrightness_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetBrightness (int p0)
		{
			const string __id = "setBrightness.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setContrastConfidence with an int argument.
		/// </summary>
		static Delegate cb_setContrastConfidence_I;
#pragma warning disable 0169
		static Delegate GetSetContrastConfidence_IHandler ()
		{
			if (cb_setContrastConfidence_I == null)
				cb_setContrastConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetContrastConfidence_I);
			return cb_setContrastConfidence_I;
		}

		static IntPtr n_SetContrastConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetContrastConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the contrast value through JNI; nothing on the managed side checks the range.
		/// </summary>
		[global::Android.Runtime.Register ("setContrastConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetContrastConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetContrastConfidence (int p0)
		{
			const string __id = "setContrastConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setDocumentBoundingBox; the suffix encodes the Point-array
		/// parameter, so it does not clash with other overload names.
		/// </summary>
		static Delegate cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_;
#pragma warning disable 0169
		static Delegate GetSetDocumentBoundingBox_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_ == null)
				cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDocumentBoundingBox_arrayLandroid_graphics_Point_);
			return cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Java-to-managed bridge for an overridden SetDocumentBoundingBox. Its array argument has
		/// to be copied in, and any changes copied back out.
		/// </summary>
		static IntPtr n_SetDocumentBoundingBox_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java caller still owns native_p0. A null Java array
			// becomes a null managed array.
			global::Android.Graphics.Point[]? p0 = (global::Android.Graphics.Point[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			// The return value is converted before the copy-back, so the override's result
			// reference exists even if it also changed the array.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetDocumentBoundingBox (p0));
			// Writes the managed elements back into the caller's Java array, so Java sees any
			// element changes the override made in place. With a null array there is nothing to
			// write.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// One Point[] argument and a ScienceIqaResults result, as the JNI signature in the
		/// attribute shows.
		/// </summary>
		[global::Android.Runtime.Register ("setDocumentBoundingBox", "([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetDocumentBoundingBox_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetDocumentBoundingBox (global::Android.Graphics.Point[]? p0)
		{
			const string __id = "setDocumentBoundingBox.([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			// Copies the managed array into a new Java Point[]. With four points, Java receives a
			// four-element array that the call may read or change; a null argument is sent as a
			// null reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the copy-back and the release of the local
				// reference still happen.
				if (p0 != null) {
					// Copies Java's array contents back into the caller's managed array, so any
					// element changes made by setDocumentBoundingBox show up in p0 afterwards.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference from NewArray; local references are limited, so
					// one leaked on each call could add up in a loop.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the Java call and copy-back are done, so
				// the collector cannot reclaim it while only native code refers to it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setFourCornerConfidence with an int argument.
		/// </summary>
		static Delegate cb_setFourCornerConfidence_I;
#pragma warning disable 0169
		static Delegate GetSetFourCornerConfidence_IHandler ()
		{
			if (cb_setFourCornerConfidence_I == null)
				cb_setFourCornerConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFourCornerConfidence_I);
			return cb_setFourCornerConfidence_I;
		}

		static IntPtr n_SetFourCornerConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFourCornerConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setter for the four-corner confidence. The corner points themselves are set with
		/// SetFourCorners.
		/// </summary>
		[global::Android.Runtime.Register ("setFourCornerConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetFourCornerConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetFourCornerConfidence (int p0)
		{
			const string __id = "setFourCornerConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setFourCorners with a Point-array argument.
		/// </summary>
		static Delegate cb_setFourCorners_arrayLandroid_graphics_Point_;
#pragma warning disable 0169
		static Delegate GetSetFourCorners_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setFourCorners_arrayLandroid_graphics_Point_ == null)
				cb_setFourCorners_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFourCorners_arrayLandroid_graphics_Point_);
			return cb_setFourCorners_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Same copy-in and copy-back handling as the document bounding box callback, here for the
		/// corner points an overridden SetFourCorners receives.
		/// </summary>
		static IntPtr n_SetFourCorners_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Point[]? p0 = (global::Android.Graphics.Point[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetFourCorners (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a copy of the managed points to Java setFourCorners and copies any Java-side
		/// changes back into p0. The point count is not checked here.
		/// </summary>
		[global::Android.Runtime.Register ("setFourCorners", "([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetFourCorners_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetFourCorners (global::Android.Graphics.Point[]? p0)
		{
			const string __id = "setFourCorners.([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setGlareBoundingBox with a Point-array argument.
		/// </summary>
		static Delegate cb_setGlareBoundingBox_arrayLandroid_graphics_Point_;
#pragma warning disable 0169
		static Delegate GetSetGlareBoundingBox_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setGlareBoundingBox_arrayLandroid_graphics_Point_ == null)
				cb_setGlareBoundingBox_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGlareBoundingBox_arrayLandroid_graphics_Point_);
			return cb_setGlareBoundingBox_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Bridge for an overridden SetGlareBoundingBox; the managed array is a copy of the Java
		/// argument and is written back after the override returns.
		/// </summary>
		static IntPtr n_SetGlareBoundingBox_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Point[]? p0 = (global::Android.Graphics.Point[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetGlareBoundingBox (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same array round trip as SetDocumentBoundingBox: copy into a new Java array,
		/// call, copy back, release the local reference, keep p0 alive.
		/// </summary>
		[global::Android.Runtime.Register ("setGlareBoundingBox", "([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetGlareBoundingBox_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetGlareBoundingBox (global::Android.Graphics.Point[]? p0)
		{
			const string __id = "setGlareBoundingBox.([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setHorizontalFill with an int argument.
		/// </summary>
		static Delegate cb_setHorizontalFill_I;
#pragma warning disable 0169
		static Delegate GetSetHorizontalFill_IHandler ()
		{
			if (cb_setHorizontalFill_I == null)
				cb_setHorizontalFill_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetHorizontalFill_I);
			return cb_setHorizontalFill_I;
		}

		static IntPtr n_SetHorizontalFill_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetHorizontalFill (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setter forwarded to Java setHorizontalFill; the result wraps whatever reference Java
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("setHorizontalFill", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetHorizontalFill_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetHorizontalFill (int p0)
		{
			const string __id = "setHorizontalFill.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setMicrConfidence with an int argument.
		/// </summary>
		static Delegate cb_setMicrConfidence_I;
#pragma warning disable 0169
		static Delegate GetSetMicrConfidence_IHandler ()
		{
			if (cb_setMicrConfidence_I == null)
				cb_setMicrConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetMicrConfidence_I);
			return cb_setMicrConfidence_I;
		}

		static IntPtr n_SetMicrConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetMicrConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setter forwarded to Java setMicrConfidence with one stack-allocated argument.
		/// </summary>
		[global::Android.Runtime.Register ("setMicrConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetMicrConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetMicrConfidence (int p0)
		{
			const string __id = "setMicrConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setNoGlareConfidence with an int argument.
		/// </summary>
		static Delegate cb_setNoGlareConfidence_I;
#pragma warning disable 0169
		static Delegate GetSetNoGlareConfidence_IHandler ()
		{
			if (cb_setNoGlareConfidence_I == null)
				cb_setNoGlareConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetNoGlareConfidence_I);
			return cb_setNoGlareConfidence_I;
		}

		static IntPtr n_SetNoGlareConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetNoGlareConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setter forwarded to Java setNoGlareConfidence; it does not touch the glare bounding
		/// box.
		/// </summary>
		[global::Android.Runtime.Register ("setNoGlareConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetNoGlareConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetNoGlareConfidence (int p0)
		{
			const string __id = "setNoGlareConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setPadding with an int argument.
		/// </summary>
		static Delegate cb_setPadding_I;
#pragma warning disable 0169
		static Delegate GetSetPadding_IHandler ()
		{
			if (cb_setPadding_I == null)
				cb_setPadding_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPadding_I);
			return cb_setPadding_I;
		}

		static IntPtr n_SetPadding_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetPadding (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setter forwarded to Java setPadding. Negative or large values go through unchanged,
		/// since no managed checks are made.
		/// </summary>
		[global::Android.Runtime.Register ("setPadding", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetPadding_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetPadding (int p0)
		{
			const string __id = "setPadding.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setRotationAngle with an int argument.
		/// </summary>
		static Delegate cb_setRotationAngle_I;
#pragma warning disable 0169
		static Delegate GetSetRotationAngle_IHandler ()
		{
			if (cb_setRotationAngle_I == null)
				cb_setRotationAngle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRotationAngle_I);
			return cb_setRotationAngle_I;
		}

		static IntPtr n_SetRotationAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetRotationAngle (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setter forwarded to Java setRotationAngle. The angle is passed as given; nothing
		/// wraps it into a range here.
		/// </summary>
		[global::Android.Runtime.Register ("setRotationAngle", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetRotationAngle_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetRotationAngle (int p0)
		{
			const string __id = "setRotationAngle.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setSharpness with an int argument.
		/// </summary>
		static Delegate cb_setSharpness_I;
#pragma warning disable 0169
		static Delegate GetSetSharpness_IHandler ()
		{
			if (cb_setSharpness_I == null)
				cb_setSharpness_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSharpness_I);
			return cb_setSharpness_I;
		}

		static IntPtr n_SetSharpness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetSharpness (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setter forwarded to Java setSharpness, returning the wrapped result for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("setSharpness", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetSharpness_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetSharpness (int p0)
		{
			const string __id = "setSharpness.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setSkewAngle with an int argument.
		/// </summary>
		static Delegate cb_setSkewAngle_I;
#pragma warning disable 0169
		static Delegate GetSetSkewAngle_IHandler ()
		{
			if (cb_setSkewAngle_I == null)
				cb_setSkewAngle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSkewAngle_I);
			return cb_setSkewAngle_I;
		}

		static IntPtr n_SetSkewAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetSkewAngle (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setter forwarded to Java setSkewAngle. It is independent of SetRotationAngle; each
		/// writes through its own JNI method.
		/// </summary>
		[global::Android.Runtime.Register ("setSkewAngle", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetSkewAngle_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetSkewAngle (int p0)
		{
			const string __id = "setSkewAngle.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setSolidBackgroundConfidence with an int argument.
		/// </summary>
		static Delegate cb_setSolidBackgroundConfidence_I;
#pragma warning disable 0169
		static Delegate GetSetSolidBackgroundConfidence_IHandler ()
		{
			if (cb_setSolidBackgroundConfidence_I == null)
				cb_setSolidBackgroundConfidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSolidBackgroundConfidence_I);
			return cb_setSolidBackgroundConfidence_I;
		}

		static IntPtr n_SetSolidBackgroundConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetSolidBackgroundConfidence (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Last int setter, forwarded to Java setSolidBackgroundConfidence. Like the other setters,
		/// it can return null only if Java returns a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("setSolidBackgroundConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetSolidBackgroundConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? SetSolidBackgroundConfidence (int p0)
		{
			const string __id = "setSolidBackgroundConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
