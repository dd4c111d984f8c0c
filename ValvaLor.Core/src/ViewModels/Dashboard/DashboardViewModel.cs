/*
 * Runs the home dashboard. The first initialization loads accounts, perks, the CUI notification,
 * the person's name and savings offers in parallel. Failed loads are retried through a retry
 * dialog, and declining it logs the user out. The results become display lists of accounts,
 * invites and promotion tiles, and at most one automatic prompt may follow. Later tab appearances
 * refresh accounts, offers and, when flagged, the CUI question without blocking the tab. Because
 * the steps share fields such as User, CUINotification and Accounts, the greeting and promotion
 * tiles wait until the CUI notification is known. Commands navigate elsewhere, and a PIN reset
 * flow collects a new PIN in two steps and sends it for the card chosen by GetCards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Dashboard;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Services;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Perks.Modal;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Core.ViewModels.SharedAccounts;
using ValvaLor.Core.ViewModels.Support;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Shared.Contracts.Data;
using JetBrains.Annotations;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class DashboardViewModel : RootTabBaseViewModel, IClickSwitchMixin
    {
        private readonly WorkFlowHelper _workflowHelper;
        private readonly IAccountModel _accountModel;
        private readonly IUserModel _userService;
        private readonly IDialogs _userDialogs;
        private readonly IPerksModel _perksModel;
        private readonly ValvaLor.Core.Interfaces.Services.IPermissions _permission;
        private readonly IPlatformService _platformService;
        private readonly ValvaLor.Core.Models.Dashboard.EarlyLifeEngagementModel _earlyLifeEngagementModel;
        private readonly ILocationExplanationViewModelService _locationExplanationViewModelService;
        private readonly ILoginStateMachine _loginState;
        private readonly List<Notification> _viewedNotifications = new List<Notification>();
        private readonly Config _config;
        private readonly Core.Settings _settings;
        private readonly IApptentiveService _apptentiveService;
        private readonly IPushNotificationService _pushService;
        private readonly IDeepLinkNavigationService _deepLinkNavService;
        private readonly IClickSwitchModel _clickSwitchService;
        private readonly IOfferModel _offerModel;
        /// <summary>
        /// Holds the new PIN between ResetDebitCardPin, which fills it, and UpdatePin, which sends
        /// it; the same instance is reused on every reset.
        /// </summary>
        private ChangePinRequest changePin = new ChangePinRequest();
        private readonly ICardModel _cardService;
        /// <summary>
        /// cardId, card and virtualCard are written only by GetCards; UpdatePin sends the PIN
        /// change for cardId, so GetCards must run first.
        /// </summary>
        private long cardId;
        private Card card;
        private Card virtualCard;
        /// <summary>
        /// Set when a modal CUI overlay is opened and cleared at the start of LoadCUIQuestion, so
        /// the next TabAppeared reloads the question once.
        /// </summary>
        private bool _reloadCUI;
        /// <summary>
        /// ViewAppearing compares _dashboardPageViewedCounter against this value; InitializeData is
        /// the only place that increments the counter.
        /// </summary>
        private const int NUMBER_OF_DASHBOARD_VIEWS = 2;
        /// <summary>
        /// Becomes true only after InitializeData has loaded both accounts and perks without giving
        /// up; CUIActionsCommand and ShowAccountDetailsCommand do nothing until then.
        /// </summary>
        private bool _isLoaded = false;
 
        /// <summary>
        /// Passed as the capture id to the error-logging calls in this view model.
        /// </summary>
        [CanBeNull]
        protected override string CaptureId => string.Empty;

        public bool IsLoaded
        {
            get => _isLoaded;
            set => SetProperty(ref _isLoaded, value);
        }
        
        private string _depositAccountsLabelText;

        public string DepositAccountsLabelText
        {
            get => _depositAccountsLabelText;
            set => SetProperty(ref _depositAccountsLabelText, value);
        }
        
        private string _welcomeMessage;
        public string WelcomeMessage 
        { 
            get => _welcomeMessage; 
            set => SetProperty(ref _welcomeMessage, value);
        }

        /// <summary>
        /// Every service the dashboard reads comes through the container.
        /// </summary>
        public DashboardViewModel(IAccountModel accountModel, IUserModel userService, IDialogs userDialogs, IPerksModel perksModel,
            ValvaLor.Core.Interfaces.Services.IPermissions permission, IPlatformService platformService,
            ValvaLor.Core.Models.Dashboard.EarlyLifeEngagementModel earlyLifeEngagementModel,
            ILocationExplanationViewModelService locationExplanationViewModelService, ILoginStateMachine loginState,
            Config config, Core.Settings settings, IApptentiveService apptentiveService, IPushNotificationService pushService,
            IDeepLinkNavigationService deepLinkNavService, IClickSwitchModel clickSwitchService, IOfferModel offerModel, ICardModel cardService)
        {
            _workflowHelper = new WorkFlowHelper();
            _accountModel = accountModel;
            _userService = userService;
            _userDialogs = userDialogs;
            _perksModel = perksModel;
            _permission = permission;
            _platformService = platformService;
            _earlyLifeEngagementModel = earlyLifeEngagementModel;
            _locationExplanationViewModelService = locationExplanationViewModelService;
            _loginState = loginState;
            _config = config;
            _settings = settings;
            _apptentiveService = apptentiveService;
            _pushService = pushService;
            _deepLinkNavService = deepLinkNavService;
            _clickSwitchService = clickSwitchService;
            _offerModel = offerModel;
            _cardService = cardService;
        }

        public Config Config => _config;

        /// <summary>
        /// Fills the localized format with the active APY to two decimals, so an APY of 1.5 shows
        /// as "1.50"; the next three labels use the same formatting.
        /// </summary>
        public string RegisterForPerksLabel => 
            string.Format(GetText("RegisterForPerksLabel"), _config.Perks.ActiveAPY.ToString("0.00"));

        public string DepositFundsLabel => 
            string.Format(GetText("DepositFundsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));

        public string APYUnlockedLabel =>
            string.Format(GetText("APYUnlockedLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
        
        /// <summary>
        /// Supplies two format arguments: the number of qualifying purchases required and the APY
        /// to two decimals.
        /// </summary>
        public string FirstDepositLabel =>
            string.Format(GetText("FirstDepositLabel"),
                _config.Perks.TotalQualifyingPurchasesRequired,
                _config.Perks.ActiveAPY.ToString("0.00"));
        
        private string _apyDetailsLabel;
        /// <summary>
        /// The getter always reads the localized text, so only the RaisePropertyChanged in
        /// LoadPerkModel makes the view fetch it again after perks load.
        /// </summary>
        public string APYDetailsLabel
        {
            get => GetText("APYDetailsLabel");
            set => SetProperty(ref _apyDetailsLabel, value);
        }
        
        private string _startEarningLabel;
        public string StartEarningLabel
        {
            get => _startEarningLabel;
            set => SetProperty(ref _startEarningLabel, value);
        }
        
        private string _endEarningLabel;
        public string EndEarningLabel
        {
            get => _endEarningLabel;
            set => SetProperty(ref _endEarningLabel, value);
        }
        
        private string _qualifyingPurchasesDateLabel;
        public string QualifyingPurchasesDateLabel
        {
            get => _qualifyingPurchasesDateLabel;
            set => SetProperty(ref _qualifyingPurchasesDateLabel, value);
        }
        
        private int _activePoints;
        public int ActivePoints
        {
            get => _activePoints;
            set => SetProperty(ref _activePoints, value);
        }
        
        private string _cuiQuestion;
        public string CUIQuestion
        {
            get => _cuiQuestion;
            set => SetProperty(ref _cuiQuestion, value);
        }

        private IList<DisplayAccount> _accounts;

        /// <summary>
        /// Replaced only when UpdateCheckingAccountList finds a real difference; every replacement
        /// also recomputes DepositAccountsLabelText through OnPropertyChanged.
        /// </summary>
        public IList<DisplayAccount> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        // Added this here, as jank as it is, instead of inside the UI component, to maintain testability.
        public List<DisplayAccount> SkeletonAccounts =>
            new List<DisplayAccount>
            {
                new DisplayAccount(
                    new Account { InterestDetails = "_" }
                    , GetText
                    , nameof(DashboardViewModel)
                    , null
                    , null
                    , null
                )
            };
        
        /// <summary>
        /// Filled by LoadPersonName or LoadOffers, whichever runs first; LoadOffers fetches the
        /// person only when this is still null.
        /// </summary>
        private PersonResponse User { get; set; }

        /// <summary>
        /// Set only when LoadOffers finds an offer that is not dismissed; it is not cleared when a
        /// later load hides the promo, and DismissSavingsPromo uses it.
        /// </summary>
        public Offer SavingsOffer { get; set; }

        private Notification _cuiNotification;

        public Notification CUINotification
        {
            get => _cuiNotification;
            set => SetProperty(ref _cuiNotification, value);
        }

        private bool _hasPromotions;
        
        public bool HasPromotions
        {
            get => _hasPromotions;
            set => SetProperty(ref _hasPromotions, value);
        }

        private bool _hasCuiQuestion;
        public bool HasCuiQuestion
        {
            get => _hasCuiQuestion;
            set => SetProperty(ref _hasCuiQuestion, value);
        }
        
        private bool _showSavingsPromo;
        
        public bool ShowSavingsPromo
        {
            get => _showSavingsPromo;
            set => SetProperty(ref _showSavingsPromo, value);
        }

        /// <summary>
        /// Exposes DismissSavingsPromo as a delegate so a view can call it without depending on
        /// this class.
        /// </summary>
        public Func<Task> DismissSavingsPromoFunc => DismissSavingsPromo;

        private bool _isOneDDAAccountActive;
        
        public bool IsOneDDAAccountActive
        {
            get => _isOneDDAAccountActive;
            set => SetProperty(ref _isOneDDAAccountActive, value);
        }
        
        private IList<PromotionModel> _promotions;
        public IList<PromotionModel> Promotions
        {
            get => _promotions;
            set => SetProperty(ref _promotions, value);
        }
        
        /// <summary>
        /// Null until Initialize runs; TabAppeared and ViewAppeared use its completion to tell
        /// whether the first load has finished.
        /// </summary>
        public Task IsLoadedTask { get; private set; }

        /// <summary>
        /// Completed by the first LoadPerkState that runs on the main thread; later calls use
        /// TrySetResult and have no effect, and nothing here faults or cancels it.
        /// </summary>
        public readonly TaskCompletionSource<bool> PerksLoadedTask = new TaskCompletionSource<bool>();
        
        /// <summary>
        /// Computed from CUINotification, so it raises no change notification of its own;
        /// LoadCUIQuestion raises it after assigning the notification.
        /// </summary>
        public bool HasCuiAction
        {
            get
            {
                var option = CUINotification?.Options?.FirstOrDefault();

                // Only the first option counts: a missing option, a Dismiss option or a Postpone
                // option all mean the header offers no action.
                return option != null && (option.Type != (int)NotificationOptionType.Dismiss &&
                                          option.Type != (int)NotificationOptionType.Postpone);
            }
        }

        private bool _displayEarlyDirectDepositShortcut;
        
        public bool DisplayEarlyDirectDepositShortcut
        {
            get => _displayEarlyDirectDepositShortcut;
            set => SetProperty(ref _displayEarlyDirectDepositShortcut, value);
        }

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
        
        /// <summary>
        /// Incremented once at the end of InitializeData, and only when that load neither throws
        /// nor returns early.
        /// </summary>
        private int _dashboardPageViewedCounter = 0;
        /// <summary>
        /// Cleared on the first ViewAppeared, so the tab bar check there can apply at most once.
        /// </summary>
        private bool _disableTabsOnStart = false;
        private IList<AccountInvite> _accountInvites;
        /// <summary>
        /// Guards _isLoadingAccounts, which LockAccountLoad sets and UnlockAccountLoad clears
        /// around each LoadAccounts.
        /// </summary>
        private readonly object _lock = new object();
        private bool _isLoadingAccounts;

        /// <summary>
        /// A null perks model gives false, because a null Reason matches neither of the two
        /// ineligible reasons; LoadPerkModel raises this after every perks load.
        /// </summary>
        public bool PlanNotEligible => ((_perksModel?.Reason == EligibilityReason.ProductTypeIncorrect) || (_perksModel?.Reason == EligibilityReason.BankInstitutionIdIncorrect));

        /// <summary>
        /// The data load is started on the thread pool and not awaited, so initialization returns
        /// at once; IsLoadedTask keeps the load so later callbacks can check whether it has
        /// completed.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            IsLoadedTask = ErrorMessageHandler.HandleException(Task.Run(InitializeData));
            LogCommand("nav.home", null, FunctionalLoggingEventType.loaded);
        }

        /// <summary>
        /// Runs on every appearance, but the Apptentive event fires only while the view counter
        /// equals NUMBER_OF_DASHBOARD_VIEWS.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // Check to see if we are at 2 Dashboard views, and invoke the Apptentive event then
            if (_dashboardPageViewedCounter == NUMBER_OF_DASHBOARD_VIEWS)
            {
                _apptentiveService.Engage("dashboard_views_threshold_reached");
            }
        }

        /// <summary>
        /// Disables the tab bar only when the start flag is set and the first load is still
        /// running; InitializeData turns the tab bar back on in its finally block.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            
            //Only while the account is still loading, disable the tab bar
            if (_disableTabsOnStart && IsLoadedTask?.IsCompleted == false)
            {
                NavigationService.SetTabbarEnabled(false);
            }

            _disableTabsOnStart = false;
        }

        public override Task TabAppeared()
        {
            // Refreshes only after the first load has finished. The refresh is not awaited, so the
            // tab appears without waiting for it. An account load that throws ends the refresh, and
            // its exception, like one from the rest of the refresh, reaches HandleException.
            if (IsLoadedTask?.IsCompleted ?? false)
                ErrorMessageHandler.HandleException(Task.Run(LoadAccounts)
                    .ContinueWith(async t =>
                    {
                        await t;

                        // Without an existing response this check fetches the accounts again, so a
                        // failure that has just been retried is fetched once more before the
                        // refresh gives up.
                        if (await DidAccountsFailToLoad(_filter))
                            await RetryAccountListRetrieval();

                        if (await DidAccountsFailToLoad(_filter))
                        {
                            // Clears the busy state and skips offers and the CUI question when the
                            // accounts are still unavailable after the retry.
                            IsBusy = false;
                            return;
                        }

                        await LoadOffers();

                        // True only after a modal CUI overlay was opened from CUIActionsCommand,
                        // so a plain tab switch does not reload the question.
                        if (_reloadCUI)
                            await LoadCUIQuestion();
                    }).Unwrap());
            
            return base.TabAppeared();
        }

        private async Task<List<AccountInvite>> GetSharedAccountInvites()
        {
            return await _accountModel.GetAccountInvitations();
        }

        public IList<AccountInvite> AccountInvites
        {
            get => _accountInvites;
            set => SetProperty(ref _accountInvites, value);
        }

        /// <summary>
        /// Keeps the deposit accounts label in step with the list: every change notification for
        /// Accounts rebuilds the label text.
        /// </summary>
        public override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(Accounts):
                    SetDepositAccountsText();
                    break;
            }
        }

        /// <summary>
        /// With a null list or a single account the label stays singular; two or more accounts
        /// append "S", so a label of "DEPOSIT ACCOUNT" would become "DEPOSIT ACCOUNTS".
        /// </summary>
        private void SetDepositAccountsText()
        {
            var word = GetText("DashboardDepositAccountsLabel");
            if (Accounts?.Count() > 1)
                word += "S";

            DepositAccountsLabelText = word;
        }

        /// <summary>
        /// Does nothing when no undismissed offer was recorded; it does not change ShowSavingsPromo
        /// itself.
        /// </summary>
        public async Task DismissSavingsPromo()
        {
            if (SavingsOffer != null)
                await _offerModel.DismissSavingsOffers(SavingsOffer.Id);
        }
        
        /// <summary>
        /// The account types requested on every dashboard fetch; AccountMoreCommand reads Spend
        /// accounts from the savings list and all other types from the checking list.
        /// </summary>
        private ValvaLor.Api.Enums.AccountType[] _filter = new[]
        {
            AccountType.Check,
            AccountType.Spend
        };

        public ITransactionHistoryPresentationModel TransactionHistoryPresentation { get; private set; }

        /// <summary>
        /// Posts the perks values to the main thread without waiting, so the bound properties
        /// change on the UI thread and callers continue before they are applied; with no interest
        /// plan item, both transaction counts show 0.
        /// </summary>
        private void LoadPerkState() =>
            Device.BeginInvokeOnMainThread(() =>
            {
                var interestPlanPerkItem = _perksModel.PerkItemInterestPlan;
            
                CurrentPerkQualifierStatus = _perksModel.GetPerkQualifierStatus();
                QualifyingSwipes = interestPlanPerkItem?.CurrentQualifyingCardTransactions ?? 0;
                QualifyingCardTransactionsRemaining = interestPlanPerkItem?.QualifyingCardTransactionsRemaining ?? 0;
                CurrentPeriodEndDate = _perksModel.CurrentPeriodEndDate;
                IsPerksQualifierShown = CurrentPerkQualifierStatus != PerkQualifierStatus.Hidden;
                CurrentAPYPerkStatus = _perksModel.GetAPYPerkStatus();
                PerksLoadedTask.TrySetResult(true);
            });


        /// <summary>
        /// The cached profile is invalidated first so that LoadPerkModel fetches fresh data instead
        /// of returning the cached copy.
        /// </summary>
        public async Task RefreshPerks()
        {
            await _perksModel.InvalidateCachedProfile();
            await LoadPerkModel();
            LoadPerkState();
        }

        private async Task InitializeData()
        {
            // Hides any loading dialog left over from the previous screen before the skeleton
            // placeholders take over.
            _userDialogs.HideLoading();

            try
            {
                StartSkeletonLoading();
                // Resetting this flag lets the closed-account prompt appear once per dashboard
                // load; ShowCloseAccountInfoPrompt sets it again.
                _settings.HasAccountClosedPopupDisplayed = false;
                var apiResponse = await MakeInitialCalls();

                // A null response, which MakeInitialCalls returns after the user declined and was
                // logged out, makes LoadAccounts fetch the accounts itself.
                await LoadAccounts(apiResponse);
                
                // The perks check runs before the accounts check because arguments are evaluated
                // left to right; a true result means data is still missing after the retries, so
                // the dashboard is left unloaded.
                var retry = await RetryCallsIfFailed(DidPerksModelFailToLoad(), await DidAccountsFailToLoad(_filter)); 
                if (retry)
                {
                    IsBusy = false;
                    return;
                }

                // If we reach here, that means that we have loaded all the data required for the Dashboard
                IsLoaded = true;

                //Load the Promotions List
                LoadPromotions();
                // A deep link that was followed takes priority: the automatic prompts are skipped
                // so they do not cover the linked screen.
                var visitedDeepLink = await CheckForExternalLaunch();
                
                // Users returning from the change-PIN question reset also skip the automatic
                // prompts; goToResetPinPage then takes them to PIN entry.
                if (!visitedDeepLink && _deviceStore.DidUserResetQuestionsThroughChangePin is false)
                    await ShowAutoPopMessages();

                await goToResetPinPage();
            }
            finally
            {
                // Runs even when loading throws or gives up, so the tab bar is never left disabled
                // and the skeleton never stays on screen.
                NavigationService.SetTabbarEnabled(true);
                StopSkeletonLoading();
            }
            
            _dashboardPageViewedCounter++;
        }

        /// <summary>
        /// Returns true only when a still-valid post-login navigation was handled. A navigation
        /// that is no longer valid is cleared without being followed, so it is never retried on a
        /// later login.
        /// </summary>
        private async Task<bool> CheckForExternalLaunch()
        {
            if (_loginState.HandlePostLoginNavigation)
            {
                if (_loginState?.PostLoginNavigation?.NavigationIsStillValid() == true)
                {
                    var handledNavigation = await _deepLinkNavService.PerformDeepLinkNavigation(_loginState.PostLoginNavigation);
                    // Followed once: the next login must not open it again.
                    _loginState.ClearPostLoginNavigation();
                    return handledNavigation;
                }

                _loginState.ClearPostLoginNavigation();
            }

            return false;
        }

        /// <summary>
        /// Checks the conditions in a fixed order and shows only the first prompt that applies, so
        /// each load shows at most one: push permission, line linking, closed primary account,
        /// perks registration, tax form notice, then funding.
        /// </summary>
        private async Task ShowAutoPopMessages()
        {
            if (await _pushService.ShouldPromptForPushNotifications())
            {
                await ShowPushNotificationsPrompt();
            }
            else if (!_perksModel.IsLineLinked && _perksModel.IsLineStatusChanged)
            {
                await ShowLinkLineFirstTimePrompt();
            }
            else if (!_settings.HasAccountClosedPopupDisplayed &&
                     Accounts.Count > 0 &&
                     Accounts.Any(a => a.IsPrimaryChecking && a.IsClosed) &&
                     !Accounts.Any(a => a.Status == AccountStatus.OneDDA))
            {
                await ShowCloseAccountInfoPrompt();
            }
            else if (!_earlyLifeEngagementModel.HasDisplayedPerksRegistrationPrompt && _perksModel.IsEligible && !_perksModel.IsRegistered)
            {
                await ShowPerksRegistrationPrompt();
            }
            else if ((await _accountModel.GetAccountsWithNotification(AccountNotificationIdType.TaxFormNotice)).Count > 0)
            {
                await ShowTaxFormsNoticePrompt();
            }
            else if (Accounts.Count > 0 &&
                     Accounts.Where(x => x.Type != AccountType.Spend
                                         && !x.IsClosed).Any(a => a.CurrentBalance <= 0))
            {
                await ShowFundAccountPrompt();
            }
            
        }

        /// <summary>
        /// Runs five loads concurrently, and the accounts response is captured through the closure
        /// in Task.Run. If any load throws, Task.WhenAll rethrows and the whole set runs again, so
        /// loads that already succeeded are repeated. LoadPerkState runs only after all five
        /// finish.
        /// </summary>
        private async Task<AccountsResponse> MakeInitialCalls(bool first = true)
        {
            AccountsResponse apiResponse = null;
            
            try
            {
                await Task.WhenAll(
                    //Tasks that handle no error responses from the Dashboard:
                    _pushService.CheckNotificationsFeatureStatus(),
                    Task.Run(async () => apiResponse = await _accountModel.GetAccounts(_filter, false, false, false, true)),
                    LoadPerkModel(),
                    LoadCUIQuestion(),
                    LoadOffers()
                );

                LoadPerkState();
            }
            catch (Exception ex)
            {
                Log.ErrorException("Exception thrown during intial Dashboard calls.", ex);

                if (!first)
                {
                    var retry = await ShowRetryDialog();
                    if (!retry)
                    {
                        _loginState.Trigger(LoginTrigger.Logout);
                        // Null tells InitializeData that no response exists; LoadAccounts will
                        // then try to fetch the accounts itself.
                        return null;
                    }
                }

                // The first failure is retried once with no dialog. After that, every failure
                // shows the retry dialog before trying again. Declining triggers logout and stops.
                return await MakeInitialCalls(false);
            }

            return apiResponse;
        }

        /// <summary>
        /// Retries only the parts that failed, then checks both again; true means data is still
        /// missing, and the caller stops loading the dashboard.
        /// </summary>
        private async Task<bool> RetryCallsIfFailed(bool didPerksFail, bool didAccountsFail)
        {
            if (didPerksFail)
                await RetryPerksModelLoading();

            if (didAccountsFail) 
                await RetryAccountListRetrieval();

            return DidPerksModelFailToLoad() || await DidAccountsFailToLoad(_filter);
        }

        /// <summary>
        /// Recursive: each failure shows the retry dialog, and declining triggers logout and ends
        /// the recursion. When a retry succeeds, the call with first set to false fetches the
        /// accounts once more and loads that response; a first call that finds the accounts loaded
        /// does nothing.
        /// </summary>
        private async Task RetryAccountListRetrieval(bool first = true)
        {
            if (await DidAccountsFailToLoad(_filter))
            {
                var result = await ShowRetryDialog();

                if (!result)
                    _loginState.Trigger(LoginTrigger.Logout);
                else
                {
                    await LoadAccounts(null);
                    await RetryAccountListRetrieval(false);
                }
            }
            else if (!first)
            {
                var accounts = await _accountModel.GetAccounts(_filter, true, false, false, true);
                await LoadAccounts(accounts);
            }
        }

        /// <summary>
        /// Repeats while the perks model is still missing and the user keeps choosing retry;
        /// declining logs out, and success applies the perks state to the bound properties.
        /// </summary>
        private async Task RetryPerksModelLoading()
        {
            await LoadPerkModel();

            if (DidPerksModelFailToLoad())
            {
                Log.Error("PerksModel not loaded on Dashboard.");
                var result = await ShowRetryDialog();

                if (!result)
                {
                    _loginState.Trigger(LoginTrigger.Logout);
                }
                else
                {
                    await RetryPerksModelLoading();
                }
            }
            else
            {
                LoadPerkState();
            }
        }
        
        /// <summary>
        /// Returns true when the user chooses the retry button and false when they choose cancel;
        /// every retry path above reads it this way.
        /// </summary>
        private async Task<bool> ShowRetryDialog()
        {
            return await _userDialogs.ConfirmAsync(GetText("AccountLoadErrorMessage"),
                GetText("AccountLoadErrorTitle"),
                GetText("AccountLoadErrorRetry"),
                GetText("AccountLoadErrorCancel"));
        }

        // The retry dialog's texts, under the names the account pickers read them by.
        public string AccountLoadErrorMessage => GetText(nameof(AccountLoadErrorMessage));
        public string AccountLoadErrorTitle => GetText(nameof(AccountLoadErrorTitle));
        public string AccountLoadErrorRetry => GetText(nameof(AccountLoadErrorRetry));
        public string AccountLoadErrorCancel => GetText(nameof(AccountLoadErrorCancel));
        
        /// <summary>
        /// A failed load is only logged here; callers detect the failure through
        /// DidPerksModelFailToLoad. PlanNotEligible is raised in every case, because the
        /// eligibility reason can change either way.
        /// </summary>
        private async Task LoadPerkModel()
        {
            await _perksModel.LoadPerksModel();
            
            OnPropertyChanged(nameof(PlanNotEligible));

            if (_perksModel.IsPerksLoaded)
            {
                _apptentiveService.SetCustomPersonData("isEnrolled", _perksModel.IsRegistered);
                _apptentiveService.SetCustomPersonData("isEligible", _perksModel.IsEligible);
                
                RaisePropertyChanged(nameof(APYDetailsLabel));
            }
            else
            {
                Log.Error("PerksModel failed to load on the Dashboard.");
            }
        }

        /// <summary>
        /// Runs from the finally block of LoadCUIQuestion, so CUINotification is already set and
        /// BuildWelcomeMessage can use its header template; the person id is sent to analytics only
        /// when present.
        /// </summary>
        private async Task LoadPersonName()
        {
            User = await _userService.GetPerson();

            _apptentiveService.SetCustomPersonData("isTrusted_USE_THIS", User?.IsTrusted);

            if (User?.PersonId != null)
            {
                _apptentiveService.SetCustomPersonData("personId", User?.PersonId);
            }

            WelcomeMessage = BuildWelcomeMessage(User?.FirstName);
        }

        private Task LoadAccounts() => LoadAccounts(null);

        /// <summary>
        /// Fetches the accounts when none are given, stops with a logged reason when they are
        /// unusable, and otherwise builds the display list from deduplicated checking accounts
        /// followed by savings accounts, with shared-account invites attached.
        /// </summary>
        private async Task LoadAccounts(AccountsResponse apiResponse)
        {
            LockAccountLoad();

            try
            {
                var accountsResponse = await GetAccounts(apiResponse);

                if (await DidAccountsFailToLoad(null, accountsResponse))
                {
                    string failReason;
                    if (accountsResponse == null)
                    {
                        failReason = GetText("NullAccount");
                    }
                    else if (accountsResponse.CheckingAccounts == null && accountsResponse.SavingsAccounts == null)
                    {
                        failReason = GetText("CheckingAcctNull");
                    }
                    else
                    {
                        failReason = GetText("NoCheckingFound");
                    }

                    if (!string.IsNullOrEmpty(failReason))
                        Log.Error("Unable to obtain accounts from dashboard: " + failReason + " (L0)");

                    return;
                }

                var checkingAccounts = accountsResponse.CheckingAccounts.Distinct(new AccountEqualityComparer()).ToList();
                
                // Counted before savings accounts are appended, so only deduplicated checking
                // accounts that are not closed decide this flag.
                IsOneDDAAccountActive = checkingAccounts.Count(a => a.Status != AccountStatus.Closed) > 0;
                
                if (accountsResponse.SavingsAccounts?.Count() > 0)
                    checkingAccounts.AddRange(accountsResponse.SavingsAccounts);

                // UpdateCheckingAccountList removes matched invites from this list, so it must be
                // a fresh list that no other caller reads.
                var accountInvites = await GetSharedAccountInvites();
                UpdateCheckingAccountList(checkingAccounts, accountInvites);

                DisplayEarlyDirectDepositShortcut = await _accountModel.HasUnrestrictedOpenAccount();

                await SetApptentiveCustomData();
            }
            finally
            {
                UnlockAccountLoad();
            }
        }

        /// <summary>
        /// Perks count as loaded only when the model reports loaded and the interest plan perk item
        /// exists; either one missing sends InitializeData into the retry path.
        /// </summary>
        private bool DidPerksModelFailToLoad() => _perksModel.IsPerksLoaded == false || _perksModel.PerkItemInterestPlan == null;

        /// <summary>
        /// Reuses an existing response when one is given and otherwise fetches the accounts. A null
        /// response, a status other than OK, or a response without accounts all count as a failure.
        /// </summary>
        private async Task <bool> DidAccountsFailToLoad(AccountType[] filter, AccountsResponse existingResponse = null)
        {
            var accountsResponse = existingResponse ?? await _accountModel.GetAccounts(filter, false, false, true, true);

            return accountsResponse?.StatusCode != HttpStatusCode.OK || !accountsResponse.HasAccount();
        }

        /// <summary>
        /// Each account takes the first invite with its id, and that invite is removed from the
        /// list. With invites for accounts 5 and 9 and accounts 5 and 7, account 5 shows its
        /// invite, and AccountInvites ends up holding only the invite for 9.
        /// </summary>
        private void UpdateCheckingAccountList(List<Account> accounts, List<AccountInvite> accountInvites)
        {
            var displayAccounts = new List<DisplayAccount>();

            accounts.ForEach(x =>
            {
                var acctInvite = accountInvites?.FirstOrDefault(invite => invite.AccountId == x.Id);
                if (acctInvite != null)
                {
                    accountInvites.Remove(acctInvite);
                }

                var acct = new DisplayAccount(x, GetText, nameof(DashboardViewModel), _perksModel, _config, acctInvite);
                displayAccounts.Add(acct);
            });

            // Check to see if we need to update the Account List.  If the existing checking accounts are exactly the same
            // as the ones being loaded, don't update them (this will help prevent the collection to freeze while the user
            // is scrolling)
            if (IsAccountListDifferent(Accounts, displayAccounts))
                Accounts = displayAccounts;

            if (IsAccountInviteListDifferent(AccountInvites, accountInvites))
                AccountInvites = accountInvites;
        }

        /// <summary>
        /// Returns the given response unchanged when there is one; otherwise it fetches on the
        /// thread pool with the same flags MakeInitialCalls uses.
        /// </summary>
        private async Task<AccountsResponse> GetAccounts(AccountsResponse apiResponse)
        {
            AccountsResponse accountsResponse = null;
            
            var accountTask = apiResponse == null
                ? Task.Run(async () => accountsResponse = await _accountModel.GetAccounts(_filter, false, false, false, true))
                : Task.CompletedTask;

            await accountTask;
            if (apiResponse != null) accountsResponse = apiResponse;
            return accountsResponse;
        }

        private async Task SetApptentiveCustomData()
        {
            // Try and get the cached accounts
            var primaryAccount = await _accountModel.GetPrimaryCheckingAccount(true);

            // There was no primary account stored in cache, so just return
            if (primaryAccount == null)
                return;

            // A default creation date is skipped. Otherwise the age is whole days, truncated, so
            // an account created 36 hours ago reports 1.
            if (primaryAccount.AccountCreateDate > DateTime.MinValue)
            {
                TimeSpan daysSinceAcctCreate = DateTime.UtcNow - primaryAccount.AccountCreateDate;
                _apptentiveService.SetCustomPersonData("accountAge_USE_THIS", (int) daysSinceAcctCreate.TotalDays);
            }

            // A balance below 1 counts as not positive, so 0.50 reports false. For a fractional
            // balance, Convert.ToInt32 rounds to the nearest whole number with halves to even, so
            // 12.5 reports 12.
            _apptentiveService.SetCustomPersonData("balanceIsPositive_USE_THIS", primaryAccount.AvailableBalance >= 1);
            _apptentiveService.SetCustomPersonData("availableBalance", Convert.ToInt32(primaryAccount.AvailableBalance));
        }

        /// <summary>
        /// Compares by position, so the same accounts in a different order count as different. Two
        /// null lists are equal, one null list is different, and otherwise the listed display
        /// fields of each pair are checked.
        /// </summary>
        private bool IsAccountListDifferent(IList<DisplayAccount> source, IList<DisplayAccount> target)
        {
            if (source == null && target == null)
                return false;
            
            if (source == null || target == null)
                return true;

            if (source.Count != target.Count)
                return true;

            for (int i = 0; i < source.Count; i++)
            {
                var targetAccount = target[i];
                var sourceAccount = source[i];
                if (sourceAccount.Id != targetAccount.Id ||
                    sourceAccount.Name != targetAccount.Name ||
                    sourceAccount.AvailableBalance != targetAccount.AvailableBalance ||
                    sourceAccount.CurrentBalance != targetAccount.CurrentBalance ||
                    sourceAccount.InterestDetails != targetAccount.InterestDetails ||
                    sourceAccount.OrangeBannerId != targetAccount.OrangeBannerId ||
                    sourceAccount.OrangeBannerMessage != targetAccount.OrangeBannerMessage ||
                    sourceAccount.TextAlertId != targetAccount.TextAlertId ||
                    sourceAccount.AccountInvite?.InvitationStatus != targetAccount.AccountInvite?.InvitationStatus)
                    return true;
            }

            return false;
        }
        
        /// <summary>
        /// Compares invites by position on id and status only; a change in any other invite field
        /// does not replace the list.
        /// </summary>
        private bool IsAccountInviteListDifferent(IList<AccountInvite> source, IList<AccountInvite> target)
        {
            if (source == null && target == null)
                return false;
            
            if (source == null || target == null)
                return true;

            if (source.Count != target.Count)
                return true;

            for (int i = 0; i < source.Count; i++)
            {
                var targetAccount = target[i];
                var sourceAccount = source[i];
                if (sourceAccount.InvitationId != targetAccount.InvitationId ||
                    sourceAccount.InvitationStatus != targetAccount.InvitationStatus)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Compares title, description, button text and image by position; Width and the command
        /// are not compared, so a change in screen width alone keeps the existing tiles.
        /// </summary>
        private bool IsPromotionsDifferent(IList<PromotionModel> source, IList<PromotionModel> target)
        {
            if (source == null && target == null)
                return false;

            if (source == null || target == null)
                return true;

            if (source.Count != target.Count)
                return true;

            var i = 0;

            foreach (var s in source)
            {
                var t = target[i];

                if (s.ButtonText != t.ButtonText ||
                    s.Description != t.Description ||
                    s.Image != t.Image ||
                    s.Title != t.Title)
                    return true;
                
                i++;
            }

            return false;
        }

        private async Task LoadCUIQuestion()
        {
            try
            {
                // Cleared first, so a modal overlay flag is consumed even when the request below
                // fails.
                _reloadCUI = false;
            
                // A status other than OK hides the question but leaves the previous
                // CUINotification in place, so promotion tiles and the greeting can still use it.
                var notifications = await _userService.GetPersonNotifications(0);

                if (notifications?.StatusCode != HttpStatusCode.OK)
                {
                    HasCuiQuestion = false;
                    return;
                }

                // Only the first notification is shown; when the list is empty the header is
                // hidden.
                CUINotification = notifications.FirstOrDefault();
                RaisePropertyChanged(nameof(HasCuiAction));

                if (CUINotification == null)
                {
                    HasCuiQuestion = false;
                    return;
                }

                CUIQuestion = CUINotification.HdrBody;

                // The question is shown only when the notification has body text, even though
                // CUIQuestion is assigned in either case.
                HasCuiQuestion = !string.IsNullOrEmpty(CUINotification.HdrBody);

                var cui = new
                {
                    cuiNotificationPanelUrl = CUINotification?.NotificationCuiPanelUrl ,
                    id = CUINotification?.Id ,
                    isModal = CUINotification?.IsModal ,
                    options = CUINotification?.Options
                };
                LogCommand("cuiLoaded", JsonConvert.SerializeObject(cui), FunctionalLoggingEventType.completed);
            }
            finally
            {
                // Runs in finally so the person and greeting load even when the notification
                // request fails or returns early.
                await LoadPersonName();
            }
        }

        /// <summary>
        /// The flag is saved back as false after the PIN flow whether or not a PIN was changed, so
        /// the user is sent to PIN entry only once.
        /// </summary>
        private async Task goToResetPinPage()
        {
            // If the user came from change pin, navigate them to the reset pin page
            if (_deviceStore.DidUserResetQuestionsThroughChangePin is true)
            {
                await ResetDebitCardPin();
                _deviceStore.SaveValue(_deviceStore.Keys.DidUserResetQuestionsThroughChangePin, false.ToString());
            }
        }

        /// <summary>
        /// Builds one tile per panel of the current CUI notification. Each tile command captures
        /// its own panel, because a foreach variable is fresh on each iteration. With no panel
        /// list, the promotions section is hidden.
        /// </summary>
        private void LoadPromotions()
        {
            if(CUINotification?.NotificationCuiPanelUrl == null)
            {
                HasPromotions = false;
                return;
            }

            var screenWidth = _platformService.GetScreenSize().Item1;
            var promotions = new List<PromotionModel>();

            var index = 0;
            var numOfPromotions = CUINotification.NotificationCuiPanelUrl.Count();
            
            foreach (var item in CUINotification.NotificationCuiPanelUrl)
            {
                promotions.Add(new PromotionModel
                {
                    Title = item.pnlTitle,
                    Description = item.pnlBody,
                    ButtonText = item.pnlText,
                    Image = item.pnlUrl,
                    PromoCommand = new MvxAsyncCommand(async () =>
                    {
                        await PromotionNavigation(item);
                    }),
                    Width = screenWidth - 36,
                });

                index++;
            }

            HasPromotions = numOfPromotions > 0;

            // The list is replaced only when a tile's shown text or image changed, so an unchanged
            // list does not rebind the carousel.
            if (IsPromotionsDifferent(Promotions, promotions))
            {
                Promotions = promotions;
            }
        }
        
        /// <summary>
        /// The panel type must parse as a NotificationOptionType. Enum.TryParse accepts a member
        /// name or a numeric string; anything else is logged as an unknown promotion and nothing
        /// opens.
        /// </summary>
        private async Task PromotionNavigation(NotificationCuiPanelUrl notificationCuiPanelUrl)
        {
            var type = notificationCuiPanelUrl.pnlType;
            var redirectUrl = notificationCuiPanelUrl.pnlRedirectUrl;

            if(Enum.TryParse(type, out NotificationOptionType parsedType))
            {
                LogCommand("cuiPanel", type, FunctionalLoggingEventType.completed);
                // Can be null when no primary checking account is in the list; it is passed to the
                // workflow helper as it is.
                var primaryDisplayAccount = Accounts.FirstOrDefault(x => x.IsPrimaryChecking == true);
                await _workflowHelper.CUINavigate(parsedType, _accountModel, NavigationService, _perksModel, _userDialogs,
                    _userService, _textProvider, _locationExplanationViewModelService, primaryDisplayAccount, _platformService, redirectUrl, _logService, _clickSwitchService, "Promo Tile");
            }
            else
            {
                _logService.LogError(this, CaptureId, ErrorType.Dashboard_PromotionIdNotFound, $"Promotion Id: '{type}', not found.");
            }
        }

        /// <summary>
        /// Shows the savings promo only for a first offer that is not dismissed; a missing offer
        /// hides it.
        /// </summary>
        private async Task LoadOffers()
        {
            //Offers
            if (User == null)
                User = await _userService.GetPerson();

            var offers = await _offerModel.GetSavingsOffers(User?.PersonId);
            var savingsOffer = offers?.FirstOrDefault();
            if (savingsOffer?.Dismissed == false)
            {
                ShowSavingsPromo = true;
                SavingsOffer = savingsOffer;
            }
            else
            {
                ShowSavingsPromo = false;
            }

            // A positive offer rate overwrites the shared config's savings APY, so other screens
            // that read Config see the offer rate after this runs.
            if (savingsOffer?.Details?.InterestRate > 0)
            {
                _config.Savings.APY = savingsOffer.Details.InterestRate;
            }
        }
        private async Task ShowCloseAccountInfoPrompt()
        {
            // Set before navigating so that no later prompt check during this load shows the
            // closed-account screen again.
            _settings.HasAccountClosedPopupDisplayed = true;
            await NavigationService.Navigate<AccountClosedViewModel>();
        }

        private Task ShowPushNotificationsPrompt() => 
            NavigationService.Navigate<PushNotificationPromptViewModel, ModalAlertModel>(new ModalAlertModel());
            

        private Task ShowLinkLineFirstTimePrompt() => 
            NavigationService.Navigate<PerksLineLinkFirstTimePromptViewModel>();
        
        private async Task ShowPerksRegistrationPrompt()
        {
            // Recorded before navigation so that the registration prompt is not offered again by
            // ShowAutoPopMessages.
            _earlyLifeEngagementModel.HasDisplayedPerksRegistrationPrompt = true;
            await NavigationService.Navigate<ViewModels.Perks.PerkQualificationViewModel>();
        }
        
        private async Task ShowFundAccountPrompt()
        {
            _earlyLifeEngagementModel.HasDisplayedPerksRegistrationPrompt = true;
            await NavigationService.Navigate<FundNewAccountViewModel>();
        }
        
        private async Task ShowTaxFormsNoticePrompt()
        {
            await NavigationService.Navigate<TaxFormNotificationViewModel>();
        }
        
        /// <summary>
        /// A CUI header message wins and has "{firstName}" replaced, or removed when there is no
        /// name. Otherwise the greeting uses local time, so 09:30 with no name gives "Good
        /// morning!" and with a name puts it on a new line after a comma.
        /// </summary>
        private string BuildWelcomeMessage(string firstName)
        {
            if (!string.IsNullOrEmpty(CUINotification?.HdrMessage))
            {
                return CUINotification.HdrMessage.Replace("{firstName}", string.IsNullOrEmpty(firstName) ? string.Empty : firstName);
            }
            else
            {
                var greeting = "Good " + GetGreeting(DateTime.Now) + (string.IsNullOrEmpty(firstName) ? "!" : $",\n{firstName}!");
                return greeting;
            }
        }
        
        /// <summary>
        /// Hours 0 to 11 give morning, 12 to 16 afternoon, and 17 to 23 evening.
        /// </summary>
        internal static string GetGreeting(DateTime date)
        {
            //Get time of day and assign greeting
            if (date.Hour < 12)
                return "morning";
            if (date.Hour < 17)
                return "afternoon";

            return "evening";
        }
        
        public IMvxAsyncCommand DirectDepositActionsCommand => _directDepositActionsCommand ?? (_directDepositActionsCommand = new MvxAsyncCommand(async () =>
        {
            // The using block disposes the loading indicator when navigation ends, including when
            // it throws.
            using (_userDialogs.Loading())
            {
                LogCommand("nav.directDeposit", "{\"source\": \"EDD Link\"}", FunctionalLoggingEventType.clicked);
                await this.DirectDepositQuickNavigate(NavigationService, _userDialogs, _clickSwitchService, _logService, string.Empty);
            }
        }));
        private IMvxAsyncCommand _directDepositActionsCommand;
        
        public IMvxAsyncCommand APYDetailsCommand => _apyDetailsCommand ?? (_apyDetailsCommand = new MvxAsyncCommand(async () =>
        {
            // Prepaid users get the prepaid APY disclosure; everyone else gets the standard one.
            if (_perksModel.IsPrepaid)
                await NavigationService.Navigate<ViewModels.Perks.PerkPrepaidAPYDisclosureViewModel>();
            else
                await NavigationService.Navigate<ViewModels.Perks.PerkAPYDisclosureViewModel>();
        }));
        private IMvxAsyncCommand _apyDetailsCommand;

        public IMvxAsyncCommand MyCardsCommand => _myCardsCommand ?? (_myCardsCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
        }));
        private IMvxAsyncCommand _myCardsCommand;
        
        public IMvxAsyncCommand<long> OrangeBannerCommand => _orangeBannerCommand ?? (_orangeBannerCommand = new MvxAsyncCommand<long>(async accountId =>
        {
            // A null banner id, from an unknown account or an account with no banner, falls to the
            // default branch and opens the Add tab.
            var result = Accounts.SingleOrDefault(a => a.Id == accountId)?.OrangeBannerId;
            switch (result)
            {
                case 1: // open secure message
                    await NavigationService.Navigate<SupportViewModel, SupportTab>(SupportTab.SecureMessage);
                    break;
                case 19: // card status update
                    await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
                    break;
                default:
                    await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
                    break;
            }
        }));
        private IMvxAsyncCommand<long> _orangeBannerCommand;

        public IMvxAsyncCommand FindATMCommand => _findATMCommand ?? (_findATMCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("nav.atmLocations", null, FunctionalLoggingEventType.clicked);
            await _locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.ATMLocator);
        }));
        private IMvxAsyncCommand _findATMCommand;
        
        public IMvxAsyncCommand HelpCommand => _helpCommand ?? (_helpCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<SupportViewModel>();
        }));
        private IMvxAsyncCommand _helpCommand;
        
        public IMvxAsyncCommand CUIActionsCommand => _cuiActionsCommand ?? (_cuiActionsCommand = new MvxAsyncCommand(async () =>
        {
            // Does nothing before the first load finishes or when the header has no actionable
            // option.
            if (!IsLoaded)
                return;

            if (!HasCuiAction)
                return;

            if (CUINotification?.IsModal == true)
            {
                // Flags the question for reload so that, when the user comes back, TabAppeared
                // fetches the updated notification.
                _reloadCUI = true;

                await NavigationService.Navigate<CUIActionsViewModel, OverlayCUIOptions>(new OverlayCUIOptions
                {
                    CuiNotification = CUINotification
                });

                return;
            }

            //There is a maximum of one option
            var notificationOption = CUINotification.Options.FirstOrDefault();
            if (notificationOption == null)
                return;

            var notificationOptionType = (NotificationOptionType) notificationOption.Type;

            // Reports the chosen option to the server before any navigation, so the answer is
            // recorded even when navigation fails.
            await _workflowHelper.UpdateCuiQuestion(CUINotification.Id, notificationOptionType, _userService);
            LogCommand("cuiHeader", JsonConvert.SerializeObject(new {CUINotification.Id, nOptionType = (int)notificationOptionType}), FunctionalLoggingEventType.completed);

            // Action options stop after the update. Dismiss and Postpone never get here because
            // HasCuiAction excludes them, so the helper navigates for every other option type.
            if(notificationOptionType != NotificationOptionType.Action)
            {
                var primaryDisplayAccount = Accounts.FirstOrDefault(x => x.IsPrimaryChecking == true);
                await _workflowHelper.CUINavigate(notificationOptionType, _accountModel, NavigationService,
                    _perksModel, _userDialogs, _userService, _textProvider, _locationExplanationViewModelService, primaryDisplayAccount, _platformService, CUINotification.NotificationRedirectUrl, _logService, _clickSwitchService, "CUI");
            }
        }));
        private IMvxAsyncCommand _cuiActionsCommand;
        
        public IMvxAsyncCommand PerksActionsCommand => _perksActionsCommand ?? (_perksActionsCommand = new MvxAsyncCommand(async () =>
        {
            // Does nothing until the perks model has loaded.
            if (_perksModel.IsPerksLoaded)
                await NavigationService.Navigate<ViewModels.Perks.PerksDashboardViewModel>();
        }));
        private IMvxAsyncCommand _perksActionsCommand;

        public IMvxAsyncCommand RegisterForPerksCommand => _registerForPerksCommand ?? (_registerForPerksCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<ViewModels.Perks.PerkQualificationViewModel>();
        }));
        private IMvxAsyncCommand _registerForPerksCommand;
        
        public IMvxAsyncCommand LearnMoreAboutPerksCommand => _learnMoreAboutPerksCommand ?? (_learnMoreAboutPerksCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<ValvaLor.Cobalt.ViewModels.PerksQualifier.PerksQualifierTourViewModel>();
        }));
        private IMvxAsyncCommand _learnMoreAboutPerksCommand;
        
        public IMvxAsyncCommand<long> AccountMoreCommand => _accountMoreCommand ?? (_accountMoreCommand = new MvxAsyncCommand<long>(async (accountId) =>
        {
            // An account missing from the current list is treated as Check, which means its
            // details are looked up among checking accounts.
            var accountType = Accounts?.SingleOrDefault(a => a.Id == accountId)?.Type ?? AccountType.Check;

            _userDialogs.ShowLoading();

            // Fetches fresh accounts rather than using the displayed list, so the quick actions
            // overlay shows current balances.
            var accountsResponse = await _accountModel.GetAccounts(_filter, false, false, false, true);

            // On failure the loading indicator is hidden before the error is shown, so the error
            // is not covered by it.
            if (accountsResponse?.StatusCode != HttpStatusCode.OK)
            {
                _userDialogs.HideLoading();
                await _logService.ShowError(this, CaptureId, accountsResponse, ErrorType.RefreshAccountFailed_AccountMore);
                return;
            }

            var allAccounts = accountType == AccountType.Spend ?
                accountsResponse.SavingsAccounts : accountsResponse.CheckingAccounts;

            var account = allAccounts?.SingleOrDefault(a => a.Id == accountId);

            var displayAccount = new DisplayAccount(account, GetText, nameof(DashboardViewModel), _perksModel, _config);

            var quickActionsOverlay = new OverlayAccount
            {
                Account = displayAccount.Account
            };

            _userDialogs.HideLoading();

            await NavigationService.Navigate<QuickActionsViewModel, OverlayAccount>(quickActionsOverlay);
        }));
        private IMvxAsyncCommand<long> _accountMoreCommand;
        
        public IMvxAsyncCommand<long> ShowAccountDetailsCommand => _showAccountDetailsCommand ?? (_showAccountDetailsCommand = new MvxAsyncCommand<long>(async accountId =>
        {
            // Ignored until the first load finishes, because Accounts may still hold no accounts
            // then.
            if (!IsLoaded)
                return;
            
            LogCommand("home.selectAccount", null, FunctionalLoggingEventType.clicked);
            
            var account = Accounts
                .First(x => x.Id == accountId);

            await NavigationService.Navigate<AccountDetailsViewModel, DisplayAccount>(account);
        }));
        private IMvxAsyncCommand<long> _showAccountDetailsCommand;
        
        public IMvxAsyncCommand AdditionalAccountsCommand => _additionalAccountsCommand ?? (_additionalAccountsCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<GetMoreMoneyViewModel>();
        }));
        private IMvxAsyncCommand _additionalAccountsCommand;

        /// <summary>
        /// Considers only physical cards that are active, issued, issued-ready or deactivated,
        /// newest first; with no match, previously chosen cards are kept. With one card, card and
        /// cardId both come from it.
        /// </summary>
        public async Task GetCards()
        {
            var cardsList = await _cardService.GetCards();

            if (cardsList == null || cardsList.StatusCode != System.Net.HttpStatusCode.OK || !cardsList.Any())
                return;

            var cards = cardsList.OrderByDescending(c => c.IssueDate).Where(c => !c.IsVirtual && (c.CardStatusId == (int)CardStatus.Active
            || c.CardStatusId == (int)CardStatus.Issued || c.CardStatusId == (int)CardStatus.IssuedReady || c.CardStatusId == (int)CardStatus.Deactivated)).ToList();

            if (cards.Count == 0)
                return;

            if (cards.Count == 1)
            {
                card = cards[0];
                cardId = card.CardId;
            }
            else
            {
                // With two or more cards, virtualCard takes the earliest issued card and supplies
                // cardId, while card takes the newest card other than that one.
                virtualCard = cards.OrderBy(c => c.IssueDate).FirstOrDefault();
                card = cards.FirstOrDefault(c => c != virtualCard);
                cardId = virtualCard.CardId;
            }
        }

        /// <summary>
        /// Stops when no eligible card exists. A cancelled PIN entry skips the update, and the
        /// loading indicator is hidden in finally on every path, including a failed update.
        /// </summary>
        public async Task ResetDebitCardPin()
        {
            await GetCards();

            if (card == null)
            {
                return;
            }

            var pin = await ResetPIN();

            try
            {
                _userDialogs.ShowLoading();

                if(pin != null)
                {
                    changePin.NewPin = pin;
                
                    var response = await UpdatePin();
                    if(response?.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, response, ErrorType.DashBoard_UpdatePin);
                        return;
                    }

                    await NavigationService.Navigate<CancelPaymentSuccessViewModel, ICancelPaymentSuccessSettings>(
                        new CancelPaymentSuccessSettings()
                        {
                            Title = GetText("UpdatePINTitle"),
                            Heading = GetText("UpdatePINSuccessHeader"),
                            TransactionDescription1 = GetText("UpdatePINSuccessMessage"),
                            ReturnButtonText = GetText("UpdatePINSuccessReturnButtonText"),
                            CallingViewModel = typeof(DashboardViewModel)
                        });
                }
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        }

        /// <summary>
        /// Keeps reopening the two-step entry while it yields no PIN value; a null result from the
        /// modal means the user cancelled, and null is returned.
        /// </summary>
        internal async Task<string> ResetPIN()
        {
            var options = GetPinOptions();
            string pin = null;
            while (pin == null)
            {
                var results = await NavigationService.Navigate<NumberEntryViewModel, IList<IModalOption>, IList<IModalResult>>(options);
                if (results == null)
                {
                    break;
                }
               
                // The first step holds the new PIN; the second step's validator has already
                // checked that it matches the confirmation.
                pin = results[0].Value;
            }

            return pin;
        }

        /// <summary>
        /// Two hidden 4-digit entry steps: the second only accepts input when both steps hold the
        /// same value, and otherwise shows the mismatch alert.
        /// </summary>
        private List<IModalOption> GetPinOptions()
        {
            return new List<IModalOption>
            {
                new ModalOption {
                    ButtonText = this["UpdatePinButtonText"], 
                    Title = this["UpdatePINTitle"],
                    Description = this["UpdatePinDescription"],
                    DigitCount = 4, 
                    IsHidden = true,
                    Heading = this["UpdatePinHeading"]
                },
                new ModalOption { 
                    ButtonText = this["ConfirmPinButtonText"], 
                    Title = this["UpdatePINTitle"],
                    Description = this["ConfirmPinDescription"],
                    DigitCount = 4,
                    IsHidden = true,
                    Heading = this["ConfirmPinHeading"], 
                    Validator = (results) => results.Count == 2 && results[0].Value == results[1].Value,
                    ValidationErrorHandler = async () => 
                        await _userDialogs.AlertAsync(this["PinDoesntMatchError"])
                }
            };
        }

        /// <summary>
        /// Sends the PIN in changePin for cardId, both filled by ResetDebitCardPin and GetCards
        /// beforehand.
        /// </summary>
        public async Task<IResponseBase> UpdatePin()
        {
            var response = await _cardService.ChangePin(changePin, cardId);

            return response;
        }
        
        /// <summary>
        /// Sets _isLoadingAccounts under _lock; LoadAccounts clears it again in its finally block
        /// through UnlockAccountLoad.
        /// </summary>
        private void LockAccountLoad()
        {
            lock (_lock)
            {
                if (_isLoadingAccounts)
                    return;

                _isLoadingAccounts = true;
            }
        }

        private void UnlockAccountLoad()
        {
            lock (_lock)
            {
                _isLoadingAccounts = false;
            }
        }
        
        /// <summary>
        /// Opens final approval for the invite attached to the tapped account by
        /// UpdateCheckingAccountList.
        /// </summary>
        public IMvxAsyncCommand<DisplayAccount> ApproveInviteCommand => _approveInviteCommand ?? (_approveInviteCommand = new MvxAsyncCommand<DisplayAccount>(async (account) =>
        {
            await NavigationService.Navigate<SharedAccountsInviteFinalApprovalViewModel, AccountInvite>(account.AccountInvite);
        }));
        private IMvxAsyncCommand<DisplayAccount> _approveInviteCommand;
        
        /// <summary>
        /// Opens the management screen for the same attached invite.
        /// </summary>
        public IMvxAsyncCommand<DisplayAccount> ViewManageInvitationCommand => _viewManageInvitationCommand ?? (_viewManageInvitationCommand = new MvxAsyncCommand<DisplayAccount>(async (account) =>
        {
            await NavigationService.Navigate<ManageInvitationViewModel, AccountInvite>(account.AccountInvite);
        }));
        private IMvxAsyncCommand<DisplayAccount> _viewManageInvitationCommand;
    }
}
