/*
 * Builds the congratulations text and primary button for the perks flow. Prepare picks one of two
 * variants depending on whether the model reports the first-time qualifying deposit as completed.
 * The chosen action goes into CallToActionPrimary, which the single primary command invokes, so
 * the button label and its behaviour are chosen together. After navigation and on appearing, the
 * screen removes the dashboard and qualification pages behind it.
 */
using System;
using System.Threading.Tasks;

using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Dashboard;

using MvvmCross.Commands;


namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerksCongratulationsViewModel : BaseViewModel
    {
        #region Private Vars

        private readonly IPerksModel _perksModel;
        private readonly Config _config;
        private string _perksCongratulationsDescription;
        private string _primaryCTAText;
        private string _apyFootnote;

        #endregion

        #region Commands

        private IMvxAsyncCommand _callToActionPrimaryCommand;
        private IMvxAsyncCommand _apyDetailsCommand;

        #endregion

        #region Overrides

        protected override string CaptureId { get => string.Empty; }

        #endregion

        #region Constructor

        public PerksCongratulationsViewModel(IPerksModel perksModel, Config config) : base(null, null, null, null, false)
        {
            _perksModel = perksModel;
            _config = config;
        }

        #endregion

        #region Methods

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Removes the qualification screen from history once this screen is visible, so going
            // back does not return to the saved choice.
            NavigationService.RemovePreviousPage(typeof(PerkQualificationViewModel));

        }
        
        public override void OnNavigated()
        {
            base.OnNavigated();

            // Removes a dashboard page left behind in history.
            NavigationService.RemovePreviousPage(typeof(PerksDashboardViewModel));

        }
        
        public override void Prepare()
        {
            // Uses the model's CurrentPeriodEndDate, formatted as full month name, two-digit day
            // and four-digit year; only the deposit-completed branch uses it.
            var firstDayOfNextMonth = _perksModel.CurrentPeriodEndDate.ToString("MMMM dd, yyyy");

            // With the deposit done, the text takes five arguments, ending with the formatted
            // date, and the button leads to the perks dashboard. Otherwise the courtesy text takes
            // four arguments and the button leads to funding the account.
            if (_perksModel.IsFirstTimeQualifyingDepositCompleted)
            {
                PerksCongratulationsDescription = string.Format(GetText("MakeQualifyingSwipesText"),
                                                                _config.Perks.ActiveAPY.ToString("0.00"),
                                                                _config.Perks.BalanceLimit.ToMoney(2, true),
                                                                _config.Perks.InactiveAPY.ToString("0.00"),
                                                                _config.Perks.TotalQualifyingPurchasesRequired,
                                                                firstDayOfNextMonth);

                PrimaryCTAText = GetText("PerksCongratulationsSeeMyPerksText");
                // A method group is stored, so the primary command calls SeePerks directly.
                CallToActionPrimary = SeePerks;
            }
            else
            {
                PerksCongratulationsDescription = string.Format(GetText("OneTimeCourtesyText"),
                                                               _config.Perks.ActiveAPY.ToString("0.00"),
                                                               _config.Perks.BalanceLimit.ToMoney(2, true),
                                                               _config.Perks.InactiveAPY.ToString("0.00"),
                                                               _config.Perks.TotalQualifyingPurchasesRequired);
                PrimaryCTAText = GetText("PerksCongratulationsFundAccountText");
                CallToActionPrimary = FundAccount;
            }
            // The footnote is identical in both branches and only needs the active APY.
            ApyFootnote = string.Format(GetText("ApyDiscloser"), _config.Perks.ActiveAPY.ToString("0.00"));
        }
        public string PerksCongratulationsDescription
        {
            get => _perksCongratulationsDescription;
            set => SetProperty(ref _perksCongratulationsDescription, value);
        }

        public string PrimaryCTAText
        {
            get => _primaryCTAText;
            set => SetProperty(ref _primaryCTAText, value);
        }
        public string ApyFootnote
        {
            get => _apyFootnote;
            set => SetProperty(ref _apyFootnote, value);
        }

        /// <summary>
        /// If the tabbed root is directly behind this screen, it closes this screen and switches
        /// that root to the Add page. Otherwise it pushes a new root carrying that container and
        /// removes this screen from history.
        /// </summary>
        public async Task FundAccount()
        {
            var container = new AccountContainer { Page = Pages.Add };

            if (NavigationService.IsPreviousPage<RootTabbedViewModel>(out var viewModel))
            {
                await NavigationService.Close();
                // Called only after Close completes, so the container change applies to the root
                // that is now showing.
                viewModel.ChangeContainer(container);
            }
            else
            {
                await NavigationService.Navigate<RootTabbedViewModel, AccountContainer>(container);
                // Removal follows the navigation, so going back from the new root does not reopen
                // this screen.
                NavigationService.RemovePreviousPage(typeof(PerksCongratulationsViewModel));
            }
        }

        public async Task SeePerks()
        {
            await NavigationService.Navigate<PerksDashboardViewModel>();
            // Same push-then-remove order as FundAccount, so this screen does not stay in history
            // behind the dashboard.
            NavigationService.RemovePreviousPage(typeof(PerksCongratulationsViewModel));
        }
 
        #endregion

        #region View Binding Command

        public Func<Task> CallToActionPrimary { get; protected set; }
        /// <summary>
        /// Never assigned in this class; while it is null the command's can-execute falls back to
        /// true.
        /// </summary>
        public Func<object, bool> CallToActionPrimaryCanExecute { get; protected set; }

        public IMvxAsyncCommand CallToActionPrimaryCommand
        {
            get => _callToActionPrimaryCommand ?? (_callToActionPrimaryCommand = new MvxAsyncCommand(async () =>
            {
                // If Prepare has not set an action, pressing the button does nothing.
                if (CallToActionPrimary != null) await CallToActionPrimary();
            }, () => CallToActionPrimaryCanExecute?.Invoke(null) ?? true));
        }

        public IMvxAsyncCommand APYDetailsCommand
        {
            get => _apyDetailsCommand ?? (_apyDetailsCommand = new MvxAsyncCommand(async () =>
            {
                // Navigates on top of this screen without closing it, so going back returns here.
                await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
            }));
        }
       
        #endregion
    }
}
