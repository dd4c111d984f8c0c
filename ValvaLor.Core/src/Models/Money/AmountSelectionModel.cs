/*
 * Bundles what an amount-entry step receives: display texts, an earlier amount and account, the
 * limits and balances that may bound the entry, the account type, and the view model type that
 * opened the step.
 */
using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Models.Money
{
    public class AmountSelectionModel
    {
        public string Title { get; set; }
        public decimal PreviouslySelectedAmount { get; set; }
        public string HeroText { get; set; }
        public string HeroHighlight { get; set; }
        public string Heading { get; set; }
        public long? PreviouslySelectedAccountId { get; set; }
        public decimal? AmountLimit { get; set; }
        public decimal DepositLimit { get; set; }
        public decimal? BillPaymentLimit { get; set; }
        public decimal? MinLoanPayment { get; set; }
        public decimal? LoanAmountRemaining { get; set; }
        public decimal? AvailableBalance { get; set; }
        public AccountType? AccountType { get; set; }
        public Type CallingViewModel { get; set; }
    }
}
