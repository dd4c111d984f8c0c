/*
 * Carries a person's account settings: an assigned name plus seven alert kinds (debit, check,
 * balance, ATM, deposit, transfer, payment), each with a decimal threshold and an on/off flag.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Api.Requests
{
    public class UpdatePersonAccountSettingsRequest : IUpdatePersonAccountSettingsRequest
    {
        public string AssignedName { get; set; }
        public decimal DebitAlertThreshold { get; set; }
        public decimal CheckAlertThreshold { get; set; }
        public decimal BalanceAlertThreshold { get; set; }
        public decimal AtmAlertThreshold { get; set; }
        public decimal DepositAlertThreshold { get; set; }
        public decimal TransferAlertThreshold { get; set; }
        public decimal PaymentAlertThreshold { get; set; }
        /// <summary>
        /// Each flag pairs with the threshold of the same prefix above; unset decimals stay 0 and
        /// unset flags stay false.
        /// </summary>
        public bool DebitAlertActive { get; set; }
        public bool CheckAlertActive { get; set; }
        public bool BalanceAlertActive { get; set; }
        public bool AtmAlertActive { get; set; }
        public bool DepositAlertActive { get; set; }
        public bool TransferAlertActive { get; set; }
        public bool PaymentAlertActive { get; set; }
    }
}
