/*
 * Wraps a Java event object that carries one int speed value, so managed code can create one and
 * read or change that field through JNI. Every member goes through the static _members table,
 * which binds this type to its Java class by name. The field accessors and the constructor find
 * their Java targets by JNI signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Barcode.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.barcode.events']/class[@name='SetBarcodeSpeedEvent']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/barcode/events/SetBarcodeSpeedEvent", DoNotGenerateAcw=true)]
	public class SetBarcodeSpeedEvent : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.barcode.events']/class[@name='SetBarcodeSpeedEvent']/field[@name='speed']"
		[Register ("speed")]
		public int Speed {
			get {
				// Reads the Java field on every access, using the name "speed" with JNI type I
				// (int), so a change made on the Java side is seen at once; no copy is kept in
				// managed memory.
				return _members.InstanceFields.GetInt32Value ("speed.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("speed.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected SetBarcodeSpeedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/barcode/events/SetBarcodeSpeedEvent", typeof (SetBarcodeSpeedEvent));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.barcode.events']/class[@name='SetBarcodeSpeedEvent']/constructor[@name='SetBarcodeSpeedEvent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe SetBarcodeSpeedEvent (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A nonzero handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __p0 = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), &__p0);
				// FinishCreateInstance works on this instance, so the handle from
				// StartCreateInstance has to be attached first; TransferLocalRef hands the local
				// reference over to the base class.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, &__p0);
			} finally {
			}
		}

	}
}
