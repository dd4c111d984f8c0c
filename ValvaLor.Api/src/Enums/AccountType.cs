/*
 * Maps account-type numbers to named members, with a Description label on each member for display.
 * Many names share one number, so any of those names parses to the same value, and the numbered
 * base members decide what each number means.
 */
using System.ComponentModel;

namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// Represents the account type values
    /// Update this enum accordingly to support new values returned from the backend
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// Starts at 1. Later members number implicitly (HighYieldSavings is 2, Loan is 9), so new
        /// members go at the end.
        /// </summary>
        [Description("Checking")]
        FreeChecking = 1,
        [Description("Savings")]
        HighYieldSavings,
        [Description("Old line of credit")]
        OldLineOfCredit,
        [Description("External checking")]
        ExternalChecking,
        [Description("External savings")]
        ExternalSavings,
        [Description("Line of credit")]
        LineOfCredit,
        [Description("Secondary checking")]
        SecondaryChecking,
        [Description("Now checking")]
        NowChecking,
        [Description("Loan")]
        Loan,
        // Other names the core uses for the members above, and the members it adds
        [Description("Checking")] Checking = FreeChecking,
        /// <summary>
        /// Each alias carries the same label as the member it points to, so a label read through
        /// any of the names for 1 is "Checking".
        /// </summary>
        [Description("Checking")] PrimaryCheckingAccount = FreeChecking,
        [Description("Checking")] AccountType_Checking = FreeChecking,
        [Description("Checking")] Cash = FreeChecking,
        [Description("Checking")] Demand = FreeChecking,
        [Description("Savings")] Savings = HighYieldSavings,
        [Description("External checking")] ExternalCheckingAccount = ExternalChecking,
        [Description("External checking")] ExternalCheckingSource = ExternalChecking,
        [Description("External checking")] External = ExternalChecking,
        [Description("External savings")] ExternalSavingsAccount = ExternalSavings,
        /// <summary>
        /// LinkedClient is another name for ExternalSavings (5), so a value parsed from
        /// "LinkedClient" may read back under a different name for 5.
        /// </summary>
        [Description("External savings")] LinkedClient = ExternalSavings,
        [Description("Secondary checking")] SecondaryDepository = SecondaryChecking,
        /// <summary>
        /// GRSCheck is Loan + 1 = 10, and the six members after it count on implicitly to 16 for
        /// OutboundTransferRecipient.
        /// </summary>
        [Description("GRS check")] GRSCheck = Loan + 1,
        [Description("External checking")] ExternalCheckingVerified,
        [Description("External savings")] ExternalSavingsVerified,
        [Description("No fee ATM")] NoFeeATM,
        [Description("Shared checking")] SharedChecking,
        [Description("Commercial CD")] CommercialCD,
        [Description("Transfer recipient")] OutboundTransferRecipient,
        // The unset type (0); a member appended after it needs its own number.
        [Description("Unspecified")] Unspecified = 0,
        /// <summary>
        /// Pocket is CommercialCD + 1 = 16, CorporateCard is 17 and RetailCard is 18, each taken
        /// from the member before it by expression rather than by position.
        /// </summary>
        [Description("Pocket")] Pocket = CommercialCD + 1,
        [Description("Secondary checking")] Deposit = SecondaryChecking,
        [Description("External checking")] ExternalAccount = ExternalChecking,
        [Description("Corporate card")] CorporateCard = Pocket + 1,
        [Description("Retail card")] RetailCard = CorporateCard + 1,
        [Description("Checking")] Primary = FreeChecking,
        [Description("Checking")] Check = FreeChecking,
        [Description("Checking")] DDA = FreeChecking,
        [Description("Savings")] SDA = HighYieldSavings,
        [Description("Savings")] Spend = HighYieldSavings,
        [Description("External checking")] GLA = ExternalChecking,
        /// <summary>
        /// Unknown, Unspecified and INVALID all equal 0, but Unknown's label is "Unknown" while the
        /// others read "Unspecified", so the label shown for 0 depends on which name the value is
        /// turned back into.
        /// </summary>
        [Description("Unknown")] Unknown = 0,
        [Description("Checking")] CHK = FreeChecking,
        [Description("Savings")] SAV = HighYieldSavings,
        [Description("Savings")] SHA = HighYieldSavings,
        [Description("Savings")] Saving = HighYieldSavings,
        /// <summary>
        /// AchChk and AchSav point at the external members (4 and 5), not at Checking or Savings,
        /// so these codes are read as external accounts.
        /// </summary>
        [Description("External checking")] AchChk = ExternalChecking,
        [Description("External savings")] AchSav = ExternalSavings,
        [Description("Secondary checking")] TMM = SecondaryChecking,
        [Description("Secondary checking")] TmmChk = SecondaryChecking,
        [Description("Now checking")] DdaChk = NowChecking,
        [Description("Unspecified")] INVALID = Unspecified,
    }
}
