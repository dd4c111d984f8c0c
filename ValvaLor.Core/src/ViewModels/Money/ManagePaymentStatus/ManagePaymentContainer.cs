using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Money.ManagePaymentStatus
{
    /// <summary>
    /// What the payment status screen opens on: the account (null for the first in the list), the
    /// tab and, after a finished transaction, which kind it was.
    /// </summary>
    public class ManagePaymentContainer
    {
        public Account Account { get; set; }
        public ManageStatusTab Tab { get; set; }
        public TransactionCompletedType? TransactionTypeCompleted { get; set; }
    }
}
