/*
 * Extends a transaction with a text type and a last-item flag. IsPending is true only for
 * Authorized or Pending status.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions
{
	public class TransactionData : Transaction
    {
        public TextType TransactionType { get; set; }
        public bool IsLastItem { get; set; }
        public bool IsPending => Status == TransactionStatus.Authorized || Status == TransactionStatus.Pending;
    }
}
