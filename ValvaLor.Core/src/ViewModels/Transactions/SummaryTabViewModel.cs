/*
 * Shows an account's balance summary and up to two perk cards, APY and GYB. Prepare stores the
 * account. Initialize then starts LoadPerksSummary and LoadBalanceSummary together inside
 * SummaryTask and awaits the account state model's transaction load for the same account. Each
 * loader writes its bound properties only after an OK response, so a failed call leaves the
 * earlier values on screen. The commands send the user to perk registration, the perks dashboard
 * or the APY disclosure, or toggle which description blocks are visible.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Api.Requests;
using static ValvaLor.Core.Helpers.ViewExtensions;
using Perk = ValvaLor.Core.Models.Transactions.Perk;

namespace ValvaLor.Core.ViewModels.Transactions
{
    public class SummaryTabViewModel : BaseViewModel<object>
    {
        /// <summary>
        /// Set by Prepare; Initialize and LoadBalanceSummary read its Id, so Prepare must run
        /// before Initialize.
        /// </summary>
        IAccount _account;
        private readonly IAccountService _accountService;
        private readonly IPerkService _perkService;
        private readonly IAccountStateModel _accountStateModel;
        private readonly IUserDialogs _userDialogs;

        /// <summary>
        /// Kept from the last perk load so that PerkNavigationCommand can check registration
        /// without sending another request.
        /// </summary>
        PersonPerkResponse _perkResponse;
        MvxNotifyTask _summaryTask;
        public MvxNotifyTask SummaryTask
        {
            get { return _summaryTask; }
            set { SetProperty(ref _summaryTask, value);  }
        }

        private readonly Config _config;
        private IList<Perk> _perks;
        private bool _isDescriptionEnabled;
        private bool _isPendingInDescriptionEnabled;
        private bool _isPendingHoldDescriptionEnabled;
        private bool _isPendingCardDescriptionEnabled;
        private string _apyDetails;
        private decimal _postedBalance;
        private decimal? _pendingCredits;
        private decimal? _pendingDebits;
        private decimal? _pendingTransferHolds;

        public SummaryTabViewModel(Config config
            , IAccountService accountService
            , IPerkService perkService
            , IAccountStateModel accountStateModel
            , IUserDialogs userDialogs) : base()
        {
            _accountService = accountService;
            _perkService = perkService;
            _accountStateModel = accountStateModel;
            _config = config;
            _userDialogs = userDialogs;

            // "0.00" always shows two decimals, so an ActiveAPY of 1.5 becomes "1.50".
            APYDetails = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
        }

        public override void Prepare(object parameter)
        {
            _account = (IAccount)parameter;
        }

        protected override string CaptureId => "home.selectedAccount.summary";

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            
            // Each perk is refreshed in place, and Perks is then raised even though the list
            // reference is unchanged, so bindings read the items again.
            if (Perks != null)
                foreach (Perk item in Perks)
                    item.Refresh();

            RaisePropertyChanged(() => Perks);
        }

        public async Task LoadBalanceSummary()
        {
            var summaryResponse = await _accountService.GetBalanceSummary(_account.Id);
            // A null response gives a null status, which is not OK, so both a null and a non-OK
            // response return without touching the balances.
            if (summaryResponse?.StatusCode != HttpStatusCode.OK) return;

            PostedBalance = summaryResponse.CurrentBalance;
            PendingCredits = summaryResponse.PendingCredits;
            PendingDebits = summaryResponse.PendingDebits;
            PendingTransferHolds = summaryResponse.PendingHolds;
        }

        public async Task LoadPerksSummary()
        {
            _perkResponse = await _perkService.GetCurrentPersonPerk();
            if (_perkResponse?.StatusCode == HttpStatusCode.OK)
            {
                string apyDescription = "";
                string gybDescription = "";
                MessageStatus apyStatus = MessageStatus.Information;
                MessageStatus gybStatus = MessageStatus.Information;

                // noData is true when either part of the response is missing; the later branches
                // read InterestLineUp and NegativeBalance directly only because noData was false.
                bool noData = _perkResponse?.InterestLineUp == null || _perkResponse?.NegativeBalance == null;
                bool apyActive = _perkResponse?.InterestLineUp?.IsActive ?? false;
                bool hasNegativeBalance = _perkResponse?.NegativeBalance?.IsActive ?? false;

                // _perkResponse is non-null here, so the IsRegistered clause just means "not
                // registered"; unregistered users get the general APY text.
                if (noData || (!_perkResponse?.IsRegistered ?? false))
                    apyDescription = string.Format(GetText("APYDescriptionLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
                else if (apyActive && _perkResponse.InterestLineUp.CurrentMonthAdditionalRequiredDeposit > 0)
                {
                    // Reached when the perk is active and more deposit is still required this
                    // month, while exactly zero leads to the active text below. An active perk
                    // whose required deposit is below zero matches no branch, so apyDescription
                    // stays empty and the APY card is left out.
                    apyDescription = string.Format(GetText("QualifiedLabel"), _config.Perks.MonthlyDepositThreshold.ToMoney(), _config.Perks.ActiveAPY.ToString("0.00"));
                    apyStatus = MessageStatus.Active;
                }
                else if (apyActive && _perkResponse.InterestLineUp.CurrentMonthAdditionalRequiredDeposit == 0)
                {
                    // "#.##" drops trailing zeros, so 1.5 shows as "1.5" and 2 as "2", unlike the
                    // "0.00" used in the other texts.
                    apyDescription = string.Format(GetText("APYActiveDescriptionLabel"), _config.Perks.ActiveAPY.ToString("#.##"));
                    apyStatus = MessageStatus.Active;
                }
                else if (!apyActive)
                    apyDescription = string.Format(GetText("APYDepositDescriptionLabel"), _config.Perks.MonthlyDepositThreshold.ToMoney(), _config.Perks.ActiveAPY.ToString("0.00"));

                // This chain covers every combination. Without the permanent disable, the text
                // depends on IsActive and NegativeBalanceActive, and with it the last branch is
                // taken. So gybDescription is never empty after this block, and the GYB card is
                // always added.
                if (noData || (!_perkResponse?.IsRegistered ?? false))
                {
                    gybDescription = string.Format(GetText("GYBDescriptionLabel"));
                }
                else if (!hasNegativeBalance && !_perkResponse.NegativeBalance.NegativeBalancePermanentlyDisabled)
                {
                    gybDescription = string.Format(GetText("GYBDepositDescriptionLabel"));
                }
                else if (hasNegativeBalance && !_perkResponse.NegativeBalance.NegativeBalancePermanentlyDisabled && !_perkResponse.NegativeBalance.NegativeBalanceActive)
                {
                    gybDescription = string.Format(GetText("GYBActiveDescriptionLabel"));
                    gybStatus = MessageStatus.Active;
                }
                else if (hasNegativeBalance && !_perkResponse.NegativeBalance.NegativeBalancePermanentlyDisabled && _perkResponse.NegativeBalance.NegativeBalanceActive)
                {
                    // DaysRemaining is placed into the warning text.
                    gybDescription = string.Format(GetText("GYBNegativeDescriptionLabel"), _perkResponse.NegativeBalance.DaysRemaining);
                    gybStatus = MessageStatus.Warning;
                }
                else if (_perkResponse.NegativeBalance.NegativeBalancePermanentlyDisabled)
                {
                    gybDescription = string.Format(GetText("GYBNotEligibleLabel"));
                    gybStatus = MessageStatus.Warning;
                }

                // Cards are ordered APY then GYB, and each one is added only when its description
                // was set.
                var perks = new List<Perk>();

                if (!string.IsNullOrEmpty(apyDescription))
                {
                    perks.Add(new Core.Models.Transactions.Perk()
                    {
                        Title = string.Format(GetText("APYLabel"), _config.Perks.ActiveAPY.ToString("#.##")),
                        Description = apyDescription,
                        Icon = "IconBenefitPercentEnabled",
                        MessageStatus = apyStatus,
                        Type = PerkType.APY
                    });
                }

                if (!string.IsNullOrEmpty(gybDescription))
                {
                    perks.Add(new Core.Models.Transactions.Perk()
                    {
                        Title = string.Format(GetText("GYBLabel")),
                        Description = gybDescription,
                        Icon = "IconBenefitShieldEnabled",
                        MessageStatus = gybStatus,
                        Type = PerkType.GYB
                    });
                }

                // Perks is replaced only on an OK response; otherwise the earlier list stays.
                Perks = perks;
            }
        }

        public override async Task Initialize()
        {
            // Both loads run at the same time, and SummaryTask completes when both finish;
            // Initialize does not await it, so the view follows its progress through the bound
            // SummaryTask property.
            SummaryTask = MvxNotifyTask.Create(async () =>
            {
                Task perksSummaryTask = LoadPerksSummary();
                Task balanceSummaryTask = LoadBalanceSummary();

                await Task.WhenAll(perksSummaryTask, balanceSummaryTask);
                return;
            });

            // Initialize finishes when this transaction load finishes, whether or not SummaryTask
            // has completed.
            await _accountStateModel.LoadTransactions(_account.Id, 0);
        }

        public IMvxAsyncCommand<PerkType> PerkNavigationCommand
        {
            get
            {
                // A new command is created each time the property is read.
                return new MvxAsyncCommand<PerkType>(async (tab) =>
                {
                    // Only an explicit false triggers the qualification check; a null
                    // _perkResponse or a registered user goes straight to the dashboard.
                    if (_perkResponse?.IsRegistered == false)
                    {
                        var _perkQualification = await _perkService.GetQualificationResponse();

                        if (_perkQualification?.StatusCode == HttpStatusCode.OK)
                        {
                            // Users who are not enrolled go to registration with the qualification
                            // response; enrolled users fall through to the dashboard on the chosen
                            // tab.
                            if (!_perkQualification.IsEnrolled)
                            {
                                await base.NavigationService.Navigate<PerkRegistrationViewModel, PersonPerkQualificationResponse>(_perkQualification);
                                return;
                            }
                        }
                        else
                        {
                            // A null or non-OK qualification response shows its own message, or
                            // the shared generic error when that is empty, and the user stays on
                            // this page.
                            string message = string.IsNullOrEmpty(_perkQualification?.Message) ? GetText("Shared", "GenericAPIError") : _perkQualification.Message;
                            await _userDialogs.AlertAsync(message);
                            return;
                        }
                    }

                    await NavigationService.Navigate<PerksDashboardViewModel, PerkType>(tab);
                });
            }
        }

        public IMvxCommand<string> ShowDescriptionCommand
        {
            get
            {
                return new MvxCommand<string>((labelTapped) =>
                {
                    // "in", "hold" and "card" toggle their pending descriptions; any other value,
                    // including null, toggles the general description.
                    switch (labelTapped)
                    {
                        case "in":
                            IsPendingInDescriptionEnabled = !IsPendingInDescriptionEnabled;
                            break;
                        case "hold":
                            IsPendingHoldDescriptionEnabled = !IsPendingHoldDescriptionEnabled;
                            break;
                        case "card":
                            IsPendingCardDescriptionEnabled = !IsPendingCardDescriptionEnabled;
                            break;
                        default:
                            IsDescriptionEnabled = !IsDescriptionEnabled;
                            break;
                    }
                });
            }
        }

        public IMvxAsyncCommand APYDetailsCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    // Opens the APY disclosure page with no parameter.
                    await NavigationService.Navigate<ViewModels.Perks.PerkAPYDisclosureViewModel>();
                });
            }
        }

        public IList<Perk> Perks
        {
            get => _perks;
            set => SetProperty(ref _perks, value);
        }

        public bool IsDescriptionEnabled
        {
            get => _isDescriptionEnabled;
            set => SetProperty(ref _isDescriptionEnabled, value);
        }

        public bool IsPendingInDescriptionEnabled
        {
            get => _isPendingInDescriptionEnabled;
            set => SetProperty(ref _isPendingInDescriptionEnabled, value);
        }

        public bool IsPendingHoldDescriptionEnabled
        {
            get => _isPendingHoldDescriptionEnabled;
            set => SetProperty(ref _isPendingHoldDescriptionEnabled, value);
        }

        public bool IsPendingCardDescriptionEnabled
        {
            get => _isPendingCardDescriptionEnabled;
            set => SetProperty(ref _isPendingCardDescriptionEnabled, value);
        }

        public string APYDetails
        {
            get => _apyDetails;
            set => SetProperty(ref _apyDetails, value);
        }
        public decimal PostedBalance
        {
            get => _postedBalance;
            set => SetProperty(ref _postedBalance, value);
        }
        /// <summary>
        /// The pending amounts are nullable and copied straight from the summary response, unlike
        /// PostedBalance.
        /// </summary>
        public decimal? PendingCredits
        {
            get => _pendingCredits;
            set => SetProperty(ref _pendingCredits, value);
        }
        public decimal? PendingDebits
        {
            get => _pendingDebits;
            set => SetProperty(ref _pendingDebits, value);
        }
        public decimal? PendingTransferHolds
        {
            get => _pendingTransferHolds;
            set => SetProperty(ref _pendingTransferHolds, value);
        }
    }
}
