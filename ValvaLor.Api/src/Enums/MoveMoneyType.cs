/*
 * Money movement kinds starting at LoanPayment = 1, so RdcCheck is 4.
 */
namespace ValvaLor.Api.Enums
{
    public enum MoveMoneyType
    {
        LoanPayment = 1,
        Transfer,
        Payment,
        RdcCheck
    }
}
