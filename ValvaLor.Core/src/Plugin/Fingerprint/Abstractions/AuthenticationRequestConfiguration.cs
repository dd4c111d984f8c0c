namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// Configures the <see cref="IFingerprint.AuthenticateAsync"/> request.
    /// </summary>
    public class AuthenticationRequestConfiguration
    {
        /// <summary>
        /// Textual explanation what this Biometric authentication is about.
        /// </summary>
        /// <remarks>This is mandatory, must not be <see langword="null"/> and not <see cref="string.Empty"/></remarks>
        public string Title { get; }

        /// <summary>
        /// Textual explanation why this Biometric authentication is necessary.
        /// </summary>
        /// <remarks>This is mandatory, must not be <see langword="null"/> and not <see cref="string.Empty"/></remarks>
        public string Reason { get; }

        /// <summary>
        /// Textual explanation for the cancel button to cancel the authentication process.
        /// </summary>
        /// <remarks>If `null`, the default is either "Cancel" or "Use PIN" (dependent on the fallback availability).<br />An emtpy string makes the button hidden.</remarks>
        public string? CancelTitle { get; set; }

        /// <summary>
        /// Show a fallback button with this title. If <c>AllowAlternativeAuthentication</c> is <c>false</c>, this defaults to "Use PIN".
        /// </summary>
        /// <remarks>On Android this is ignored. There only a cancel button without explicit title is shown instead of "Use PIN".</remarks>
        public string? FallbackTitle { get; set; }

        /// <summary>
        /// The Users geture or moving speed can be of influence of the Biometric authentication result.
        /// </summary>
        public AuthenticationHelpTexts HelpTexts { get; }

        /// <summary>
        /// Whether or no it is allowed to enter a PIN as alternative method for authentication.
        /// </summary>
        public bool AllowAlternativeAuthentication { get; set; } = false;

        /// <summary>
        /// Whether to use build in Dialog.
        /// </summary>
        /// <remarks>By default `true`on both iOS and Android. The cancelation and also the fallback button are only used together with the Dialog. If set to false the Dialog is not shown and the cancel title and the fallback itles are not respected.</remarks>
        public bool UseDialog { get; set; } = true;

        /// <summary>
        /// Title and reason are stored as given. The non-empty rule in their remarks is left to
        /// callers.
        /// </summary>
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;

            // HelpTexts has no setter and is created here, so callers fill its properties in
            // place. Every text starts as null.
            HelpTexts = new AuthenticationHelpTexts();
        }
    }

    /// <summary>
    /// Optional messages for specific failed attempts. A null property leaves that case to the
    /// platform or plugin default.
    /// </summary>
    public class AuthenticationHelpTexts
    {

        /// <summary>
        /// The user has last tried to authenticate too fast and the authentication was aborted. Shortly after there will be a second request with the reason why.
        /// </summary>
        /// <remarks>Only respected on Android for now. On iOS the reason from LocalAuthentication is used.</remarks>
        public string? MovedTooFast { get; set; }

        /// <summary>
        /// The user has last tried to authenticate too slow and the authentication was aborted. Shortly after there will be a second request with the reason why.
        /// </summary>
        /// <remarks>Only respected on Android for now. On iOS the reason from LocalAuthentication is used.</remarks>
        public string? MovedTooSlow { get; set; }

        /// <summary>
        /// The authentication was only able to process a part of the given image.
        /// </summary>
        /// <remarks>Only respected on Android for now. On iOS the reason from LocalAuthentication is used.</remarks>
        public string? Partial { get; set; }

        /// <summary>
        /// Did not read all Minutae points.
        /// </summary>
        /// <remarks>Only respected on Android for now. On iOS the reason from LocalAuthentication is used.</remarks>
        public string? Insufficient { get; set; }

        /// <summary>
        /// The wrong finger was used for the registered biometric or the sensor might be dirty. Try cleaning it.
        /// </summary>
        /// <remarks>Only respected on Android for now. On iOS the reason from LocalAuthentication is used.</remarks>
        public string? Dirty { get; set; }
    }
}
