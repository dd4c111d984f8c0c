/*
 * Notification kinds numbered from ZERO_BALANCE = 1 to WIRELESS_NUMBER = 5.
 */
namespace ValvaLor.Api.Enums
{

    public enum NotificationType
    {
        ZERO_BALANCE = 1,
        DIRECT_DEPOSIT,
        ACTIVATE_CARD,
        PAYEES,
        WIRELESS_NUMBER
    }
}
