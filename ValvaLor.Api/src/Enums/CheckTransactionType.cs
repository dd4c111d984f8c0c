/*
 * Check transaction kind: Deposit is 0, the default, and Payment is 1.
 */
namespace ValvaLor.Api.Enums
{
    public enum CheckTransactionType
    {
        Deposit,
        Payment
    }
}
