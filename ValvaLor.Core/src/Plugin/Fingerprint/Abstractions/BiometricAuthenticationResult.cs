namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// AuthenticationResult that gets returned from LocalAuthentication.
    /// </summary>
    public class BiometricAuthenticationResult
    {
        /// <summary>
        /// Authentication State of an attempted authentication.
        /// </summary>
        public bool Authenticated => Status == BiometricAuthenticationResultStatus.Succeeded;

        /// <summary>
        /// Defines if the authentication failed and the (e.g. reaching the rate limit, the Biometric LockOut) or when it was canceled.
        /// </summary>
        public BiometricAuthenticationResultStatus Status { get; set; }

        /// <summary>
        /// Error message from Local Authentication.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
