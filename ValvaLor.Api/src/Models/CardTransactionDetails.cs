using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class CardTransactionDetails
    {
        /// <summary>
        /// Pan number representing the card.
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// The MCC is a four-digit number used by credit and debit card companies to classify businesses by the type of goods or
        /// services it provides. The merchant type indicator (MTI) is a four-digit numeric code that describes the type of
        /// service provided by the merchant.
        /// </summary>
        public string MerchantCategoryCode { get; set; }
        
        /// <summary>
        /// Identifies a general expense category for this transaction that relates to named MerchantTypeIndicator.
        /// </summary>
        public short? Category { get; set; }

        /// <summary>
        /// The technical type code the core issues to identify this type of transaction.
        /// </summary>
        public string CardTransactionTypeCoreXRef { get; set; }

        /// <summary>
        /// Maps the CardTransactionTypeCoreXRef from the core to an X9-822 2013 iTRTTypeIdentifier value. The X9-822 spec defines
        /// which transactions are: Debits or Credits, ATM, Point of Sale, Direct Payment, Bill Payment, Mobile, Funds transferred
        /// over ACH, and other types of withdraw/deposit.
        /// </summary>
        public IsoTransactionType IsoTransactionType
        {
            get; set;
        }
    }
}
