/*
 * Exposes two Java classes of constants to managed code: BarcodeApi holds barcode type flags,
 * speed levels and string keys, and BarcodeUxpConstants holds one string code. The type flags are
 * distinct powers of two, so they combine with bitwise OR, for example BarcodeQrCode |
 * BarcodePdf417 = 1 | 64 = 65. BarcodeAll is 4095, which has bits 0 to 11 set and so contains
 * every listed type flag. The speed values 1, 2 and 3 are levels, not flags: 1 | 2 gives 3, the
 * slow value. The constants are C# const values inlined into callers, so reading them needs no JNI
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/params/BarcodeApi", DoNotGenerateAcw=true)]
	public class BarcodeApi : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_ALL']"
		[Register ("BARCODE_ALL")]
		public const int BarcodeAll = (int) 4095;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_AZTEC_CODE']"
		[Register ("BARCODE_AZTEC_CODE")]
		public const int BarcodeAztecCode = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_CODABAR']"
		[Register ("BARCODE_CODABAR")]
		public const int BarcodeCodabar = (int) 1024;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_CODE_128']"
		[Register ("BARCODE_CODE_128")]
		public const int BarcodeCode128 = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_CODE_25']"
		[Register ("BARCODE_CODE_25")]
		public const int BarcodeCode25 = (int) 256;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_CODE_39']"
		[Register ("BARCODE_CODE_39")]
		public const int BarcodeCode39 = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_CODE_93']"
		[Register ("BARCODE_CODE_93")]
		public const int BarcodeCode93 = (int) 512;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_DATA_MATRIX']"
		[Register ("BARCODE_DATA_MATRIX")]
		public const int BarcodeDataMatrix = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_EAN_OR_UPC']"
		[Register ("BARCODE_EAN_OR_UPC")]
		public const int BarcodeEanOrUpc = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_PDF417']"
		[Register ("BARCODE_PDF417")]
		public const int BarcodePdf417 = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_QR_CODE']"
		[Register ("BARCODE_QR_CODE")]
		public const int BarcodeQrCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_SPEED_FAST']"
		[Register ("BARCODE_SPEED_FAST")]
		public const int BarcodeSpeedFast = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_SPEED_MEDIUM']"
		[Register ("BARCODE_SPEED_MEDIUM")]
		public const int BarcodeSpeedMedium = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BARCODE_SPEED_SLOW']"
		[Register ("BARCODE_SPEED_SLOW")]
		public const int BarcodeSpeedSlow = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BarCodeSpeed']"
		[Register ("BarCodeSpeed")]
		public const string BarCodeSpeed = "BarCodeSpeed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='BarCodeTypes']"
		[Register ("BarCodeTypes")]
		public const string BarCodeTypes = "BarCodeTypes";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/field[@name='RESULT_PDF417_DATA']"
		[Register ("RESULT_PDF417_DATA")]
		public const string ResultPdf417Data = "com.brivomex.misnap.PDF417";

		/// <summary>
		/// Returns the JNI class handle for BarcodeApi, taken from _members; ThresholdClass returns
		/// the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table, so every BarcodeApi instance resolves its constructor
		/// through one class binding.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold members read the static _members rather than GetType(), so they name
		/// BarcodeApi and its Java class even on a subclass instance, unless that subclass
		/// overrides them again.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over a
		/// local or global reference or to leave it untouched.
		/// </summary>
		protected BarcodeApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name here has to match the class in the Java library, since every lookup
		/// in this type goes through it; the table is created once per type and shared by all
		/// instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/BarcodeApi", typeof (BarcodeApi));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeApi']/constructor[@name='BarcodeApi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Skips creation when a handle is already present, so a managed instance never gets a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The "()V" signature selects the Java no-argument constructor, and null is passed
				// because there are no arguments.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeUxpConstants']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/params/BarcodeUxpConstants", DoNotGenerateAcw=true)]
	public class BarcodeUxpConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeUxpConstants']/field[@name='MISNAP_UXP_BARCODE_DETECTED']"
		[Register ("MISNAP_UXP_BARCODE_DETECTED")]
		public const string MisnapUxpBarcodeDetected = "DB";

		/// <summary>
		/// Follows the same binding pattern as BarcodeApi, but is tied to the BarcodeUxpConstants
		/// Java class through its own _members table.
		/// </summary>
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

		/// <summary>
		/// Like BarcodeApi's, the threshold members read the static table, so they report this
		/// class and its Java handle whatever the runtime type is.
		/// </summary>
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

		protected BarcodeUxpConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Kept separate from BarcodeApi's table, so each class resolves its own Java class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/BarcodeUxpConstants", typeof (BarcodeUxpConstants));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BarcodeUxpConstants']/constructor[@name='BarcodeUxpConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeUxpConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// As in the other constructors, an instance that already has a handle keeps it and no
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle takes over the local reference before FinishCreateInstance, which
				// needs this instance already bound to the new Java object.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

}
