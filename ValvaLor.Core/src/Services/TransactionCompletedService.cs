/*
 * Holds the last TransactionCompletedType set by any caller; null means none.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Services
{
    public class TransactionCompletedService : ITransactionCompletedService
    {
        public TransactionCompletedType? TransactionCompleted { get; set; }
    }
}
