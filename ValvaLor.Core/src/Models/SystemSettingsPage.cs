/*
 * Selects which system settings page to open: general, location or notifications.
 */
namespace ValvaLor.Core.Models
{
    public enum SystemSettingsPage
    {
        General,
        Location,
        Notifications
    }
}
