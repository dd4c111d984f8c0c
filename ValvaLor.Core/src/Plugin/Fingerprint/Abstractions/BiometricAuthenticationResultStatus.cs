namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// Only Succeeded means the user passed; the rest are failures or cancellations.
    /// </summary>
    public enum BiometricAuthenticationResultStatus
    {
        /// <summary>
        /// Invalid status
        /// </summary>
        Unknown,
        /// <summary>
        /// Authentication was successful
        /// </summary>
        Succeeded,
        /// <summary>
        /// FallbackRequest (for example user decided to enter password)
        /// </summary>
        FallbackRequested,
        /// <summary>
        /// Failure (User did not provide correct credentials)
        /// </summary>
        Failed,
        /// <summary>
        /// Authentication has been canceled (cancellation token)
        /// </summary>
        Canceled,
        /// <summary>
        /// Too many attempts
        /// </summary>
        TooManyAttempts,
        /// <summary>
        /// A problem occured, could not authenticate
        /// </summary>
        UnknownError,
        /// <summary>
        /// Biometric authentication not available
        /// </summary>
        NotAvailable,
        /// <summary>
        /// Biometric authentication not permitted (permissions not granted in Android/iOS permission model)
        /// </summary>
        Denied
    }
}
