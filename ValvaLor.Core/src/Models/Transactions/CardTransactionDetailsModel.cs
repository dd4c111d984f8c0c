/*
 * Holds a card transaction's card number, merchant category code, optional short category, core
 * cross-reference and ISO transaction type.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions
{
    public class CardTransactionDetailsModel : ICardTransactionDetails
    {
        public string CardNumber { get; set; }
         public string MerchantCategoryCode { get; set; }
        /// <summary>
        /// Nullable, so an uncategorized card transaction carries no value rather than 0.
        /// </summary>
        public short? Category { get; set; }
        public string CardTransactionTypeCoreXRef { get; set; }
        public IsoTransactionType IsoTransactionType { get; set; }
    }
}
