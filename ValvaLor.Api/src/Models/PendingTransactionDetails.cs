using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Details for a Pending transaction
    /// * <see cref="AccountHoldDetails"/> and <see cref="CardTransactionDetails"/> are alternatives.
    /// * Only one of them should be null
    /// </summary>
    public  class PendingTransactionDetails
    {
        /// <summary>
        /// Details for an Account Hold deposit
        /// </summary>
        public AccountHoldDetails AccountHoldDetails { get; set; }

        /// <summary>
        /// Details for a card transaction
        /// </summary>
        public CardTransactionDetails CardTransactionDetails { get; set; }

    }
}
