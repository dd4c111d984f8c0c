// Stand-in for the SDK's token models in com.talvozo.commonssdk.models that the head reads (AccessToken's
// fields, AccessTokenResponse, UserInfoDetails, IamProfile, AssociatedLinesItem): plain values, set by
// whoever builds them.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Talvozo.Commonssdk.Models {
	public partial class AccessToken {
		/// <summary>
		/// Public so managed code can build tokens, as TokenFor does. The other partial declaration
		/// of AccessToken adds the Java registration, the Java.Lang.Object base and the JNI
		/// constructor.
		/// </summary>
		public AccessToken () {}
		/// <summary>
		/// Virtual auto-properties with no checks: each holds exactly what was last set, and is
		/// null or 0 until then. TokenTtl carries no unit here; TokenFor fills it in seconds.
		/// </summary>
		public virtual string Token { get; set; }
		public virtual string RefreshToken { get; set; }
		public virtual long TokenTtl { get; set; }
		public virtual string TokenType { get; set; }
		public virtual string Scope { get; set; }
		public virtual string Uuid { get; set; }
		public virtual IDictionary<string, string> IdTokens { get; set; }
		public virtual UserInfoDetails UserInfoDetails { get; set; }
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/AccessTokenResponse", DoNotGenerateAcw=true)]
	public partial class AccessTokenResponse : global::Java.Lang.Object {
		public AccessTokenResponse () {}
		protected AccessTokenResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Null until set; the sign-in in AsdkImpl sets it once when it builds the response.
		/// </summary>
		public virtual AccessToken AccessToken { get; set; }
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/UserInfoDetails", DoNotGenerateAcw=true)]
	public partial class UserInfoDetails : global::Java.Lang.Object {
		public UserInfoDetails () {}
		protected UserInfoDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public virtual IamProfile IamProfile { get; set; }
		/// <summary>
		/// Null until set rather than an empty list.
		/// </summary>
		public virtual IList<AssociatedLinesItem> AssociatedLines { get; set; }
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/IamProfile", DoNotGenerateAcw=true)]
	public partial class IamProfile : global::Java.Lang.Object {
		public IamProfile () {}
		protected IamProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public virtual string Email { get; set; }
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/AssociatedLinesItem", DoNotGenerateAcw=true)]
	public partial class AssociatedLinesItem : global::Java.Lang.Object {
		public AssociatedLinesItem () {}
		protected AssociatedLinesItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public virtual string Msisdn { get; set; }
		/// <summary>
		/// Returns Msisdn itself, so a line with no number prints as null and no other field
		/// appears.
		/// </summary>
		public override string ToString () => Msisdn;
	}
}
