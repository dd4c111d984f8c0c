/*
 * Names the external targets a link can open, including Settings.
 */
namespace ValvaLor.Core.Models
{
    public enum ExternalApps
    {
        CashApp,
        PayPal,
        Venmo,
        Settings
    }
}
