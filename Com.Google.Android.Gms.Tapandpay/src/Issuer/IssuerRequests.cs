// Stand-in for Google Pay's issuer request classes (com.google.android.gms.tapandpay.issuer PushTokenizeRequest,
// UserAddress, IsTokenizedRequest, CreatePushProvisionSessionRequest, PushProvisionSessionContext, TokenStatus),
// which the binding names but does not hold: each keeps the values it is given.
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay.Issuer {
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/PushTokenizeRequest", DoNotGenerateAcw=true)]
	public sealed partial class PushTokenizeRequest : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {
		/// <summary>
		/// Private, so only the nested Builder can create one. With no NewBuilder here, callers
		/// start from new PushTokenizeRequest.Builder(), whose implicit constructor is public.
		/// </summary>
		PushTokenizeRequest () {}
		/// <summary>
		/// The private setters mean only the Builder writes these. A value never set stays at its
		/// default: null for the array and strings, 0 for the ints.
		/// </summary>
		public byte[] OpaquePaymentCard { get; private set; }
		public int Network { get; private set; }
		public int TokenServiceProvider { get; private set; }
		public string DisplayName { get; private set; }
		public string LastDigits { get; private set; }
		public UserAddress UserAddress { get; private set; }
		/// <summary>
		/// Writes nothing to dest, so the kept values live only on this managed object.
		/// </summary>
		public override void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags) {}

		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// One request is created per Builder and every setter writes into it. Build returns
			/// that same object, so two Build calls give one instance, and a setter called after
			/// Build changes the request already handed out.
			/// </summary>
			readonly PushTokenizeRequest r = new PushTokenizeRequest ();
			/// <summary>
			/// Keeps the caller's array reference, not a copy, so later edits to that array show
			/// through the request.
			/// </summary>
			public Builder SetOpaquePaymentCard (byte[] value) { r.OpaquePaymentCard = value; return this; }
			/// <summary>
			/// Stored as given with no range check; for example, SetNetwork(0) cannot be told apart
			/// from never calling it.
			/// </summary>
			public Builder SetNetwork (int value) { r.Network = value; return this; }
			public Builder SetTokenServiceProvider (int value) { r.TokenServiceProvider = value; return this; }
			public Builder SetDisplayName (string value) { r.DisplayName = value; return this; }
			public Builder SetLastDigits (string value) { r.LastDigits = value; return this; }
			/// <summary>
			/// Holds the UserAddress object itself, so changes made through its builder after this
			/// call still show up here.
			/// </summary>
			public Builder SetUserAddress (UserAddress value) { r.UserAddress = value; return this; }
			public PushTokenizeRequest Build () => r;
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/UserAddress", DoNotGenerateAcw=true)]
	public sealed partial class UserAddress : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {
		UserAddress () {}
		public string Name { get; private set; }
		public string Address1 { get; private set; }
		public string Address2 { get; private set; }
		public string Locality { get; private set; }
		public string AdministrativeArea { get; private set; }
		public string CountryCode { get; private set; }
		public string PostalCode { get; private set; }
		public string PhoneNumber { get; private set; }
		/// <summary>
		/// Each call makes a new Builder and with it a new UserAddress, so addresses from separate
		/// NewBuilder calls never share state.
		/// </summary>
		public static Builder NewBuilder () => new Builder ();
		public override void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags) {}

		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Same single-instance rule as PushTokenizeRequest.Builder: every setter writes into
			/// a, and Build returns a itself.
			/// </summary>
			readonly UserAddress a = new UserAddress ();
			public Builder SetName (string value) { a.Name = value; return this; }
			public Builder SetAddress1 (string value) { a.Address1 = value; return this; }
			public Builder SetAddress2 (string value) { a.Address2 = value; return this; }
			public Builder SetLocality (string value) { a.Locality = value; return this; }
			public Builder SetAdministrativeArea (string value) { a.AdministrativeArea = value; return this; }
			public Builder SetCountryCode (string value) { a.CountryCode = value; return this; }
			public Builder SetPostalCode (string value) { a.PostalCode = value; return this; }
			public Builder SetPhoneNumber (string value) { a.PhoneNumber = value; return this; }
			public UserAddress Build () => a;
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/IsTokenizedRequest", DoNotGenerateAcw=true)]
	public sealed partial class IsTokenizedRequest : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {
		/// <summary>
		/// Only the JNI constructor exists, so managed code cannot build this request and receives
		/// it only as a wrapper for a Java object.
		/// </summary>
		IsTokenizedRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public override void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags) {}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest", DoNotGenerateAcw=true)]
	public sealed partial class CreatePushProvisionSessionRequest : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {
		CreatePushProvisionSessionRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public override void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags) {}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionContext", DoNotGenerateAcw=true)]
	public sealed partial class PushProvisionSessionContext : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {
		PushProvisionSessionContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public override void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags) {}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/TokenStatus", DoNotGenerateAcw=true)]
	public sealed partial class TokenStatus : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {
		/// <summary>
		/// Besides the JNI constructor, the internal parameterless one lets only code in this
		/// assembly create a TokenStatus from C#.
		/// </summary>
		TokenStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal TokenStatus () {}
		/// <summary>
		/// Public setters with no validation: TokenState starts at 0 and IsSelected at false until
		/// set.
		/// </summary>
		public int TokenState { get; set; }
		public bool IsSelected { get; set; }
		public override void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags) {}
	}
}
