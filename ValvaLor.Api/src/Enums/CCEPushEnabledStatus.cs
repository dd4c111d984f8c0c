namespace ValvaLor.Api.Enums
{
    public enum CCEPushEnabledStatus
    {
        /// <summary>
        /// NotSet (0) is the default value.
        /// </summary>
        NotSet = 0,
        Enabled = 1,
        TryAgainLater = 2,
        Disabled = 3,
        FeatureDisabled = 4,
        EnabledButNotForThisDevice = 5,
        EmailOnly = 6,
        // Other names the core uses for the members above, and the members it adds
        Unknown = NotSet,
        NotReady = NotSet,
        Ready = Enabled,
        Yes = Enabled,
        Declined = Disabled,
        NotificationsDisabled = EnabledButNotForThisDevice,
        YesSilent = 7,
        Unreachable = 8,
    }
}
