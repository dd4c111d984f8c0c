/*
 * Holds the error that a sign-in reply carries: a numeric code, a message and extra parameters. It
 * also holds an enum of the code values that the partner sign-in branches on.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.Models.Auth
{
	public class AuthenticationError
	{
		/// <summary>
		/// Nullable, so a reply without a code stays null. Comparing null against an (int)AuthError
		/// value is a lifted comparison and is always false.
		/// </summary>
		public int? Code { get; set; }
		public string Message { get; set; }
		public AuthParams Params { get; set; }
		public AuthenticationError()
		{
		}

		/// <summary>
		/// The sign-in reply codes the partner sign-in acts on, as the server's codes
		/// (ApiMessageCodes.AuthorizationMessageCode); the two partner lookups without a code of
		/// their own share the generic branch.
		/// </summary>
		public enum AuthError
		{
			/// <summary>
			/// Each member's value is the server code cast to int, so Code can be compared with a
			/// member once that member is cast to int.
			/// </summary>
			LoginNotFound = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.OtpVerify,
			IncorrectLogin = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.PassphraseClash,
			AccountLocked = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.PersonLocked,
			SecureImageNotFound = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.FtSecurityQuestions,
			SecureImageFound = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.QaReset,
			BSAStatusPending = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.FtBSAQuestions,
			ActivatedUserNotBioCapable = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.FtTrustDevice,
			ActivatedUserIsBioCapable = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.TrustDevice,
			UnknownPartnerError = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.PartnerServiceUnavailable,
			PartnerError = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.PartnerValidationFailed,
			PersonRestricted = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.PersonRestricted,
			PartnerNotFound = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.PartnerTokenNotFound,
			CollegeMatchError = (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.PartnerUrlNotFound
		}
	}

	public class AuthParams
	{
		public string DeviceToken { get; set; }
		public string PrimaryPhone { get; set; }
        public Dictionary<string, string> PhoneOptions { get; set; }
		/// <summary>
		/// An int, so it reads 0 when the reply leaves it unset.
		/// </summary>
		public int TriesRemaining { get; set; }
	}
}
