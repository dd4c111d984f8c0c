/*
 * Shows the user's progress toward qualifying purchases. Each time the page appears it copies the
 * perks model's qualifier status, the APY status, the interest plan's transaction counts and
 * state, and the current period end date into bindable properties. It also groups up to ten
 * qualifying transactions by day and builds an active or inactive status label from the plan
 * state. Its commands open the APY disclosure or the primary checking account's details. Two
 * nested types shape the grouped list data for the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Api.Enums;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.Transactions;
using static ValvaLor.Core.ViewModels.PerksQualifier.QualifyingPurchasesProgressViewModel;

namespace ValvaLor.Core.ViewModels.PerksQualifier
{
    public class QualifyingPurchasesProgressViewModel : BaseViewModel
    {
        private readonly IDialogs _dialogs;
        private readonly IPerksModel _perksModel;
        private readonly IAccountModel _accountModel;
        private readonly Config _config;
        private PerkQualifierStatus _perkQualifierStatus;
        private APYPerkStatus? _apyStatus;
        private int _qualifyingSwipes;
        private int _qualifyingCardTransactionsRemaining;
        private DateTime _currentPeriodEndDate;
        private List<GroupedTransactions> _qualifyingTransactions;
        private string _apyStatusText;
        private PerkState _perkState;
        private IMvxAsyncCommand _apyDetailsCommand;
        private IMvxAsyncCommand _allTransactionsCommand;

        protected override string CaptureId => string.Empty;

        public PerkQualifierStatus PerkQualifierStatus
        {
            get => _perkQualifierStatus;
            set => SetProperty(ref _perkQualifierStatus, value);
        }
        
        public APYPerkStatus? APYStatus
        {
            get => _apyStatus;
            set => SetProperty(ref _apyStatus, value);
        }
        
        public int QualifyingSwipes
        {
            get => _qualifyingSwipes;
            set => SetProperty(ref _qualifyingSwipes, value);
        }

        public int QualifyingCardTransactionsRemaining
        {
            get => _qualifyingCardTransactionsRemaining;
            set => SetProperty(ref _qualifyingCardTransactionsRemaining, value);
        }

        public DateTime CurrentPeriodEndDate
        {
            get => _currentPeriodEndDate;
            set => SetProperty(ref _currentPeriodEndDate, value);
        }

        public List<GroupedTransactions> QualifyingTransactions
        {
            get => _qualifyingTransactions;
            set => SetProperty(ref _qualifyingTransactions, value);
        }

        public string ApyStatusText
        {
            get => _apyStatusText;
            set => SetProperty(ref _apyStatusText, value);
        }

        public PerkState PerkState
        {
            get => _perkState;
            set => SetProperty(ref _perkState, value);
        }

        public string TodayTextLabel => GetText("TodayText");
        
        /// <summary>
        /// The same formatted active rate fills both placeholders {0} and {1}.
        /// </summary>
        public string TermsAndConditionsLabel => string.Format(GetText("TermsAndConditionsLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.ActiveAPY.ToString("0.00"));

        public string SectionTitleLabel => string.Format(GetText("SectionTitleLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
        
        public QualifyingPurchasesProgressViewModel(IDialogs dialogs, IPerksModel perksModel, IAccountModel accountModel, Config config)
        {
            _dialogs = dialogs;
            _perksModel = perksModel;
            _accountModel = accountModel;
            _config = config;
        }
        
        /// <summary>
        /// This runs on every appearance, not once in Initialize, so the values are refreshed each
        /// time the page is shown again.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            var apyStatus = _perksModel.GetAPYPerkStatus();
            var interestPlan = _perksModel.PerkItemInterestPlan;

            PerkQualifierStatus = _perksModel.GetPerkQualifierStatus();

            QualifyingSwipes = interestPlan.CurrentQualifyingCardTransactions;
            QualifyingCardTransactionsRemaining = interestPlan.QualifyingCardTransactionsRemaining;
            CurrentPeriodEndDate = _perksModel.CurrentPeriodEndDate;

            APYStatus = apyStatus;
            QualifyingTransactions = CreateTransactionList(interestPlan.QualifyingTransactions);

            // The label starts as inactive, and only the three listed plan states switch it to
            // active. Every other state keeps the inactive text. For example, a rate of 1.5 with
            // APY_EARNING gives the label with "1.50" and the active text.
            var text = string.Format(GetText("ApyStatusLabel"), _config.Perks.ActiveAPY.ToString("0.00"), GetText("InactiveText"));
            switch (interestPlan.State)
            {
                case PerkState.APY_COUNTING:
                case PerkState.APY_ACHIEVED:
                case PerkState.APY_EARNING:
                    text = string.Format(GetText("ApyStatusLabel"), _config.Perks.ActiveAPY.ToString("0.00"), GetText("ActiveText"));
                    break;
            }
            ApyStatusText = text;
            PerkState = interestPlan.State;
        }

        /// <summary>
        /// Returns an empty list, never null, when the input is null or empty. Take(10) runs before
        /// sorting, so the ten kept are the first ten in the order received, and these are then
        /// ordered newest first. The key drops the time of day by formatting to "yyyy-MM-dd" and
        /// parsing back, so two purchases on the same day at different times share one group.
        /// GroupBy keeps the order in which keys first appear, so groups come out newest day first,
        /// with items newest first inside each group.
        /// </summary>
        protected List<GroupedTransactions> CreateTransactionList(List<PerkQualifyingTransaction> qualifyingTransactions)
        {
            var transactionList = new List<GroupedTransactions>();
            if (qualifyingTransactions is { Count: > 0 })
            {
                foreach (var gtrans in qualifyingTransactions
                             .Take(10)
                             .OrderByDescending(x => x.StatusDate)
                             .GroupBy(x => DateTime.Parse(x.StatusDate.ToString("yyyy-MM-dd"))))
                {
                    // Each group carries its day as a header and holds only the description and
                    // amount of each transaction.
                    var groupedTransaction = new GroupedTransactions(gtrans.Key);
                    groupedTransaction.AddRange(
                        gtrans.Select(x => new DisplayTransaction(x.Description, x.Amount))
                    );
                    transactionList.Add(groupedTransaction);
                }
            }
            return transactionList;
        }

        public IMvxAsyncCommand APYDetailsCommand => _apyDetailsCommand
                               ??= new MvxAsyncCommand(async () =>
                               {
                                   await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
                               });
        
        public IMvxAsyncCommand AllTransactionsCommand => _allTransactionsCommand
                               ??= new MvxAsyncCommand(async () =>
                               {
                                   var primaryAccount = await _accountModel.GetPrimaryCheckingAccount(false);
                                   // Without a primary checking account, the command ends quietly
                                   // without navigating.
                                   if (primaryAccount == null) return;
                                   var displayAccount = new DisplayAccount(primaryAccount, GetText, nameof(DashboardViewModel), _perksModel, _config);
                                   // The account details page receives a display wrapper built
                                   // from the account, the text lookup, the perks model and
                                   // config.
                                   await NavigationService.Navigate<AccountDetailsViewModel, DisplayAccount>(displayAccount);
                               });
        
        /// <summary>
        /// This is a list of display items that also carries the day shared by all of them, for a
        /// grouped list header.
        /// </summary>
        public class GroupedTransactions : List<DisplayTransaction> {
            public GroupedTransactions(DateTime date) => Date = date;
            public DateTime Date { get; }
        }

        /// <summary>
        /// An immutable name and amount pair taken from a qualifying transaction.
        /// </summary>
        public class DisplayTransaction 
        {
            public DisplayTransaction(string name, decimal value) {
                Name = name;
                Value = value;
            }
            public string Name { get; }
            public decimal Value { get; }
        }
    }
}
