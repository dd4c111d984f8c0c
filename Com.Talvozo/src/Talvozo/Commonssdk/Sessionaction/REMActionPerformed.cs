using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
namespace Com.Talvozo.Commonssdk.Sessionaction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMActionPerformed']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/sessionaction/REMActionPerformed", DoNotGenerateAcw=true)]
	public class REMActionPerformed : global::Java.Lang.Object {


		/// <summary>
		/// String constant for Successful AKA DAT for OSO users
		/// </summary>
		[Register ("AKA_DAT")]
		public const string AkaDat = (string) "DAT: GET AKA DAT";

		/// <summary>
		/// String constant for Start Action of Getting AKA DAT
		/// </summary>
		[Register ("AKA_DAT_START")]
		public const string AkaDatStart = (string) "DAT: GET AKA DAT TOKEN";

		/// <summary>
		/// String constant for Bas Auth Finish
		/// </summary>
		[Register ("BAS_AUTH_FINISH")]
		public const string BasAuthFinish = (string) "BAS: AUTH_FINISH";

		/// <summary>
		/// String constant for Bas Auth Init
		/// </summary>
		[Register ("BAS_AUTH_INIT")]
		public const string BasAuthInit = (string) "BAS: AUTH_INIT";

		/// <summary>
		/// String constant for Bas Reg Finish
		/// </summary>
		[Register ("BAS_REG_FINISH")]
		public const string BasRegFinish = (string) "BAS: REG_FINISH";

		/// <summary>
		/// String constant for Bas Reg Init
		/// </summary>
		[Register ("BAS_REG_INIT")]
		public const string BasRegInit = (string) "BAS: REG_INIT";

		/// <summary>
		/// String constant for Init of Device Attestation Registration
		/// </summary>
		[Register ("DAT_INIT_REG")]
		public const string DatInitReg = (string) "LDAT: INIT REGISTRATION";

		/// <summary>
		/// String constant for Start Action of Getting Device Attestation Token
		/// </summary>
		[Register ("DAT_START")]
		public const string DatStart = (string) "LDAT: GET DAT TOKEN";

		/// <summary>
		/// String constant for Start Action of V2 Registration
		/// </summary>
		[Register ("DAT_V2_CALL")]
		public const string DatV2Call = (string) "LDAT: MAKE V2 CALL";

		/// <summary>
		/// String constant for Init of Device Attestation Registration
		/// </summary>
		[Register ("ENRICHED_DAT_INIT_REG")]
		public const string EnrichedDatInitReg = (string) "EDAT: INIT REGISTRATION";

		/// <summary>
		/// String constant for Saving Network Details
		/// </summary>
		[Register ("ENRICHED_DAT_NETWORK_DETAILS")]
		public const string EnrichedDatNetworkDetails = (string) "EDAT: SAVE NETWORK DETAILS";

		/// <summary>
		/// String constant for Start Action of Getting Device Attestation Token
		/// </summary>
		[Register ("ENRICHED_DAT_START")]
		public const string EnrichedDatStart = (string) "EDAT: GET EDAT TOKEN";

		/// <summary>
		/// String constant for Start Action of V2 Registration
		/// </summary>
		[Register ("ENRICHED_DAT_V2_CALL")]
		public const string EnrichedDatV2Call = (string) "EDAT: MAKE V2 CALL";

		/// <summary>
		/// Labels begin with a family prefix and a colon: "LOGOUT:", "RAS:", "BAS:", "DAT:",
		/// "LDAT:" or "EDAT:". The Register name does not predict the prefix: AKA_DAT uses "DAT:"
		/// while DAT_START uses "LDAT:". AkaDat ("DAT: GET AKA DAT") is a prefix of AkaDatStart
		/// ("DAT: GET AKA DAT TOKEN"), so a StartsWith check on the first also matches the second.
		/// As constants, these values are compiled into callers.
		/// </summary>
		[Register ("LOGOUT_CALL")]
		public const string LogoutCall = (string) "LOGOUT: CALL";

		/// <summary>
		/// String constant for Successful Ras Call w/ Access Token
		/// </summary>
		[Register ("RAS_CALL")]
		public const string RasCall = (string) "RAS: ACCESS TOKEN CALL";

		/// <summary>
		/// String constant for Successful Ras Call w/ Auth Code
		/// </summary>
		[Register ("RAS_CALL_AUTH_CODE")]
		public const string RasCallAuthCode = (string) "RAS: AUTH CODE CALL";

		/// <summary>
		/// Handle of the Java class through _members. The new modifier hides the base class_ref, so
		/// lookups use REMActionPerformed.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Performance", "CA1802: Use literals where appropriate", Justification="Named to match Java name.")]
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/talvozo/commonssdk/sessionaction/REMActionPerformed", typeof (REMActionPerformed));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// When the runtime type is a managed subclass, bound calls go non-virtually to this class
		/// so they do not re-enter the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps an existing Java object. The transfer value says who owns the passed reference.
		/// </summary>
		protected REMActionPerformed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMActionPerformed']/constructor[@name='REMActionPerformed' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe REMActionPerformed () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object and this peer is being attached.
			// Returning avoids a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java type.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Set before the Java constructor runs, so callbacks from it reach this peer.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Invokes the Java no-argument constructor on the allocated instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
