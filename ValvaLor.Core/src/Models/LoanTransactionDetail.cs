/*
 * Groups a Loan, a Transaction and a TextType for that transaction.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models
{
    public class LoanTransactionDetail
    {
        public Loan Loan { get; set; }
        public Transaction Transaction { get; set; }
        public TextType TransactionType { get; set; }
    }
}
