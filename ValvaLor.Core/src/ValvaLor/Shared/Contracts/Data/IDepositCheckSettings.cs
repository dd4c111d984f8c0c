/*
 * Declares the state of a check deposit. It holds both check images as Base64 strings, the amount,
 * the destination account, and a read-only combined balance.
 */
namespace ValvaLor.Shared.Contracts.Data
{
    public interface IDepositCheckSettings
    {
        #region Images

        string Base64ImageFront { get; set; }

        string Base64ImageBack { get; set; }

        #endregion Images

        #region Amount

        decimal Amount { get; set; }

        #endregion Amount

        #region Account to deposit into

        /// <summary>
        /// Held as a long, unlike the string account numbers in other settings, so any leading
        /// zeros of a number cannot be kept.
        /// </summary>
        long DestinationAccountNumber { get; set; }

        string DestinationAccountName { get; set; }

        decimal DestinationAccountBalance { get; set; }

        #endregion Account to deposit into

        #region Temporary balance

        decimal AccountBalancePlusDeposit { get; }

        #endregion Temporary balance

        #region Misc

        int RDCAccountIndex { get; set; }

        #endregion Misc
    }
}
