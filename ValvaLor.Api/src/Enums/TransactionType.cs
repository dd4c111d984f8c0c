/*
 * Names the kinds of transaction by number, each with a Description holding the label to show.
 * Base members run 0 to 29 by position; the extra names either reuse one of those numbers or
 * continue from 30 upward, so many names can stand for one value and one label.
 */
using System.ComponentModel;

namespace ValvaLor.Api.Enums
{
    public enum TransactionType
    {
        /// <summary>
        /// Members after Hidden take implicit values in declaration order, up to
        /// Money2MoneyTransfer at 29. Inserting a member shifts every later number.
        /// </summary>
        [Description("Hidden")]
        Hidden= 0,
        [Description("Debit purchase")]
        DebitPurchase,
        [Description("Written check")]
        Check,
        [Description("Cash withdrawal")]
        AtmWithdrawal,
        [Description("Deposit")]
        Deposit,
        [Description("Transfer")]
        Transfer,
        [Description("Payment")]
        Payment,
        [Description("Mobile check deposit")]
        RemoteDepositCapture,
        [Description("Withdrawal")]
        Withdrawal,
        [Description("Point of sale")]
        PointOfSale,
        [Description("Cash deposit")]
        AtmDeposit,
        /// <summary>
        /// Unknown is 11 here, not 0; the zero value is Hidden, so an unset field reads as Hidden.
        /// </summary>
        [Description("Unknown")]
        Unknown,
        [Description("Promotion")]
        Promotion,
        [Description("Transfer Out")]
        TransferOut,
        /// <summary>
        /// Interest shares the label "Deposit" with Deposit, so a label cannot be mapped back to a
        /// single member.
        /// </summary>
        [Description("Deposit")]
        Interest,
        [Description("Wire")]
        Wire,
        [Description("Debit")]
        Debit,
        [Description("Credit")]
        Credit,
        [Description("Micro deposit")]
        MicroDeposit,
        [Description("Return")]
        Return,
        [Description("Bill pay check")]
        BillPayCheck,
        /// <summary>
        /// CashDeposit (21) and AtmDeposit (10) have labels that differ only in the case of
        /// "Deposit", so a case-insensitive label match would not tell them apart.
        /// </summary>
        [Description("Cash Deposit")]
        CashDeposit,
        [Description("Mailed Deposit")]
        MailedDeposit,
        [Description("Loan Origination")]
        LoanOrigination,
        [Description("Internal Account Transfer")]
        InternalAccountTransfer,
        [Description("Loan Disbursement")]
        LoanDisbursement,
        [Description("Loan Payment")]
        LoanPayment,
        [Description("External Loan Payment")]
        ExternalLoanPayment,
        [Description("Transfer In")]
        TransferIn,
        /// <summary>
        /// The display label "Instant Payment" differs from the member name.
        /// </summary>
        [Description("Instant Payment")]
        Money2MoneyTransfer,
        // Other names the core uses for the members above, and the members it adds
        [Description("Debit purchase")] CardPresentPurchase = DebitPurchase,
        /// <summary>
        /// FriendTransferIn and SendFriendPayment both equal Money2MoneyTransfer (29), so incoming
        /// and outgoing friend transfers end up as the same value.
        /// </summary>
        [Description("Instant Payment")] FriendTransferIn = Money2MoneyTransfer,
        [Description("Deposit")] InterestPosting = Interest,
        [Description("Transfer In")] InternalTransferIn = TransferIn,
        [Description("Transfer Out")] InternalTransferOut = TransferOut,
        /// <summary>
        /// ODFee is Money2MoneyTransfer + 1 = 30, and PendingCheckDeposit is ODFee + 1 = 31; the
        /// members after it count on implicitly to Silent at 40, so adding a base member before
        /// Money2MoneyTransfer moves all of these too.
        /// </summary>
        [Description("Overdraft fee")] ODFee = Money2MoneyTransfer + 1,
        [Description("Return")] ReturnedPayment = Return,
        [Description("Debit purchase")] CardCharge = DebitPurchase,
        [Description("Written check")] CheckPayment = Check,
        [Description("Mobile check deposit")] CheckDeposit = RemoteDepositCapture,
        [Description("Deposit")] InterestPayment = Interest,
        [Description("Transfer Out")] SendMoney = TransferOut,
        [Description("Instant Payment")] SendFriendPayment = Money2MoneyTransfer,
        [Description("Pending check deposit")] PendingCheckDeposit = ODFee + 1,
        [Description("Payment check credit")] PaymentCheckCredit,
        [Description("Disputed transaction")] DisputedTransaction,
        [Description("Chargeback")] ChargebackTransaction,
        [Description("Chargeback won")] ChargebackWinTransaction,
        /// <summary>
        /// AdjustmentPositive (36) and AdjustmentNegative (37) share the label "Adjustment"; only
        /// the member, not the label, keeps the sign.
        /// </summary>
        [Description("Adjustment")] AdjustmentPositive,
        [Description("Adjustment")] AdjustmentNegative,
        [Description("Fee")] Fee,
        [Description("Correction")] Correction,
        [Description("Silent")] Silent,
    }
}
