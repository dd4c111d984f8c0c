namespace ValvaLor.Api.Enums
{
    public enum CCERegistrationRequestType
    {
        /// <summary>
        /// The value 4 is not defined; the values jump from Reset (3) to DisablePushUseCases (5).
        /// </summary>
        Disable = 0,
        Enabled = 1,
        Check = 2,
        Reset = 3,
        DisablePushUseCases = 5,
        EmailOnly = 6,
        // Other names the core uses for the members above, and the members it adds
        AllowNotifications = Enabled,
        Declined = Disable,
        NotificationsDisabled = DisablePushUseCases,
        Query = Check,
    }
}
