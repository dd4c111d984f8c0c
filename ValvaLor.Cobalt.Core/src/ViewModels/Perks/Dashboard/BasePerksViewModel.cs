/*
 * Backs a perks dashboard screen. It holds bindable text, status and transaction properties, plus
 * command slots whose actions and enablement predicates subclasses fill in. Initialize uses
 * SetPerkProperties to pick a display routine from the model's DisplayMode, and then LoadPerkState
 * copies qualifying-transaction counters and statuses from the model's interest plan. Each command
 * wraps a replaceable Func<Task> that is read when the command runs, so derived classes only
 * assign handlers such as LinkRENTERA, RegisterPhoneNumberForPerks or AddFunds, which log, show
 * loading indicators, call the model and navigate. The perks model is shared state: registration
 * and AddFunds invalidate its cached profile, and SetQualifiers loads it on demand.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Core;
using ValvaLor.Core.Controls.TabControl;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Loans;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.Perks.Modal;
using ValvaLor.Core.ViewModels.Signup;
using MvvmCross.Commands;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public partial class BasePerksViewModel : BaseViewModel<object>, INotificationEnabled
    {
        protected readonly Config _config;
        /// <summary>
        /// Shows and hides the loading indicator around model calls in the registration, qualifier
        /// and switching-guide helpers.
        /// </summary>
        protected readonly IDialogs _userDialogs;
        protected readonly IPlatformService _platformService;
        /// <summary>
        /// Moved by OpenCheckingAccount before it opens the signup flow.
        /// </summary>
        protected readonly ISignupStateMachine _signupState;
        /// <summary>
        /// Used only by WirelessSwitchingGuide to fetch the guide's content URL.
        /// </summary>
        private readonly ISwitchingGuideModel _switchingGuideModel;
        protected readonly IAccountModel _accountModel;

   

        /// <summary>
        /// Empty identifier passed as the capture id to both error reports in
        /// RegisterPhoneNumberForPerks.
        /// </summary>
        protected override string CaptureId => string.Empty;

        public event NotificationHandler NotificationUpdated;

        /// <summary>
        /// Set once in the constructor and read by every display, status and registration step;
        /// SetPerkProperties dereferences it without a null check, while LoadPerkState tolerates
        /// null.
        /// </summary>
        public IPerksModel Model { get; private set; }

        public BasePerksViewModel(
            IPerksModel perksModel,
            Config config,
            IDialogs userDialogs,
            IPlatformService platformService,
            ISignupStateMachine signupState,
            ISwitchingGuideModel switchingGuideModel,
            IAccountModel accountModel) : base(null, false)
        {
            Model = perksModel;
            _config = config;
            _userDialogs = userDialogs;
            _platformService = platformService;
            _signupState = signupState;
            _switchingGuideModel = switchingGuideModel;
            _accountModel = accountModel;
        }

        /// <summary>
        /// The navigation parameter is ignored; all state comes from the injected model during
        /// Initialize.
        /// </summary>
        public override void Prepare(object parameter)
        {
        }

        public async override Task Initialize()
        {
            await base.Initialize();

            // Display texts and handlers are set from DisplayMode first, and only then are the
            // counters and statuses copied from the interest plan; both steps wait for base
            // initialization to finish.
            await SetPerkProperties();
            LoadPerkState();
        }

        // Properties
        private string _perkTitle;
        public string PerkTitle
        {
            get => _perkTitle;
            protected set => SetProperty(ref _perkTitle, value);
        }

        private string _perkSubTitle;
        public string PerkSubTitle
        {
            get => _perkSubTitle;
            protected set => SetProperty(ref _perkSubTitle, value);
        }

        private string _perkDescription;
        public string PerkDescription
        {
            get => _perkDescription;
            protected set => SetProperty(ref _perkDescription, value);
        }

        private string _perkDescription_A11y_Hint;
        public string PerkDescription_A11y_Hint
        {
            get => _perkDescription_A11y_Hint;
            protected set => SetProperty(ref _perkDescription_A11y_Hint, value);
        }

        private string _perkSubDescription;
        public string PerkSubDescription
        {
            get => _perkSubDescription;
            protected set => SetProperty(ref _perkSubDescription, value);
        }

        private string _perkFooter;
        public string PerkFooter
        {
            get => _perkFooter;
            protected set => SetProperty(ref _perkFooter, value);
        }

        private string _perkFootnote;
        public string PerkFootnote
        {
            get => _perkFootnote;
            protected set => SetProperty(ref _perkFootnote, value);
        }

        private string _perkFootnote_A11y_Hint;
        public string PerkFootnote_A11y_Hint
        {
            get => _perkFootnote_A11y_Hint;
            protected set => SetProperty(ref _perkFootnote_A11y_Hint, value);
        }

        private string _additionalPerksText;
        public string AdditionalPerksText
        {
            get => _additionalPerksText;
            protected set => SetProperty(ref _additionalPerksText, value);
        }

        private string _additionalPerks_A11y_Hint;
        public string AdditionalPerks_A11y_Hint
        {
            get => _additionalPerks_A11y_Hint;
            protected set => SetProperty(ref _additionalPerks_A11y_Hint, value);
        }

        private string _notYetRegisteredText;
        public string NotYetRegisteredText
        {
            get => _notYetRegisteredText;
            protected set => SetProperty(ref _notYetRegisteredText, value);
        }

        private string _statusText;
        public string StatusText
        {
            get => _statusText;
            protected set => SetProperty(ref _statusText, value);
        }

        private string _transactionHeaderText;
        public string TransactionHeaderText
        {
            get => _transactionHeaderText;
            protected set => SetProperty(ref _transactionHeaderText, value);
        }

        private string _transactionFooterText;
        public string TransactionFooterText
        {
            get => _transactionFooterText;
            protected set => SetProperty(ref _transactionFooterText, value);
        }

        private Qualifier _selectedQualifier;
        public Qualifier SelectedQualifier
        {
            get => _selectedQualifier;
            set
            {
                SetProperty(ref _selectedQualifier, value);
                // CallToActionPrimaryText is virtual, so an override may derive the button text
                // from the selection; raising its change keeps a bound label in step with each new
                // selection, including the first one made by SetQualifiers.
                RaisePropertyChanged(nameof(CallToActionPrimaryText));
            }
        }

        private bool _requireUpdate;
        public bool RequireUpdate
        {
            get => _requireUpdate;
            set => SetProperty(ref _requireUpdate, value);
        }

        private IList<Qualifier> _qualifiers;
        public IList<Qualifier> Qualifiers
        {
            get => _qualifiers;
            set => SetProperty(ref _qualifiers, value);
        }

        private IList<Point> _points;
        public IList<Point> Points
        {
            get => _points;
            set => SetProperty(ref _points, value);
        }

        private int _totalSwipes;
        public int TotalSwipes
        {
            get => _totalSwipes;
            set => SetProperty(ref _totalSwipes, value);
        }

        private bool _showPerksTransactions;
        public bool ShowPerksTransactions
        {
            get => _showPerksTransactions;
            set => SetProperty(ref _showPerksTransactions, value);
        }

        private List<GroupedTransactions> _transactionList;
        public List<GroupedTransactions> TransactionList
        {
            get => _transactionList;
            set => SetProperty(ref _transactionList, value);
        }

        private bool _isTransactionListExpanded;
        public bool IsTransactionListExpanded
        {
            get => _isTransactionListExpanded;
            set => SetProperty(ref _isTransactionListExpanded, value);
        }

        /// <summary>
        /// Nullable so it stays null until LoadPerkState finds an interest plan and assigns the
        /// model's status.
        /// </summary>
        private APYPerkStatus? _currentApyPerkStatus;
        public APYPerkStatus? CurrentAPYPerkStatus
        {
            get => _currentApyPerkStatus;
            set => SetProperty(ref _currentApyPerkStatus, value);
        }

        private PerkQualifierStatus _currentPerkQualifierStatus;
        public PerkQualifierStatus CurrentPerkQualifierStatus
        {
            get => _currentPerkQualifierStatus;
            set => SetProperty(ref _currentPerkQualifierStatus, value);
        }

        /// <summary>
        /// Copied by LoadPerkState from the plan's CurrentQualifyingCardTransactions; keeps its
        /// previous value, zero on first load, when there is no plan.
        /// </summary>
        private int _qualifyingSwipes;
        public int QualifyingSwipes
        {
            get => _qualifyingSwipes;
            set => SetProperty(ref _qualifyingSwipes, value);
        }

        private int _qualifyingCardTransactionsRemaining;
        public int QualifyingCardTransactionsRemaining
        {
            get => _qualifyingCardTransactionsRemaining;
            set => SetProperty(ref _qualifyingCardTransactionsRemaining, value);
        }

        /// <summary>
        /// Stays at default(DateTime) when there is no interest plan, because LoadPerkState returns
        /// before assigning it.
        /// </summary>
        private DateTime _currentPeriodEndDate;
        public DateTime CurrentPeriodEndDate
        {
            get => _currentPeriodEndDate;
            set => SetProperty(ref _currentPeriodEndDate, value);
        }

        private bool _isPerksQualifierShown;
        public bool IsPerksQualifierShown
        {
            get => _isPerksQualifierShown;
            set => SetProperty(ref _isPerksQualifierShown, value);
        }

        private Xamarin.Forms.TextAlignment _perkDescriptionLabelAlignment;
        public Xamarin.Forms.TextAlignment PerkDescriptionLabelAlignment
        {
            get => _perkDescriptionLabelAlignment;
            set => SetProperty(ref _perkDescriptionLabelAlignment, value);
        }

        // Command properties
        private static Func<bool> ToCanExecute(Func<object, bool> canExecute) => canExecute == null ? null : () => canExecute(null);

        /// <summary>
        /// Handler slot that subclasses assign; the command below reads it each time it executes,
        /// so reassigning it after binding takes effect, and a null slot makes execution do
        /// nothing.
        /// </summary>
        public Func<Task> CallToActionPrimary { get; protected set; }

        /// <summary>
        /// Adapted by ToCanExecute, which calls it with a null argument. It is captured once, when
        /// CallToActionPrimaryCommand is first read, so it must be assigned before the view binds
        /// that command. A null predicate leaves the command always executable.
        /// </summary>
        public Func<object, bool> CallToActionPrimaryCanExecute { get; protected set; }

        private MvvmCross.Commands.IMvxAsyncCommand _callToActionPrimaryCommand;
        /// <summary>
        /// Built on first read and cached, so every binding shares one instance and the predicate
        /// captured at that moment.
        /// </summary>
        public MvvmCross.Commands.IMvxAsyncCommand CallToActionPrimaryCommand
        {
            get => _callToActionPrimaryCommand ?? (_callToActionPrimaryCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                if (CallToActionPrimary != null) await CallToActionPrimary?.Invoke();
            }, ToCanExecute(CallToActionPrimaryCanExecute)));
        }

        private string _callToActionPrimaryText;
        /// <summary>
        /// Virtual so a derived screen can compute the text, for example from SelectedQualifier;
        /// the setter stays protected.
        /// </summary>
        public virtual string CallToActionPrimaryText
        {
            get => _callToActionPrimaryText;
            protected set => SetProperty(ref _callToActionPrimaryText, value);
        }

        private string _callToActionPrimary_A11y_Hint;
        public string CallToActionPrimary_A11y_Hint
        {
            get => _callToActionPrimary_A11y_Hint;
            set => SetProperty(ref _callToActionPrimary_A11y_Hint, value);
        }

        private bool _disableRegisterButton;
        public bool DisableRegisterButton
        {
            get => _disableRegisterButton;
            set => SetProperty(ref _disableRegisterButton, value);
        }

        public Func<Task> CallToActionSecondary { get; protected set; }

        public Func<object, bool> CallToActionSecondaryCanExecute { get; protected set; }

        private MvvmCross.Commands.IMvxAsyncCommand _callToActionSecondaryCommand;
        public MvvmCross.Commands.IMvxAsyncCommand CallToActionSecondaryCommand
        {
            get => _callToActionSecondaryCommand ?? (_callToActionSecondaryCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                if (CallToActionSecondary != null) await CallToActionSecondary?.Invoke();
            }, ToCanExecute(CallToActionSecondaryCanExecute)));
        }

        private string _callToActionSecondaryText;
        public string CallToActionSecondaryText
        {
            get => _callToActionSecondaryText;
            protected set => SetProperty(ref _callToActionSecondaryText, value);
        }

        private string _callToActionSecondary_A11y_Hint;
        public string CallToActionSecondary_A11y_Hint
        {
            get => _callToActionSecondary_A11y_Hint;
            set => SetProperty(ref _callToActionSecondary_A11y_Hint, value);
        }

        public Func<Task> CallToActionTertiary { get; protected set; }

        public Func<object, bool> CallToActionTertiaryCanExecute { get; protected set; }

        public MvvmCross.Commands.IMvxAsyncCommand CallToActionTertiaryCommand => new MvvmCross.Commands.MvxAsyncCommand(async () =>
        {
            if (CallToActionTertiary != null) await CallToActionTertiary?.Invoke();
        }, ToCanExecute(CallToActionTertiaryCanExecute));

        private string _callToActionTertiaryText;
        public string CallToActionTertiaryText
        {
            get => _callToActionTertiaryText;
            protected set => SetProperty(ref _callToActionTertiaryText, value);
        }

        private string _callToActionTertiary_A11y_Hint;
        public string CallToActionTertiary_A11y_Hint
        {
            get => _callToActionTertiary_A11y_Hint;
            protected set => SetProperty(ref _callToActionTertiary_A11y_Hint, value);
        }

        public Func<Task> CallToActionLink { get; protected set; }

        public Func<object, bool> CallToActionLinkCanExecute { get; protected set; }

        private MvvmCross.Commands.IMvxAsyncCommand _callToActionLinkCommand;
        public MvvmCross.Commands.IMvxAsyncCommand CallToActionLinkCommand
        {
            // Same pattern as the primary command: the action is looked up at run time and the
            // predicate is fixed at first read. FootnoteLinkCommand and AdditionalPerksCommand
            // follow it too.
            get => _callToActionLinkCommand ?? (_callToActionLinkCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                if (CallToActionLink != null) await CallToActionLink?.Invoke();
            }, ToCanExecute(CallToActionLinkCanExecute)));
        }

        private string _callToActionLinkText;
        public string CallToActionLinkText
        {
            get => _callToActionLinkText;
            protected set => SetProperty(ref _callToActionLinkText, value);
        }

        public Func<Task> FootnoteLink { get; protected set; }

        public Func<object, bool> FootnoteLinkCanExecute { get; protected set; }

        private MvvmCross.Commands.IMvxAsyncCommand _footnoteLinkCommand;
        public MvvmCross.Commands.IMvxAsyncCommand FootnoteLinkCommand
        {
            get => _footnoteLinkCommand ?? (_footnoteLinkCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                if (FootnoteLink != null) await FootnoteLink?.Invoke();
            }, ToCanExecute(FootnoteLinkCanExecute)));
        }

        public Func<Task> AdditionalPerksLink { get; protected set; }

        public Func<object, bool> AdditionalPerksLinkCanExecute { get; protected set; }

        private MvvmCross.Commands.IMvxAsyncCommand _additionalPerksCommand;
        public MvvmCross.Commands.IMvxAsyncCommand AdditionalPerksCommand
        {
            get => _additionalPerksCommand ?? (_additionalPerksCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                if (AdditionalPerksLink != null) await AdditionalPerksLink?.Invoke();
            }, ToCanExecute(AdditionalPerksLinkCanExecute)));
        }

        /// <summary>
        /// Clears titles, texts, the primary, secondary and link handlers with their predicates,
        /// the footnote handler and the points, so the next per-mode routine starts blank. Commands
        /// already built keep the predicates they captured. Tertiary, additional-perks,
        /// accessibility-hint, qualifier and transaction properties are left untouched.
        /// </summary>
        public virtual void ResetPerks()
        {
            // Reset everything...
            PerkTitle = null;
            PerkSubTitle = null;
            NotYetRegisteredText = null;
            CallToActionPrimaryText = null;
            CallToActionPrimary = null;
            CallToActionPrimaryCanExecute = null;
            CallToActionSecondaryText = null;
            CallToActionSecondary = null;
            CallToActionSecondaryCanExecute = null;
            CallToActionLinkText = null;
            CallToActionLink = null;
            CallToActionLinkCanExecute = null;
            PerkFootnote = null;
            PerkFooter = null;
            StatusText = null;
            PerkSubDescription = null;
            PerkDescription = null;
            FootnoteLink = null;
            FootnoteLinkCanExecute = null;
            Points = null;
        }

        protected virtual void LoadPerkState()
        {
            var model = Model?.PerkItemInterestPlan;
            // Returns before assigning anything when the model or its interest plan is null, so
            // every status and counter keeps its current value.
            if (model == null)
            {
                return;
            }

            // Both statuses come from model methods, while the two counters are read straight from
            // the plan.
            CurrentPerkQualifierStatus = Model.GetPerkQualifierStatus();
            QualifyingSwipes = model.CurrentQualifyingCardTransactions;
            QualifyingCardTransactionsRemaining = model.QualifyingCardTransactionsRemaining;
            CurrentPeriodEndDate = Model.CurrentPeriodEndDate;
            CurrentAPYPerkStatus = Model.GetAPYPerkStatus();
        }

        protected virtual async Task SetPerkProperties()
        {
            // Dispatches to exactly one per-mode hook. Both PerkDisplayMode.Default and any value
            // not listed fall through to SetPerksDefault, so an unknown mode still shows the base
            // title and subtitle.
            switch (Model.DisplayMode)
            {
                case PerkDisplayMode.UnregisteredLinkRenteRa: await SetPerksUnregisteredLinkRenteRa(); break;
                case PerkDisplayMode.UnregisteredRegister: await SetPerksUnregisteredRegister(); break;
                case PerkDisplayMode.UnregisteredSignUpDdaOnly: await SetPerksUnregisteredSignUpDdaOnly(); break;
                case PerkDisplayMode.UnregisteredUpgradeDdaOnly: await SetPerksUnregisteredUpgradeDdaOnly(); break;
                case PerkDisplayMode.CompleteTheSwitchOpen: await SetPerksCompleteTheSwitchOpen(); break;
                case PerkDisplayMode.CompleteTheSwitchClosed: await SetPerksCompleteTheSwitchClosed(); break;
                case PerkDisplayMode.ReOpenDda: await SetPerksReOpenDda(); break;
                case PerkDisplayMode.Registered: await SetPerksRegistered(); break;
                case PerkDisplayMode.Prepaid: await SetPerksPrepaid(); break;
                case PerkDisplayMode.Default: await SetPerksDefault(); break;
                default: await SetPerksDefault(); break;
            }
        }

        protected virtual Task SetPerksDefault() //default
        {
            // Texts are looked up under the BasePerksViewModel key rather than the runtime type's
            // name, so subclasses inherit these strings unless they override the hook.
            PerkTitle = this.GetText(nameof(BasePerksViewModel), "Title");
            PerkSubTitle = this.GetText(nameof(BasePerksViewModel), "Subtitle");
            return Task.CompletedTask;
        }

        /// <summary>
        /// This hook and the ones below complete at once and change no property; a mode shows
        /// nothing of its own unless a subclass overrides its hook.
        /// </summary>
        protected virtual Task SetPerksUnregisteredLinkRenteRa() => Task.CompletedTask;

        protected virtual Task SetPerksUnregisteredRegister() => Task.CompletedTask;

        protected virtual Task SetPerksUnregisteredSignUpDdaOnly() => Task.CompletedTask;

        protected virtual Task SetPerksUnregisteredUpgradeDdaOnly() => Task.CompletedTask;

        protected virtual Task SetPerksCompleteTheSwitchOpen() => Task.CompletedTask;

        protected virtual Task SetPerksCompleteTheSwitchClosed() => Task.CompletedTask;

        protected virtual Task SetPerksReOpenDda() => Task.CompletedTask;

        protected virtual Task SetPerksRegistered() => Task.CompletedTask;

        protected virtual Task SetPerksPrepaid() => Task.CompletedTask;

        /// <summary>
        /// This and the helpers below match the Func&lt;Task&gt; shape of the CallToAction slots,
        /// so a subclass can assign them directly; each one logs its command name before
        /// navigating.
        /// </summary>
        protected async Task LinkRENTERA()
        {
            LogCommand("perks.linktmoid");
            await NavigationService.Navigate<PerksLineLinkPromptViewModel>();
        }

        protected async Task LinkMSISDN()
        {
            LogCommand("perks.linkmsisdn");
            await NavigationService.Navigate<SprintWirelessNumberViewModel>();
        }

        protected async Task RegisterDifferentPhoneNumber()
        {
            LogCommand("perks.registerdifferentphonenumber");
            await NavigationService.Navigate<PerkWirelessNumberViewModel>();
        }

        protected async Task RegisterPhoneNumberForPerks()
        {
            LogCommand("perks.registerphonenumberforperks");
            // The indicator is hidden in the finally block, so it clears whether the request
            // succeeds, returns an error status or throws.
            _userDialogs.ShowLoading();
            try
            {
                // A missing selection, or one with a null or empty value, reports a generic error
                // without calling the model.
                if (string.IsNullOrEmpty(SelectedQualifier?.Value))
                {
                    await _logService.ShowError(this, CaptureId, string.Empty, ErrorType.Generic203, "Shared", "GenericAPIError");
                }
                else
                {
                    var response = await Model.SetQualifier(new PersonPerkQualifierRequest { Qualifier = SelectedQualifier.Value });
                    // A null response gives a null code, which is not equal to OK, so it takes the
                    // error branch and passes the null response to the error report.
                    var responseCode = response?.StatusCode;

                    if (responseCode == System.Net.HttpStatusCode.OK)
                    {
                        // The cached profile is invalidated and the perks model reloaded only
                        // after navigation to the congratulations page completes.
                        await NavigationService.Navigate<PerksCongratulationsViewModel>();
                        await Model.InvalidateCachedProfile();
                        await Model.LoadPerksModel();
                    }
                    else
                    {
                        await _logService.ShowError(this, CaptureId, response, ErrorType.Generic33Undisabled, "Shared", "GenericAPIError");
                    }
                }
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        }

        protected async Task SignUpDRANONOWireless()
        {
            LogCommand("perks.signuptmowireless");
            await NavigationService.Navigate<PerkOpenWirelessAccountViewModel>();
        }

        protected async Task UpgradePlan()
        {
            LogCommand("perks.upgradeplan");
            await NavigationService.Navigate<PerkUpgradePlanViewModel>();
        }

        protected async Task WirelessSwitchingGuide()
        {
            LogCommand("nav.switchingGuide");

            // Get the content url
            string contentUrl;
            // The loading indicator is disposed when the URL fetch finishes or throws, before
            // navigation starts; the URL is then passed to SwitchingGuideViewModel as its
            // parameter.
            using (_userDialogs.Loading())
            {
                contentUrl = await _switchingGuideModel.GetContentUrl();
            }

            await NavigationService.Navigate<SwitchingGuideViewModel, string>(contentUrl);
        }

        protected async Task OpenCheckingAccount()
        {
            LogCommand("perks.opencheckingaccount");

            // Fires the trigger before navigating, so SignupViewModel starts with the state
            // machine already moved by DownloadApp.
            _signupState.Trigger(SignupTrigger.DownloadApp, caller: "OpenCheckingAccount");

            await NavigationService.Navigate<SignupViewModel>();
        }

        protected async Task AddFunds()
        {
            LogCommand("perks.addMoney");
            // The container asks the root tabs to show the Transactions page.
            var container = new AccountContainer { Page = Pages.Transactions };
            // The cached profile is invalidated before either navigation path runs.
            await Model.InvalidateCachedProfile();

            // If the page beneath this one is the root tab view, this page is closed and that
            // existing instance is switched to the container. Otherwise a new root tab view is
            // opened with the container as its parameter. Closing comes first so the switch
            // happens on the visible page.
            if (NavigationService.IsPreviousPage(out RootTabbedViewModel viewModel))
            {
                await NavigationService.Close();
                viewModel.ChangeContainer(container);
            }
            else
            {
                await NavigationService.Navigate<RootTabbedViewModel, AccountContainer>(container);
            }
        }

        private IMvxCommand _expandTransactionListCommand;
        public IMvxCommand ExpandTransactionListCommand
        {
            get => _expandTransactionListCommand ?? (_expandTransactionListCommand = new MvvmCross.Commands.MvxCommand(() =>
            {
                // Each run flips the expansion flag; the command has no predicate, so it can
                // always execute.
                IsTransactionListExpanded = !IsTransactionListExpanded;
            }));
        }

        protected async Task SetQualifiers()
        {
            try
            {
                // Loads the model only when perks or qualification data is missing, and shows the
                // indicator just for that load.
                if (!Model.IsPerksLoaded || !Model.IsPerksQualificationLoaded)
                {
                    _userDialogs.ShowLoading();
                    await Model.LoadPerksModel();
                }
            }
            finally
            {
                // HideLoading runs in every case, including when no load was started or the load
                // threw.
                _userDialogs.HideLoading();
            }

            Qualifiers = Model.Qualifiers;
            // Defaults the selection to the first qualifier, or to null for an empty list; the
            // setter also refreshes CallToActionPrimaryText.
            SelectedQualifier = Qualifiers.FirstOrDefault();
        }

        #region Transaction Helpers
        /// <summary>
        /// Returns an empty list for null or empty input; otherwise it returns one group per
        /// calendar day.
        /// </summary>
        protected List<GroupedTransactions> CreateTransactionList(List<PerkQualifyingTransaction> qualifyingTransactions)
        {
            var transactionList = new List<GroupedTransactions>();

            if (qualifyingTransactions != null && qualifyingTransactions.Count > 0)
            {
                var dateSelect = DateTime.ParseExact(DateTime.UtcNow.ToString("yyyy-MM") + "-01", "yyyy-MM-dd", null);
                DateTime.SpecifyKind(dateSelect, DateTimeKind.Utc);

                // Create the transaction list
                foreach (var group in qualifyingTransactions.Where(x => x != null).Take(10).OrderByDescending(x => x.StatusDate).GroupBy(x => DateTime.Parse(x.StatusDate.ToString("yyyy-MM-dd"))))
                {
                    // Nulls are dropped, the first ten remaining entries in input order are kept,
                    // and those are sorted newest first. They are grouped by a key parsed from the
                    // yyyy-MM-dd text of StatusDate, which removes the time of day, so entries at
                    // 09:15 and 17:40 on the same day share one group. GroupBy keeps
                    // first-appearance order, so the newest day comes first.
                    var transactions = new GroupedTransactions(group.Key);
                    // Each row keeps only the description and the amount, in the sorted order
                    // within its day.
                    transactions.AddRange(group.Select(x => new DisplayTransaction(x.Description, x.Amount)));
                    transactionList.Add(transactions);
                }
            }
            return transactionList;
        }

        /// <summary>
        /// A list of rows that also carries its day, so each group can be bound as one section with
        /// its date.
        /// </summary>
        public class GroupedTransactions : List<DisplayTransaction>
        {
            /// <summary>
            /// Date is the group key, the midnight value of that day.
            /// </summary>
            public GroupedTransactions(DateTime date) => Date = date;
            public DateTime Date { get; }
        }

        /// <summary>
        /// Immutable row: the name and amount are set once in the constructor.
        /// </summary>
        public class DisplayTransaction
        {
            public DisplayTransaction(string name, decimal value)
            {
                Name = name;
                Value = value;
            }
            public string Name { get; }
            public decimal Value { get; }
        }
        #endregion
    }
}
