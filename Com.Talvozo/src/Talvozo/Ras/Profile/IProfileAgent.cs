/*
 * Exposes the Java type com/talvozo/ras/profile/ProfileAgent to managed code; each Register
 * attribute maps a member to its JNI name and signature and to a handler on IProfileAgentInvoker.
 */
using Android.Runtime;

namespace Com.Talvozo.Ras.Profile {

	// Don't change the name or namespace of generated IProfileAgentInvoker. The name is used in native code.
	[Register ("com/talvozo/ras/profile/ProfileAgent", "", "Com.Talvozo.Ras.Profile.IProfileAgentInvoker")]
	public interface IProfileAgent : IJavaObject {
		/// <summary>
		/// Takes three strings and returns a ReactiveX Observable, so results arrive through
		/// subscription rather than as a direct value.
		/// </summary>
		[Register ("doV1ProfileCall", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetDoV1ProfileCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Ras.Profile.IProfileAgentInvoker, ValvaLor.RaldaDex.Android")]
		global::ReactiveX.Observable DoV1ProfileCall (string p0, string p1, string p2);

		/// <summary>
		/// The dictionary crosses to Java as a java.util.Map, per the registered signature.
		/// </summary>
		[Register ("doV3ProfileCall", "(Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;", "GetDoV3ProfileCall_Ljava_util_Map_Ljava_lang_String_Handler:Com.Talvozo.Ras.Profile.IProfileAgentInvoker, ValvaLor.RaldaDex.Android")]
		global::ReactiveX.Observable DoV3ProfileCall (global::System.Collections.Generic.IDictionary<string, string> p0, string p1);

	}
}
