/*
 * Mirrors the string constants of a Java class in com/brivomex/misnap/params as C# const fields.
 * Each field is tied by its Register attribute to the Java field with the matching upper-case
 * name. The file also wraps the class itself so it can be created and referenced through JNI. All
 * nineteen values are distinct, so a given string maps back to exactly one constant. Every value
 * is two characters except the cancel value, which is one, so code that parses them must not
 * assume a fixed length. Because the fields are const, reading them needs no Java object or JNI
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/params/UxpConstants", DoNotGenerateAcw=true)]
	public class UxpConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_CANCEL']"
		[Register ("MISNAP_UXP_CANCEL")]
		public const string MisnapUxpCancel = (string) "C";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_CAPTURE_MANUAL']"
		[Register ("MISNAP_UXP_CAPTURE_MANUAL")]
		public const string MisnapUxpCaptureManual = (string) "ST";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_CAPTURE_TIME']"
		[Register ("MISNAP_UXP_CAPTURE_TIME")]
		public const string MisnapUxpCaptureTime = (string) "MT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_DEVICE_LANDSCAPE_LEFT']"
		[Register ("MISNAP_UXP_DEVICE_LANDSCAPE_LEFT")]
		public const string MisnapUxpDeviceLandscapeLeft = (string) "DL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_DEVICE_LANDSCAPE_RIGHT']"
		[Register ("MISNAP_UXP_DEVICE_LANDSCAPE_RIGHT")]
		public const string MisnapUxpDeviceLandscapeRight = (string) "DR";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_FLASH_AUTO_ON']"
		[Register ("MISNAP_UXP_FLASH_AUTO_ON")]
		public const string MisnapUxpFlashAutoOn = (string) "FO";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_FLASH_OFF']"
		[Register ("MISNAP_UXP_FLASH_OFF")]
		public const string MisnapUxpFlashOff = (string) "FF";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_FLASH_ON']"
		[Register ("MISNAP_UXP_FLASH_ON")]
		public const string MisnapUxpFlashOn = (string) "FT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_FOCUS_MODE_SWITCH']"
		[Register ("MISNAP_UXP_FOCUS_MODE_SWITCH")]
		public const string MisnapUxpFocusModeSwitch = (string) "SM";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_HELP_BEGIN']"
		[Register ("MISNAP_UXP_HELP_BEGIN")]
		public const string MisnapUxpHelpBegin = (string) "TB";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_HELP_BUTTON']"
		[Register ("MISNAP_UXP_HELP_BUTTON")]
		public const string MisnapUxpHelpButton = (string) "HB";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_MEASURED_FAILOVER']"
		[Register ("MISNAP_UXP_MEASURED_FAILOVER")]
		public const string MisnapUxpMeasuredFailover = (string) "MF";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_MISNAP_FOCUS']"
		[Register ("MISNAP_UXP_MISNAP_FOCUS")]
		public const string MisnapUxpMisnapFocus = (string) "TF";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_PORTRAIT_DOWN']"
		[Register ("MISNAP_UXP_PORTRAIT_DOWN")]
		public const string MisnapUxpPortraitDown = (string) "PD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_PORTRAIT_UP']"
		[Register ("MISNAP_UXP_PORTRAIT_UP")]
		public const string MisnapUxpPortraitUp = (string) "PU";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_ROTATE_LANDSCAPE_LEFT']"
		[Register ("MISNAP_UXP_ROTATE_LANDSCAPE_LEFT")]
		public const string MisnapUxpRotateLandscapeLeft = (string) "RL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_ROTATE_LANDSCAPE_RIGHT']"
		[Register ("MISNAP_UXP_ROTATE_LANDSCAPE_RIGHT")]
		public const string MisnapUxpRotateLandscapeRight = (string) "RR";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_START_AUTO_CAPTURE_MODE']"
		[Register ("MISNAP_UXP_START_AUTO_CAPTURE_MODE")]
		public const string MisnapUxpStartAutoCaptureMode = (string) "SA";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/field[@name='MISNAP_UXP_START_MANUAL_CAPTURE_MODE']"
		[Register ("MISNAP_UXP_START_MANUAL_CAPTURE_MODE")]
		public const string MisnapUxpStartManualCaptureMode = (string) "SS";

		/// <summary>
		/// JNI class handle looked up through _members, which resolves the class by the name passed
		/// to it below. `new` hides the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the per-type member table that the base Java.Lang.Object uses to find this
			// class's JNI methods.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which JNI class this wrapper represents. It is taken from
			// _members so it stays consistent with class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type registered in _members. The base class compares the instance's runtime
			// type against it when it decides how to dispatch calls into Java.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The Java class name must match the one in the class's Register attribute. Otherwise the
		/// class lookup and the constructor call below resolve a different Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/UxpConstants", typeof (UxpConstants));

		/// <summary>
		/// Binds this wrapper to a Java reference that already exists. transfer says whether the
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected UxpConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='UxpConstants']/constructor[@name='UxpConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UxpConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, a Java object was bound to this instance before this
			// body ran, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, so a subclass gets its own Java
			// type. TransferLocalRef gives the new local reference to this wrapper before the
			// constructor runs.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
			          );

			// Runs the Java no-argument constructor. It needs the handle set just above, because
			// it passes this.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
