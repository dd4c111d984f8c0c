namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Holds static values that are used in the application
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The first-login step the almost-there screen leads to, keyed by the reply code that
        /// sent the user there (ApiMessageCodes.AuthorizationMessageCode).
        /// </summary>
        public enum AuthViewModules
        {
            Security_Question = (int)ApiMessageCodes.AuthorizationMessageCode.FtSecurityQuestions,
            Authentication = (int)ApiMessageCodes.AuthorizationMessageCode.FtBSAQuestions,
            Biometrics = (int)ApiMessageCodes.AuthorizationMessageCode.FtTrustDevice
        }

        public static class ErrorMessages
        {
            /// <summary>
            /// {0} is the number of remaining tries, inserted with string.Format.
            /// </summary>
            public const string InvalidCredentialsWithTriesRemaining = "The credentials entered were invalid. {0} tries remaining until your account is locked.";
            public const string InvalidOtpCode = "Unable to validate code, please try again";
            public const string InvalidAccountsList = "There was an issue retrieving the accounts list.";
        }
    }
}
