/*
 * Describes one payment method choice: a card or account plus its wallet eligibility. It turns the
 * PaymentSelectionType flags into named booleans for each combination the selection can hold.
 * Every property is computed on read, so each one follows later changes to PaymentSelectionType or
 * WalletEligibility.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Models.Cards
{
    public class SelectAPaymentMethodModel
    {
        public Card Card { get; set; }
        public Account Account { get; set; }

        public WalletEligibilityResponse WalletEligibility { get; set; }

        public PaymentSelectionType PaymentSelectionType { get; set; }

        /// <summary>
        /// HasFlag is true only when every bit of the given value is also set in
        /// PaymentSelectionType, so several of these can be true at once.
        /// </summary>
        public bool IsAutoPay => PaymentSelectionType.HasFlag(PaymentSelectionType.AutoPay);
        public bool IsOneTimePayments => PaymentSelectionType.HasFlag(PaymentSelectionType.OneTimePayments);
        public bool IsChecking => PaymentSelectionType.HasFlag(PaymentSelectionType.Checking);
        public bool IsDebitCard => PaymentSelectionType.HasFlag(PaymentSelectionType.DebitCard);

        public bool IsAutoPayAndChecking => PaymentSelectionType.HasFlag(PaymentSelectionType.AutoPay) && PaymentSelectionType.HasFlag(PaymentSelectionType.Checking);
        public bool IsAutoPayAndDebitCard => PaymentSelectionType.HasFlag(PaymentSelectionType.AutoPay) && PaymentSelectionType.HasFlag(PaymentSelectionType.DebitCard);
        /// <summary>
        /// Builds on IsAutoPayAndChecking and adds the OneTimePayments check, so a selection of
        /// AutoPay and Checking alone leaves this false.
        /// </summary>
        public bool IsAutoPayAndOneTimePaymentsAndChecking => IsAutoPayAndChecking && PaymentSelectionType.HasFlag(PaymentSelectionType.OneTimePayments);
        public bool IsAutoPayAndOneTimePaymentsAndDebitCard => IsAutoPayAndDebitCard && PaymentSelectionType.HasFlag(PaymentSelectionType.OneTimePayments);
        public bool IsOneTimePaymentsAndChecking => PaymentSelectionType.HasFlag(PaymentSelectionType.OneTimePayments) && PaymentSelectionType.HasFlag(PaymentSelectionType.Checking);
        public bool IsOneTimePaymentsAndDebitCard => PaymentSelectionType.HasFlag(PaymentSelectionType.OneTimePayments) && PaymentSelectionType.HasFlag(PaymentSelectionType.DebitCard);

        /// <summary>
        /// The &amp;&amp; stops before WalletEligibility is read when IsOneTimePayments is false,
        /// so a null WalletEligibility throws only once OneTimePayments is set.
        /// </summary>
        public bool IsOneTimePaymentsAndIsAutoPayOffer => IsOneTimePayments && WalletEligibility.IsAutoPayOffer;
        public bool IsOneTimePaymentsAndIsWalletAchOffer => IsOneTimePayments && WalletEligibility.IsWalletAchOffer;
        public bool IsOneTimePaymentsAndIsWalletCardOffer => IsOneTimePayments && WalletEligibility.IsWalletCardOffer;
    }
}
