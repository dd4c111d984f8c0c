/*
 * Holds the kind of completed transaction, or null when none is set.
 */
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface ITransactionCompletedService
    {
        TransactionCompletedType? TransactionCompleted { get; set; }
    }
}
