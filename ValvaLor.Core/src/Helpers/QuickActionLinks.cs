/*
 * Quick actions the app can link to, covering adding and moving money, cards, statements, alerts,
 * payment status and loan payments; values follow declaration order from zero.
 */
namespace ValvaLor.Core.Helpers
{
    public enum QuickActionLinks
    {
        AddMoney,
        MoveMoney,

        // Path Split Add Money
        DepositCheck,

        DepositCash,
        ViewLinkedDebitCard,
        ViewStatements,
        ManageAlerts,
        MoveMoneyTransferIn,
        MoveMoneyTransferEx,
        MoveMoneyTransferBillPay,
        AddMoneyDirectDeposit,
        AddMoneyTransferIn,
        ManagePaymentStatus,
        InternalLoanPayment,
        ExternalLoanPayment,
        OtherLoanPayment
    }
}
