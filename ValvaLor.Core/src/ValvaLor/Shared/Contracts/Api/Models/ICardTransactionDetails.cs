/*
 * Describes the card data that both pending and posted transaction details expose through their
 * CardTransactionDetails property.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What CardTransactionDetailsModel holds, as the screens read it.
    /// </summary>
    public interface ICardTransactionDetails
    {
        string CardNumber { get; set; }
        string MerchantCategoryCode { get; set; }
        /// <summary>
        /// Category is nullable, so a missing category reads as null rather than zero.
        /// </summary>
        short? Category { get; set; }
        string CardTransactionTypeCoreXRef { get; set; }
        IsoTransactionType IsoTransactionType { get; set; }
    }
}
