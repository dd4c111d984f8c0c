namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// Availability of biometric authentication
    /// </summary>
    public enum BiometricAvailability
    {
        /// <summary>
        /// Available (CheckStatus is returned on Windows)
        /// </summary>
        Available,
        /// <summary>
        /// No Fingerprint implementation on device exists
        /// </summary>
        NoImplementation,
        /// <summary>
        /// No API support for Fingerprint scanning
        /// </summary>
        NoApi,
        /// <summary>
        /// Missing permission
        /// </summary>
        NoPermission,
        /// <summary>
        /// No scanner sensor
        /// </summary>
        NoSensor,
        /// <summary>
        /// Not fingerprint configuration
        /// </summary>
        NoFingerprint,
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown,
        /// <summary>
        /// Permission refused, distinct from NoPermission.
        /// </summary>
        Denied
    }
}
