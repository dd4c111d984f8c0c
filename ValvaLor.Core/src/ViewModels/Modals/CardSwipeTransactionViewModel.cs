/*
 * Turns a dictionary of named string values from a card-swipe notification into display strings
 * for a modal. Prepare tests each key on its own and fills text from GetText format patterns. It
 * parses the amount and the balance as decimals and formats them with ToMoney, and it converts the
 * time to local time. Every property is set through SetProperty, so the view is notified as each
 * value arrives. CaptureId tags this screen as "notifications.cardSwipe".
 */
using System;
using System.Collections.Generic;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class CardSwipeTransactionViewModel : BaseViewModel<Dictionary<string,string>>
    {
        private string _modalTitle;
        private string _transactionAmount;
        private string _counterpart;
        private string _transactionTime;
        private string _accountSectionTitle;
        private string _balanceAfterTransaction;

        protected override string CaptureId => "notifications.cardSwipe";

        public string ModalTitle { get => _modalTitle; set => SetProperty(ref _modalTitle, value); }
        public string TransactionAmount { get => _transactionAmount; set => SetProperty(ref _transactionAmount, value); }
        public string Counterpart { get => _counterpart; set => SetProperty(ref _counterpart, value); }
        public string TransactionTime { get => _transactionTime; set => SetProperty(ref _transactionTime, value); }
        public string AccountSectionTitle { get => _accountSectionTitle; set => SetProperty(ref _accountSectionTitle, value); }
        public string BalanceAfterTransaction { get => _balanceAfterTransaction; set => SetProperty(ref _balanceAfterTransaction, value); }

        /// <summary>
        /// A null dictionary throws at the first ContainsKey. For a default Dictionary, key
        /// matching is case-sensitive, so "amount" would not match "Amount".
        /// </summary>
        public override void Prepare(Dictionary<string, string> customUseCaseData)
        {
            // Every field is optional; a missing key or unparsable value leaves that property
            // unset, so the view must tolerate nulls.
            if(customUseCaseData.ContainsKey("CardLastFour")){
                ModalTitle = string.Format(GetText("ModalTitle"), customUseCaseData["CardLastFour"]);
            }
            // Both keys must be present. If only one is sent, AccountSectionTitle stays unset.
            if(customUseCaseData.ContainsKey("AccountName") && customUseCaseData.ContainsKey("AccountNumberLastFour"))
            {
                string accountNameString = customUseCaseData["AccountName"];
                // ASCII hyphens in the account name are swapped for non-breaking hyphens, so a
                // name such as "Joint-Savings" is not wrapped at the hyphen.
                AccountSectionTitle = string.Format(GetText("BalanceTitle"),
                                                    accountNameString.Replace("-",
                                                                              "‑"),
                                                    customUseCaseData["AccountNumberLastFour"]);
            }
            if(customUseCaseData.ContainsKey("Amount"))
            {
                decimal transactionAmount;
                // Parsed with the current culture, so the sender's decimal format must match the
                // device locale.
                if(decimal.TryParse(customUseCaseData["Amount"],out transactionAmount))
                {
                    TransactionAmount = transactionAmount.ToMoney(false);
                }
            }
            if(customUseCaseData.ContainsKey("Counterpart"))
            {
                
                // Counterpart is copied as sent, with no parsing or formatting.
                Counterpart = customUseCaseData["Counterpart"];
                
            }
            if(customUseCaseData.ContainsKey("AvailableBalance"))
            {
                decimal avaliableBalance;
                // An unparsable value such as "n/a" leaves BalanceAfterTransaction unset instead
                // of showing zero.
                if(decimal.TryParse(customUseCaseData["AvailableBalance"], out avaliableBalance))
                {
                    BalanceAfterTransaction = avaliableBalance.ToMoney(false);
                }
            }
            if(customUseCaseData.ContainsKey("Time"))
            {
                DateTime timeResult;
                // The output pattern uses an hour with no leading zero and two-digit minutes. The
                // AM/PM designator follows the minutes with no space, and month names come from
                // the current culture.
                if(DateTime.TryParse(customUseCaseData["Time"], out timeResult))
                {
                    // The time is converted to device local time; an input with no offset is
                    // treated as local and then converted again.
                    TransactionTime = timeResult.ToLocalTime().ToString("MMM d, yyyy h:mmtt");
                }
            }
            
        }
    }
}
