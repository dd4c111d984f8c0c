/*
 * Fetches a person's perk state and qualification data from the perk service, caches them as
 * change-notifying properties for the view, and derives display modes and per-perk statuses from
 * them. LoadPerksModel calls EnsurePerksObtained, which holds an async lock, fetches both
 * responses, and then either maps them or calls Reset before the RefreshTheView callback runs. The
 * flag properties read bits of PerkUserState. DisplayMode is worked out lazily from those flags
 * and account states and is held until the next successful load or Reset. The remaining service
 * calls are forwarded unchanged, and only SetQualifier adds a follow-up refresh.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Exceptions;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// Derives from MvxNotifyPropertyChanged, so each SetProperty call below stores the value and
    /// raises PropertyChanged for that property when the value differs.
    /// </summary>
    public class PerksModel : MvxNotifyPropertyChanged, IPerksModel
    {
        private readonly IPerkService _perksService;
        private readonly ILogService _logService;
        /// <summary>
        /// Shared configuration object; MapPerks writes the interest plan's premium and base rates
        /// into its Perks section, so the change is visible outside this model.
        /// </summary>
        private readonly Config _config;

        private int _personId;
        private Qualifier _registeredMsisdn;
        private Qualifier _currentActiveMsisdn;
        private DateTime _currentPeriodStartDate;
        private DateTime _currentPeriodEndDate;
        private Dictionary<string, AccountState> _accounts;
        /// <summary>
        /// Serializes EnsurePerksObtained. A second caller waits for the first load to finish, then
        /// sees both loaded flags set and returns true without fetching again.
        /// </summary>
        private readonly AsyncLock _asyncLock = new AsyncLock();
        
        private bool _isAddMoneyComplete;
        private string _eligibilityReason;
        /// <summary>
        /// Starts as an empty list, but Reset sets Qualifiers to null, so readers must handle null
        /// after a reset.
        /// </summary>
        private List<Qualifier> _qualifiers = new List<Qualifier>();
        private EligibilityReason _reason;
        private bool _isPerksLoaded;
        private bool _isPerksQualificationLoaded;

        private PerkItemInterestPlan _perkItemInterestPlan;
        private PerkItemOverdraftProtection _perkItemOverdraftProtection;
        private PerkItemInstantFundingSignup _perkItemInstantFundingSignup;
        private PerkItemAutoPay _perkItemAutoPay;
        private PerkItemDirectDeposit _perkItemDirectDeposit;
        private PerkItemByodLoanInterestRate _perkItemByodLoanInterestRate;
        private PerkUserState _perkUserState;
        /// <summary>
        /// Default means the display mode has not been worked out yet. EnsurePerksObtained and
        /// Reset set it back to Default so that the next DisplayMode read recomputes it.
        /// </summary>
        private PerkDisplayMode _displayMode = PerkDisplayMode.Default;

        public PerksModel(IPerkService perksService, ILogService logService, Config config)
        {
            _perksService = perksService;
            _logService = logService;
            _config = config;
        }

        /// <summary>
        /// The Person Id
        /// </summary>
        public int PersonId { get => _personId; private set => SetProperty(ref _personId, value); }

        /// <summary>
        /// The registered MSISDN
        /// </summary>
        public Qualifier RegisteredMsisdn { get => _registeredMsisdn; private set => SetProperty(ref _registeredMsisdn, value); }

        /// <summary>
        /// The current active MSISDN
        /// </summary>
        public Qualifier CurrentActiveMsisdn { get => _currentActiveMsisdn; private set => SetProperty(ref _currentActiveMsisdn, value); }

        /// <summary>
        /// The current period start date
        /// </summary>
        public DateTime CurrentPeriodStartDate { get => _currentPeriodStartDate; private set => SetProperty(ref _currentPeriodStartDate, value); }

        /// <summary>
        /// The current period end date
        /// </summary>
        public DateTime CurrentPeriodEndDate { get => _currentPeriodEndDate; private set => SetProperty(ref _currentPeriodEndDate, value); }

        /// <summary>
        /// Account states
        /// </summary>
        public Dictionary<string, AccountState> Accounts { 
            // Read through GetAccountState. Views are told about IsLoanStatusOpen and
            // IsDdaStatusOpen changes only through the PerkUserState setter, not by this setter.
            get => _accounts; 
            set => SetProperty(ref _accounts, value);
        }

        /// <summary>
        /// Account qualifiers
        /// </summary>
        public List<Qualifier> Qualifiers { get => _qualifiers; private set => SetProperty(ref _qualifiers, value); }

        /// <summary>
        /// Has a valid add money transaction met the minimum amount required
        /// </summary>
        public bool IsAddMoneyComplete { get => _isAddMoneyComplete; private set => SetProperty(ref _isAddMoneyComplete, value); }
        /// <summary>
        /// Raw reason text from the qualification response, kept next to the enum form in Reason.
        /// Both are set only by MapQualification.
        /// </summary>
        public string EligibilityReason { get => _eligibilityReason; private set => SetProperty(ref _eligibilityReason, value); }

        /// <summary>
        /// Any potential blocker errors
        /// </summary>
        public EligibilityReason Reason { get => _reason; private set => SetProperty(ref _reason, value); }
        
        /// <summary>
        /// Both flags are set together after a successful load and cleared together by Reset;
        /// EnsurePerksObtained skips fetching only when both are true.
        /// </summary>
        public bool IsPerksLoaded { get => _isPerksLoaded; private set => SetProperty(ref _isPerksLoaded, value); }
        public bool IsPerksQualificationLoaded { get => _isPerksQualificationLoaded; private set => SetProperty(ref _isPerksQualificationLoaded, value); }

        /// <summary>
        /// Each perk item stays null until MapPerks sees a perk with the matching name, so readers
        /// must check for null before reading State or rates.
        /// </summary>
        public PerkItemInterestPlan PerkItemInterestPlan { get => _perkItemInterestPlan; private set => SetProperty(ref _perkItemInterestPlan, value); }
        public PerkItemOverdraftProtection PerkItemOverdraftProtection { get => _perkItemOverdraftProtection; private set => SetProperty(ref _perkItemOverdraftProtection, value); }
        public PerkItemInstantFundingSignup PerkItemInstantFundingSignup { get => _perkItemInstantFundingSignup; private set => SetProperty(ref _perkItemInstantFundingSignup, value); }
        public PerkItemAutoPay PerkItemAutoPay { get => _perkItemAutoPay; private set => SetProperty(ref _perkItemAutoPay, value); }
        public PerkItemDirectDeposit PerkItemDirectDeposit { get => _perkItemDirectDeposit; private set => SetProperty(ref _perkItemDirectDeposit, value); }
        public PerkItemByodLoanInterestRate PerkItemByodLoanInterestRate { get => _perkItemByodLoanInterestRate; private set => SetProperty(ref _perkItemByodLoanInterestRate, value); }

        /// <summary>
        /// SetProperty notifies only for PerkUserState itself, so the derived flags that bind to it
        /// are raised here by hand. IsCannotDetermineLineLinked, IsCannotDetermineActiveBan,
        /// IsFirstTimeQualifyingDepositCompleted and IsPrepaid are not raised here. A new derived
        /// flag that the view binds to must be added to this list.
        /// </summary>
        public PerkUserState PerkUserState
        {
            get => _perkUserState;
            private set
            {
                SetProperty(ref _perkUserState, value);
                RaisePropertyChanged(nameof(IsEligible));
                RaisePropertyChanged(nameof(IsRegistered));
                RaisePropertyChanged(nameof(IsWireless));
                RaisePropertyChanged(nameof(IsDdaAccount));
                RaisePropertyChanged(nameof(IsByodLoan));
                RaisePropertyChanged(nameof(IsLineLinked));
                RaisePropertyChanged(nameof(IsAllGoodByod));
                RaisePropertyChanged(nameof(IsAllGoodDda));
                RaisePropertyChanged(nameof(IsLinkedLineNeeded));
                RaisePropertyChanged(nameof(IsPerksRegistrationNeeded));
                RaisePropertyChanged(nameof(IsUpgradedPlanNeeded));
                RaisePropertyChanged(nameof(IsLineStatusChanged));
                RaisePropertyChanged(nameof(IsBanActive));
                RaisePropertyChanged(nameof(IsLoanStatusOpen));
                RaisePropertyChanged(nameof(IsDdaStatusOpen));
            }
        }

        /// <summary>
        /// Each flag masks its bit out of the state and compares it with the bit, so it is true
        /// when that bit is set whatever other bits are set. For example, with a state of
        /// IsEligible | IsWireless, IsEligible and IsWireless are true and IsRegistered is false.
        /// </summary>
        public bool IsEligible => (_perkUserState & PerkUserState.IsEligible) == PerkUserState.IsEligible;
        public bool IsRegistered => (_perkUserState & PerkUserState.IsRegistered) == PerkUserState.IsRegistered;
        public bool IsWireless => (_perkUserState & PerkUserState.IsWireless) == PerkUserState.IsWireless;
        public bool IsDdaAccount => (_perkUserState & PerkUserState.IsDdaAccount) == PerkUserState.IsDdaAccount;
        public bool IsByodLoan => (_perkUserState & PerkUserState.IsByodLoan) == PerkUserState.IsByodLoan;
        public bool IsLineLinked => (_perkUserState & PerkUserState.IsLineLinked) == PerkUserState.IsLineLinked;
        public bool IsLineStatusChanged => (_perkUserState & PerkUserState.IsLineStatusChanged) == PerkUserState.IsLineStatusChanged;
        public bool IsBanActive => (_perkUserState & PerkUserState.IsBanActive) == PerkUserState.IsBanActive;
        public bool IsCannotDetermineLineLinked => (_perkUserState & PerkUserState.IsCannotDetermineLineLinked) == PerkUserState.IsCannotDetermineLineLinked;
        public bool IsCannotDetermineActiveBan => (_perkUserState & PerkUserState.IsCannotDetermineActiveBan) == PerkUserState.IsCannotDetermineActiveBan;
        public bool IsFirstTimeQualifyingDepositCompleted => (_perkUserState & PerkUserState.IsFirstTimeQualifyingDepositCompleted) == PerkUserState.IsFirstTimeQualifyingDepositCompleted;
        public bool IsPrepaid => (_perkUserState & PerkUserState.IsPrepaid) == PerkUserState.IsPrepaid;

        /// <summary>
        /// Both tests need every listed bit to be set. With IsEligible, IsRegistered, IsWireless
        /// and IsDdaAccount set but not IsByodLoan, IsAllGoodDda is true and IsAllGoodByod is
        /// false, because it also needs IsByodLoan and IsLineLinked.
        /// </summary>
        public bool IsAllGoodByod => (_perkUserState & (PerkUserState.IsEligible | PerkUserState.IsRegistered | PerkUserState.IsWireless | PerkUserState.IsDdaAccount | PerkUserState.IsByodLoan | PerkUserState.IsLineLinked)) == (PerkUserState.IsEligible | PerkUserState.IsRegistered | PerkUserState.IsWireless | PerkUserState.IsDdaAccount | PerkUserState.IsByodLoan | PerkUserState.IsLineLinked);
        public bool IsAllGoodDda => (_perkUserState & (PerkUserState.IsEligible | PerkUserState.IsRegistered | PerkUserState.IsWireless | PerkUserState.IsDdaAccount)) == (PerkUserState.IsEligible | PerkUserState.IsRegistered | PerkUserState.IsWireless | PerkUserState.IsDdaAccount);

        /// <summary>
        /// These tests only require the listed bits and ignore all others. For example,
        /// IsUpgradedPlanNeeded is true whenever IsWireless and IsDdaAccount are both set, even for
        /// a registered user.
        /// </summary>
        public bool IsLinkedLineNeeded => (_perkUserState & (PerkUserState.IsByodLoan | PerkUserState.IsWireless)) == (PerkUserState.IsByodLoan | PerkUserState.IsWireless);
        public bool IsPerksRegistrationNeeded => (_perkUserState & (PerkUserState.IsEligible | PerkUserState.IsWireless | PerkUserState.IsDdaAccount)) == (PerkUserState.IsEligible | PerkUserState.IsWireless | PerkUserState.IsDdaAccount);
        public bool IsUpgradedPlanNeeded => (_perkUserState & (PerkUserState.IsWireless | PerkUserState.IsDdaAccount)) == (PerkUserState.IsWireless | PerkUserState.IsDdaAccount);

        /// <summary>
        /// Reads State directly, so it needs PerkItemOverdraftProtection to be mapped;
        /// GetGYBPerkStatus does the same test with a null-conditional instead.
        /// </summary>
        public bool IsBalanceNegative => PerkItemOverdraftProtection.State == OverdraftProtectionStatuses.Balance;

        /// <summary>
        /// Optional callbacks set by the consumer. LoadPerksModel awaits RefreshTheView after every
        /// load attempt, and SetQualifier awaits RefreshPerks only after a successful qualifier
        /// update.
        /// </summary>
        public Func<Task> RefreshTheView { get; set; }
        public Func<Task> RefreshPerks { get; set; }

        /// <summary>
        /// Returns AccountState.None when Accounts is null (before the first load or after Reset)
        /// or when the key is absent, so callers never see a missing key.
        /// </summary>
        protected AccountState GetAccountState(string accountKey)
        {
            if (Accounts == null || !Accounts.ContainsKey(accountKey))
                return AccountState.None;

            return Accounts[accountKey];
        }

        /// <summary>
        /// The keys must match the keys of the response's AccountState map exactly; a key that
        /// differs gives None, so the status reads as not open and not closed.
        /// </summary>
        public bool IsLoanStatusOpen => GetAccountState("loanAccount") == AccountState.Active;
        public bool IsDdaStatusOpen => GetAccountState("checkingAccount") == AccountState.Active;
        public bool IsDdaStatusClosed => GetAccountState("checkingAccount") == AccountState.Closed;

        /// <summary>
        /// Returns true at once when both parts are already cached. Otherwise it fetches the perk
        /// state and then the qualification in sequence and maps both only if both came back with
        /// HTTP 200. Because of ConfigureAwait(false), the mapping and the resulting property
        /// notifications may run off the UI thread, while Reset moves its clearing onto the UI
        /// thread.
        /// </summary>
        private async Task<bool> EnsurePerksObtained()
        {
            using (await _asyncLock.LockAsync().ConfigureAwait(false))
            {
                if (IsPerksLoaded && IsPerksQualificationLoaded)
                    return true;

                PersonPerkStateResponse personPerkStateResponse = await _perksService.GetPersonPerkState().ConfigureAwait(false);
                PersonPerkQualificationResponse personPerkQualificationResponse = await _perksService.GetQualificationResponse().ConfigureAwait(false);

                // A null state response makes the null-conditional StatusCode null, which is not
                // OK, so a missing response of either kind takes the failure path. Reset does
                // nothing if nothing was loaded before.
                if (personPerkStateResponse?.StatusCode != HttpStatusCode.OK || personPerkQualificationResponse == null || personPerkQualificationResponse.StatusCode != HttpStatusCode.OK)
                {
                    // if we got an error here, any previous data we had should be suspect. clear out the data structures
                    Reset();
                    return false;
                }

                // MapPerks must run first because ConvertQualificationResponseToQualifierList puts
                // the RegisteredMsisdn it sets at the front of the qualifier list.
                MapPerks(personPerkStateResponse);
                MapQualification(personPerkQualificationResponse);
                // Clears the cached mode so that the next DisplayMode read uses the new flags. The
                // loaded flags are set last, after all data is in place.
                _displayMode = PerkDisplayMode.Default;
                IsPerksLoaded = true;
                IsPerksQualificationLoaded = true;
                return true;
            }
        }

        /// <summary>
        /// Overwrites the registered and active MSISDN only when the response value is non-empty,
        /// so an empty value keeps the previous one. Accounts is rebuilt from scratch each time,
        /// with each value cast to AccountState. Perk item properties are replaced only for perks
        /// that appear in the response; the others keep whatever they held before.
        /// </summary>
        private void MapPerks(PersonPerkStateResponse personPerkStateResponse)
        {
            if (personPerkStateResponse == null)
                return;

            PersonId = personPerkStateResponse.PersonId;

            if (!string.IsNullOrEmpty(personPerkStateResponse.RegisteredMsisdn))
                RegisteredMsisdn = new Qualifier(personPerkStateResponse.RegisteredMsisdn);
            if (!string.IsNullOrEmpty(personPerkStateResponse.CurrentActiveMsisdn))
                CurrentActiveMsisdn = new Qualifier(personPerkStateResponse.CurrentActiveMsisdn);

            CurrentPeriodStartDate = personPerkStateResponse.CurrentPeriodStartDate;
            CurrentPeriodEndDate = personPerkStateResponse.CurrentPeriodEndDate;

            PerkUserState = personPerkStateResponse.UserState;

            Accounts = new Dictionary<string, AccountState>();
            if (personPerkStateResponse.AccountState != null)
                foreach(var kvp in personPerkStateResponse.AccountState)
                {
                    Accounts[kvp.Key] = (AccountState)kvp.Value;
                }

            // Holds whichever typed item the switch just created, so that the common fields below
            // are copied once for every perk type.
            PerkItem perkItem = null;

            if (personPerkStateResponse.Perks is null)
                return;

            foreach (ValvaLor.Api.Models.Perk perk in personPerkStateResponse.Perks)
            {
                // A name that is not recognized hits continue, which skips the field copy for that
                // perk. If a name repeats, the later perk replaces the item created for the
                // earlier one.
                switch (perk.Name)
                {
                    case "talvozo.perks.interest.plan":
                        perkItem = PerkItemInterestPlan = new PerkItemInterestPlan(_logService);
                        break;
                    case "talvozo.perks.overdraft.protection":
                        perkItem = PerkItemOverdraftProtection = new PerkItemOverdraftProtection(_logService);
                        break;
                    case "talvozo.perks.instant.funding.signup":
                        perkItem = PerkItemInstantFundingSignup = new PerkItemInstantFundingSignup(_logService);
                        break;
                    case "talvozo.perks.auto.pay":
                        perkItem = PerkItemAutoPay = new PerkItemAutoPay(_logService);
                        break;
                    case "talvozo.perks.byod.loan.interest.rate":
                        perkItem = PerkItemByodLoanInterestRate = new PerkItemByodLoanInterestRate(_logService);
                        break;
                    case "talvozo.perks.direct.deposit":
                        perkItem = PerkItemDirectDeposit = new PerkItemDirectDeposit(_logService);
                        break;
                    default:
                        continue;
                }

                // The fields are copied after the item is assigned to its typed property, so the
                // rates read below come from the item that was just filled.
                perkItem.Name = perk.Name;
                perkItem.State = perk.State;
                perkItem.ActionRequired = perk.ActionRequired;
                perkItem.Values = perk.Values;

                // whenever the interest plan changes, we need to update the active and inactive APY rates in case they changed
                if (perkItem is PerkItemInterestPlan)
                {
                    // Runs for each interest plan perk that is mapped, after its Values are set,
                    // so the shared config holds the rates from the latest load.
                    _config.Perks.ActiveAPY = PerkItemInterestPlan.PremiumInterestRate;
                    _config.Perks.InactiveAPY = PerkItemInterestPlan.BaseInterestRate;
                }
            }
        }

        /// <summary>
        /// Does nothing unless perks were loaded, so a failed first load leaves the fields
        /// untouched. The clearing runs through ThreadHelper.RunOnUIThread so that the
        /// property-change notifications happen on the UI thread. Setting _displayMode back to
        /// Default makes DisplayMode recompute on its next read.
        /// </summary>
        public void Reset()
        {
            if (!IsPerksLoaded)
                return;

            ThreadHelper.RunOnUIThread(() =>
            {
                IsPerksLoaded = false;
                IsPerksQualificationLoaded = false;
                _displayMode = PerkDisplayMode.Default;


                PersonId = 0;
                RegisteredMsisdn = null;
                CurrentPeriodStartDate = DateTime.MinValue;
                CurrentPeriodEndDate = DateTime.MinValue;
                PerkUserState = PerkUserState.None;
                Accounts = null;
                Qualifiers = null;

                IsAddMoneyComplete = false;
                EligibilityReason = null;
                Reason = ValvaLor.Api.Enums.EligibilityReason.None;

                PerkItemInterestPlan = null;
                PerkItemOverdraftProtection = null;
                PerkItemInstantFundingSignup = null;
                PerkItemDirectDeposit = null;
                PerkItemAutoPay = null;
                PerkItemByodLoanInterestRate = null;
            });
        }

        /// <summary>
        /// Expects a non-null response; EnsurePerksObtained checks for null before calling it.
        /// </summary>
        private void MapQualification(PersonPerkQualificationResponse personPerkQualificationResponse)
        {
            IsAddMoneyComplete = personPerkQualificationResponse.IsAddMoneyComplete;
            Qualifiers = ConvertQualificationResponseToQualifierList(personPerkQualificationResponse.Qualifiers);
            EligibilityReason = personPerkQualificationResponse.EligibilityReason;
            Reason = personPerkQualificationResponse.Reason;
        }

        /// <summary>
        /// Puts the registered MSISDN first, then adds each non-empty number whose Value is not
        /// already in the list. For example, with a registered "A" and qualifiers ["A", "", "B",
        /// "B"], the result is [A, B]. The qualifiers array must not be null, or the foreach
        /// throws.
        /// </summary>
        private List<Qualifier> ConvertQualificationResponseToQualifierList(string[] qualifiers)
        {
            List<Qualifier> result = new List<Qualifier>();

            if (RegisteredMsisdn != null)
                result.Add(RegisteredMsisdn);

            foreach (string phoneNumber in qualifiers)
            {
                if (string.IsNullOrEmpty(phoneNumber))
                {
                    continue;
                }

                if (result.Any(q => q.Value == phoneNumber))
                {
                    continue;
                }

                Qualifier qualifier = new Qualifier(phoneNumber);
                result.Add(qualifier);
            }

            return result;
        }

        /// <summary>
        /// Clears the local cache first, so the loaded flags drop and the next LoadPerksModel
        /// fetches again, then asks the service to drop its own cached profile.
        /// </summary>
        public async Task InvalidateCachedProfile()
        {
            Reset();

            await _perksService.InvalidateCachedProfile();
        }

        /// <summary>
        /// This method, like GetIdData, SendOtpCode, VerifyOtpCode and GetPartnerOptions, passes
        /// the call to the service and returns its response as it is, without touching the cached
        /// state.
        /// </summary>
        public async Task<ResponseBase> SetInitialPrompt(PersonPerkInitialPromptRequest request)
        { 
            return await _perksService.SetInitialPrompt(request); 
        }

        /// <summary>
        /// Runs the RefreshPerks callback only when the service answered with HTTP 200. This method
        /// does not reset the cache itself, and a null response is returned to the caller
        /// unchanged.
        /// </summary>
        public async Task<ResponseBase> SetQualifier(PersonPerkQualifierRequest request)
        {
            ResponseBase response = await _perksService.SetQualifier(request);

            if (RefreshPerks != null && response?.StatusCode == HttpStatusCode.OK)
                await RefreshPerks();

            return response;
        }

        /// <summary>
        /// The result of EnsurePerksObtained is not checked, so RefreshTheView runs whether or not
        /// the load succeeded, and the view has to cope with unloaded or reset data.
        /// </summary>
        public async Task LoadPerksModel()
        {
            await EnsurePerksObtained();
            if (RefreshTheView != null)
                await RefreshTheView();
        }

        public async Task<GetIdDataResponse> GetIdData()
        {
            GetIdDataResponse response = await _perksService.GetIdData();
            return response;
        }

        /// <summary>
        /// Returns None when the status is not OK or the eligibility list is null or empty, and
        /// looks only at the first entry. For codes 2000 and 3000, the indicator is compared with
        /// "true" regardless of case: 3000 with "True" gives Success, and any other text gives
        /// NotEligible. Those codes need a non-null indicator. Code 2002 gives
        /// NotOnCustomerBillablePlan and every other code gives ServerError. The result is returned
        /// and not stored in Reason.
        /// </summary>
        public async Task<EligibilityReason> CheckIsNumberEligible(string phoneNumber)
        {
            EligibilityReason reason = ValvaLor.Api.Enums.EligibilityReason.None;
            PartnerPerkEligibilityResponse response = await _perksService.GetPerkEligibility(phoneNumber); ;

            if (response?.StatusCode == HttpStatusCode.OK)
            {
                if (response?.PerkEligibility != null)
                {
                    if (response.PerkEligibility.Count > 0)
                    {
                        var data = response.PerkEligibility[0];

                        switch (data.EligibilityReasonCode)
                        {
                            case 2000:
                            case 3000:
                                if (data.EligibilityIndicator.ToLower() == "true")
                                {
                                    reason = ValvaLor.Api.Enums.EligibilityReason.Success;
                                }
                                else
                                {
                                    reason = ValvaLor.Api.Enums.EligibilityReason.NotEligible;
                                }

                                break;

                            case 2002:

                                reason = ValvaLor.Api.Enums.EligibilityReason.NotOnCustomerBillablePlan;
                                break;

                            default:

                                reason = ValvaLor.Api.Enums.EligibilityReason.ServerError;
                                break;
                        }
                    }
                }
            }

            return reason;
        }

        public async Task<ResponseBase> SendOtpCode()
        { 
            return await _perksService.SendOtpCode(); 
        }

        public async Task<ResponseBase> VerifyOtpCode(string otpCode)
        {
            return await _perksService.VerifyOtpCode(otpCode);
        }

        #region model layer abstractions for the view

        /// <summary>
        /// The mode is worked out once and then cached until Reset or the next load. The Default
        /// value stands for "not yet worked out", so GetPerksDisplayMode should never return Default
        /// or the cache would never hold.
        /// </summary>
        public PerkDisplayMode DisplayMode
        {
            // A read before any load computes from an empty state: IsDdaStatusClosed is false with
            // null Accounts and every flag is false, so the all-false clause returns ReOpenDda.
            // That value stays cached until a successful load or Reset clears it.
            get
            {
                if (_displayMode == PerkDisplayMode.Default)
                    _displayMode = GetPerksDisplayMode();
                return _displayMode;
            }
        }

        ///
        /// This is where the business argument of the display state lives.  The Display Mode enum drives the enum.
        /// Keep all the secrets here.
        /// 
        private PerkDisplayMode GetPerksDisplayMode()
        {
            // The checks run in order and the first match wins, so a closed checking account
            // outranks registration, and registration outranks prepaid. For example, an
            // unregistered, non-prepaid state with IsEligible, IsLineLinked and IsDdaAccount fails
            // the fourth test on IsLineLinked and matches UnregisteredRegister. The final else
            // returns a concrete mode, so Default is never returned.
            if (IsDdaStatusClosed)
                return PerkDisplayMode.ReOpenDda;
            else if (IsRegistered)
                return PerkDisplayMode.Registered;
            else if (IsPrepaid) 
                return PerkDisplayMode.Prepaid;
            else if (!IsRegistered && !IsLineLinked &&
                     IsDdaAccount && IsByodLoan && IsLoanStatusOpen && IsLineStatusChanged)
                return PerkDisplayMode.UnregisteredLinkRenteRa;
            else if (!IsRegistered && IsEligible && IsLineLinked && IsDdaAccount)
                return PerkDisplayMode.UnregisteredRegister;
            else if (!IsRegistered && !IsLineLinked &&
                     IsDdaAccount && !IsByodLoan)
                return PerkDisplayMode.UnregisteredSignUpDdaOnly;
            else if (!IsRegistered && !IsEligible && IsLineLinked &&
                     IsDdaAccount && !IsByodLoan)
                return PerkDisplayMode.UnregisteredUpgradeDdaOnly;
            else if (IsBanActive && !IsLineLinked && IsByodLoan
                     && !IsLineStatusChanged)
                return PerkDisplayMode.CompleteTheSwitchOpen;
            else if (!IsRegistered && !IsBanActive && !IsLineLinked && IsDdaAccount && IsByodLoan && IsLoanStatusOpen
                     && !IsLineStatusChanged)
                return PerkDisplayMode.CompleteTheSwitchClosed;
            else if ((!IsDdaAccount && IsByodLoan && IsLineLinked) ||
                     (!IsEligible && !IsRegistered && !IsWireless && !IsDdaAccount && !IsByodLoan &&
                      !IsLineLinked && !IsLineStatusChanged && !IsBanActive))
                return PerkDisplayMode.ReOpenDda;
            else
                return PerkDisplayMode.UnregisteredLinkRenteRa;
        }

        #endregion

        public async Task<PartnerOptionsResponse> GetPartnerOptions()
        {
            return await _perksService.GetPartnerOptions();
        }

        /// <summary>
        /// The interest plan status is mapped to a simpler qualifier status. Every status not
        /// handled by the switch, such as NotRegistered or any Registered_ value, falls through to
        /// NotAvailable.
        /// </summary>
        public PerkQualifierStatus GetPerkQualifierStatus()
        {
            if (PerkItemInterestPlan == null)
                return PerkQualifierStatus.NotAvailable;

            APYPerkStatus status = GetAPYPerkStatus();

            switch (status)
            {
                case APYPerkStatus.Completed:
                    return PerkQualifierStatus.Completed;
                case APYPerkStatus.ActiveSwipesRemaining:
                    // A user who is active but has no qualifying card transactions yet gets Start;
                    // a count above zero gives Active.
                    if (PerkItemInterestPlan.CurrentQualifyingCardTransactions == 0)
                        return PerkQualifierStatus.Start;
                    else
                        return PerkQualifierStatus.Active;
                case APYPerkStatus.Inactive:
                    return PerkQualifierStatus.NotActive;
            }

            return PerkQualifierStatus.NotAvailable;
        }
        /// <summary>
        /// The checks run in order and the first match wins. For example, a registered user whose
        /// plan state is NotEligible passes the first four tests and gets
        /// Registered_PlanNotEligible_NotFunded. An unregistered user who has completed the first
        /// qualifying deposit, with state Active, skips the second test and gets
        /// Registered_PlanNotEligible_Funded. A state that matches no branch ends at NotRegistered.
        /// </summary>
        public APYPerkStatus GetAPYPerkStatus()
        {
            bool perkItemMissing = PerkItemInterestPlan == null;
            if (perkItemMissing) // this should never happen! we should have a perk item for each perk the api might possibly return.
            {
                return APYPerkStatus.NotRegistered;
            }
            else if (!IsRegistered && !IsFirstTimeQualifyingDepositCompleted && PerkItemInterestPlan.State != APYPerkStatuses.NotEligible) // per the api design, if User is NOT perks registered. It does not matter what the APY state is. 
            {
                return APYPerkStatus.NotRegistered;
            }
            else if (PerkItemInterestPlan.State == APYPerkStatuses.EligibleAndCompleted)
            {
                return APYPerkStatus.Registered_FirstFunded;
            }
            else if (IsFirstTimeQualifyingDepositCompleted && !IsRegistered) // No Perks Registration - First time passed with unregistered plans.
            {
                return APYPerkStatus.Registered_PlanNotEligible_Funded;
            }
            else if (PerkItemInterestPlan.State == APYPerkStatuses.NotEligible) // No Perks Registration - Comes from negative leg of first time qualifying drop !IsFirstTimeQualifyingDepositCompleted
            {
                return APYPerkStatus.Registered_PlanNotEligible_NotFunded;
            }
            else if (PerkItemInterestPlan.State == APYPerkStatuses.Eligible) 
            {
                return APYPerkStatus.Registered_NotFunded;
            }
            else if (PerkItemInterestPlan.State == APYPerkStatuses.Completed)
            {
                return APYPerkStatus.Completed;
            }
            else if (PerkItemInterestPlan.State == APYPerkStatuses.Active)
            {
                return APYPerkStatus.ActiveSwipesRemaining;
            }
            else if (PerkItemInterestPlan.State == APYPerkStatuses.Inactive)
            {
                return APYPerkStatus.Inactive;
            }
            return APYPerkStatus.NotRegistered;
        }

        /// <summary>
        /// The checks run in order. The plan reason from the qualification response is checked
        /// first, then the display mode, then registration, and only then the overdraft state. Past
        /// the NotRegistered branch the overdraft item is known to be non-null, so the later
        /// branches can read State directly.
        /// </summary>
        public GYBPerkStatus GetGYBPerkStatus()
        {
            bool isPerkItemGYBMissing = PerkItemOverdraftProtection == null;
            // The null-conditional makes this false when the overdraft perk is missing, so this
            // line cannot throw, unlike IsBalanceNegative.
            bool isBalanceNegative = PerkItemOverdraftProtection?.State == OverdraftProtectionStatuses.Balance;

            if ( Reason == ValvaLor.Api.Enums.EligibilityReason.NotOnCustomerBillablePlan)
            {
                return GYBPerkStatus.Registered_PlanNotEligible;
            }
            else if (DisplayMode == PerkDisplayMode.UnregisteredUpgradeDdaOnly)
            {
                return GYBPerkStatus.Registered_PlanUpgrade;
            }
            else if (isPerkItemGYBMissing || !IsRegistered)
            {
                return GYBPerkStatus.NotRegistered;
            }
            else if (!isBalanceNegative && PerkItemOverdraftProtection.State == OverdraftProtectionStatuses.NotActive)
            {
                return GYBPerkStatus.Registered_NotActive;
            }
            else if (!isBalanceNegative && PerkItemOverdraftProtection.State != OverdraftProtectionStatuses.OptingIn)
            {
                return GYBPerkStatus.Active;
            }
            else if (isBalanceNegative && PerkItemOverdraftProtection.State != OverdraftProtectionStatuses.OptingIn)
            {
                return GYBPerkStatus.Overdrawn;
            }
            else if (PerkItemOverdraftProtection.State == OverdraftProtectionStatuses.OptingIn)
            {
                return GYBPerkStatus.NotEligible;
            }
            else
            {
                return GYBPerkStatus.NotRegistered;
            }
        }
    }
}
