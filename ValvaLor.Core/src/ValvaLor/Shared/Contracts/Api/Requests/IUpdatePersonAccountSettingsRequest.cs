/*
 * Declares the per-account settings a person can update: a name for the account and seven alert
 * kinds. Each kind has a decimal threshold and an on/off flag.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Api.Requests;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What UpdatePersonAccountSettingsRequest holds, as the screens read it.
    /// </summary>
    public interface IUpdatePersonAccountSettingsRequest
    {
        string AssignedName { get; set; }
        /// <summary>
        /// Each threshold is paired with the flag of the same kind further down, so Debit goes with
        /// DebitAlertActive.
        /// </summary>
        decimal DebitAlertThreshold { get; set; }
        decimal CheckAlertThreshold { get; set; }
        decimal BalanceAlertThreshold { get; set; }
        decimal AtmAlertThreshold { get; set; }
        decimal DepositAlertThreshold { get; set; }
        decimal TransferAlertThreshold { get; set; }
        decimal PaymentAlertThreshold { get; set; }
        bool DebitAlertActive { get; set; }
        bool CheckAlertActive { get; set; }
        bool BalanceAlertActive { get; set; }
        bool AtmAlertActive { get; set; }
        bool DepositAlertActive { get; set; }
        bool TransferAlertActive { get; set; }
        bool PaymentAlertActive { get; set; }
    }
}
