/*
 * Kinds of finished transactions: external transfers, bill pay, check deposit, and transfers
 * between DDA and savings in each direction.
 */
namespace ValvaLor.Core.Helpers
{
    public enum TransactionCompletedType
    {
        ExternalTransferInCompleted,
        ExternalTransferOutCompleted,
        BillPayCompleted,
        CheckDepositCompleted,
        InternalTransferDDAToSavings,
        InternalTransferSavingsToDDA
    }
}
