/*
 * Names perk kinds; values run from APY at 0 to CLO at 4.
 */
namespace ValvaLor.Core.Models.Transactions
{
    public enum PerkType
    {
        APY,
        GYB,
        AutoPay,
        EarlyDirectDeposit,
        CLO
    }
}
