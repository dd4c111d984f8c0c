namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// Shared Account Error and Success Codes
    /// </summary>
    public enum SharedAccountCodes
    {
        /// <summary>
        /// Members after ValidationError number implicitly: InEligible is 210002, up to
        /// AddInvitationFailed at 210005.
        /// </summary>
        ValidationError = 210001,
        InEligible,
        DisclosureNotAccepted,
        AcknowledgmentFailure,
        AddInvitationFailed,
        FeatureDisabled = 219999
    }
}
