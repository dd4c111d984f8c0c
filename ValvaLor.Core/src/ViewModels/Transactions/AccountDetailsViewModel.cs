/*
 * Backs the account details screen: account title, balance and APY subtitle, a paged list of
 * grouped transactions, a weekly balance chart and perk status cards. MvvmCross calls Prepare
 * first, which fills the header from the passed account and builds the transaction collection.
 * ViewAppeared then runs once per fresh page: it re-reads the account from the server, loads the
 * first page of transactions, builds the chart and loads the perk summary, in that order. The
 * _offset and _skipLoad fields are shared with the paging helpers and the detail-navigation
 * commands. Commands open related screens or switch root tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Controls.Chart;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.PerksQualifier;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using Newtonsoft.Json;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Entry = ValvaLor.Core.Controls.Chart.Entry;
using Point = ValvaLor.Core.Models.Transactions.Point;
using Perk = ValvaLor.Core.Models.Transactions.Perk;

namespace ValvaLor.Core.ViewModels.Transactions
{
    /// <summary>
    /// Screen model for one checking or savings account, receiving a DisplayAccount as its
    /// navigation parameter.
    /// </summary>
    public class AccountDetailsViewModel : BaseViewModel<ViewModels.Dashboard.DisplayAccount>, IDetailsMixin
    {
        /// <summary>
        /// Source of account lists, transaction pages, balance history and friend-transfer details.
        /// </summary>
        readonly IAccountModel _accountModel;
        /// <summary>
        /// Supplies perk eligibility, registration and prepaid flags plus the APY and GYB perk
        /// statuses shown on this page.
        /// </summary>
        readonly IPerksModel _perksModel;
        /// <summary>
        /// Its Perks section provides the APY rates, balance limit, overdraft amount and qualifying
        /// purchase count used in subtitles and perk text.
        /// </summary>
        readonly Config _config;
        /// <summary>
        /// Used only to read font bytes from asset resources for the chart.
        /// </summary>
        readonly IFileStorage _fileStorage;
        readonly IPlatformService _platformService;
        /// <summary>
        /// Shows and hides the loading overlay while friend-transfer details are fetched.
        /// </summary>
        readonly IDialogs _userDialogs;

        /// <summary>
        /// Every service the account page reads comes through the container.
        /// </summary>
        public AccountDetailsViewModel(IAccountModel accountModel, IPerksModel perksModel, Config config, IFileStorage fileStorage,
            IPlatformService platformService, IDialogs userDialogs) : base(null)
        {
            // Each dependency is stored as given; none is checked for null here.
            _accountModel = accountModel;
            _perksModel = perksModel;
            _config = config;
            _fileStorage = fileStorage;
            _platformService = platformService;
            _userDialogs = userDialogs;
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IDetailsMixin and not
        /// bindable from the view.
        /// </summary>
        bool IDetailsMixin.ShouldInfiniteScroll { get; set; }
        public string InterestCounterpart => GetText("InterestLabel");
        /// <summary>
        /// Passed to every ShowError call below so failures are reported under this screen's
        /// identifier.
        /// </summary>
        protected override string CaptureId => "home.selectedAccount";

        /// <summary>
        /// Backing field read directly by the chart request and several commands, bypassing the
        /// CurrentAccount property.
        /// </summary>
        ViewModels.Dashboard.DisplayAccount _currentAccount;

        bool _skipLoad; // set to true when showing transaction details to prevent screen from loading additional data

        string _accountNumberLastFour;
        string _accountType;
        /// <summary>
        /// Paging position for transaction loads; reset to 0 on refresh and first load and advanced
        /// by the mixin through UpdateOffset.
        /// </summary>
        int _offset;
        bool _isLoadingMore;
        /// <summary>
        /// Created in Prepare, so ViewAppeared depends on Prepare having run before it reads Count.
        /// </summary>
        InfiniteScrollCollection<TransactionGroupViewModel> _groupedTransactions;
        IMvxAsyncCommand _refreshTransactionsCommand;
        /// <summary>
        /// Created lazily on first read and cached, so the view always binds to the same command
        /// instance; the other commands below follow the same pattern.
        /// </summary>
        public IMvxAsyncCommand RefreshTransactionsCommand 
            => _refreshTransactionsCommand ?? (_refreshTransactionsCommand = new MvxAsyncCommand(async () => await RefreshTransactions()));

        string _accountBalanceAmountWhole;
        string _interestDetails;

        bool _noTransactions;

        bool _isPerksAvailable;
        bool _isPerksRegistered;
        bool _showPrepaidPerksBanner;
        bool _showPostedTransactionLabel;
        bool _isWarning;
        bool _isPerksQualifierShown;
        PerkQualifierStatus _perkQualifierStatus;
        APYPerkStatus? _apyStatus;
        int _qualifyingSwipes;
        int _qualifyingCardTransactionsRemaining;
        DateTime _currentPeriodEndDate;
        IList<Perk> _perks;

        Controls.Chart.Chart _chart;
        bool _noHistoryAvailable;
        /// <summary>
        /// Static, so the font file is read at most once per process and every later instance of
        /// this page reuses the cached typeface.
        /// </summary>
        static SKTypeface _primaryFont;

        /// <summary>
        /// Pull-to-refresh path: restarts paging at offset 0 so the mixin's LoadTransactions
        /// replaces the list from the first page.
        /// </summary>
        public async Task RefreshTransactions()
        {
            IsRefreshing = true;
            _offset = 0;
            await this.LoadTransactions(_accountModel, CurrentAccount.Id, _offset);

            // Only reached after the load completes, so the refresh indicator stays on while the
            // request is running.
            IsRefreshing = false;
        }

        public string AccountBalanceAmountWhole
        {
            get => _accountBalanceAmountWhole;
            set => SetProperty(ref _accountBalanceAmountWhole, value);
        }
        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            set => SetProperty(ref _isLoadingMore, value);
        }

        public InfiniteScrollCollection<TransactionGroupViewModel> GroupedTransactions
        {
            get => _groupedTransactions;
            set => SetProperty(ref _groupedTransactions, value);
        }

        /// <summary>
        /// Called by the mixin after a page arrives, so the next OnLoadMore request starts from the
        /// updated offset.
        /// </summary>
        void IDetailsMixin.UpdateOffset(int offset) => _offset = offset;

        string _accountTitle;
        public string AccountTitle
        {
            get => _accountTitle;
            set => SetProperty(ref _accountTitle, value);
        }

        string _accountSubTitle;
        public string AccountSubTitle
        {
            get => _accountSubTitle;
            set => SetProperty(ref _accountSubTitle, value);
        }
        public string ClosedAccountTitle
        {
            // Builds text such as "(Checking - #1234, Closed)" from the type description, the last
            // four digits and the localized closed text.
            get => $"({ AccountType } - #{ AccountNumberLastFour }, { GetText("Closed") })";
        }

        public string PayeeText => GetText("Payee");

        public string TermsAndConditionsLabel
        {
            // Text is looked up by the property's own name, so renaming the property changes which
            // resource key is read.
            get => GetCallerMemberText(nameof(TermsAndConditionsLabel));
        }

        public string GotYourBackDetailsLabel
        {
            get => GetCallerMemberText(nameof(GotYourBackDetailsLabel));
        }

        public string AccountType
        {
            get => _accountType;
            set => SetProperty(ref _accountType, value);
        }

        public string AccountNumberLastFour
        {
            get => _accountNumberLastFour;
            set => SetProperty(ref _accountNumberLastFour, value);
        }

        public string InterestDetails
        {
            get => _interestDetails;
            set => SetProperty(ref _interestDetails, value);
        }

        public ViewModels.Dashboard.DisplayAccount CurrentAccount
        {
            get => _currentAccount;
            set => SetProperty(ref _currentAccount, value);
        }

        public bool NoTransactions
        {
            get => _noTransactions;
            set => SetProperty(ref _noTransactions, value);
        }

        public bool IsPerksAvailable
        {
            get => _isPerksAvailable;
            set => SetProperty(ref _isPerksAvailable, value);
        }

        public bool IsPerksRegistered
        {
            get => _isPerksRegistered;
            set => SetProperty(ref _isPerksRegistered, value);
        }

        public bool ShowPrepaidPerksBanner
        {
            get => _showPrepaidPerksBanner;
            set => SetProperty(ref _showPrepaidPerksBanner, value);
        }

        public bool ShowPostedTransactionLabel
        {
            get => _showPostedTransactionLabel;
            set => SetProperty(ref _showPostedTransactionLabel, value);
        }

        public bool IsWarning
        {
            get => _isWarning;
            set => SetProperty(ref _isWarning, value);
        }

        public bool IsPerksQualifierShown
        {
            get => _isPerksQualifierShown;
            set => SetProperty(ref _isPerksQualifierShown, value);
        }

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

        public IList<Perk> Perks
        {
            get => _perks;
            set => SetProperty(ref _perks, value);
        }

        /// <summary>
        /// Reads the "Yellow" application resource on each get, so Application.Current must be set
        /// when the view binds this.
        /// </summary>
        public SolidColorBrush WarningColor => new SolidColorBrush((Color)Application.Current.Resources["Yellow"]);

        /// <summary>
        /// These label properties use their own names as resource keys; renaming one changes the
        /// text it shows.
        /// </summary>
        public string AccountDetailsLabelAvailableBalance => GetText(nameof(AccountDetailsLabelAvailableBalance));

        public string AccountDetailsLabelShowDetail => GetText(nameof(AccountDetailsLabelShowDetail));

        public string AccountDetailsWeeklyBalanceLabel => GetText(nameof(AccountDetailsWeeklyBalanceLabel));

        public string AccountDetailsPlaceholderSearch => GetText(nameof(AccountDetailsPlaceholderSearch));

        public string AccountDetailsNoCounterpart => GetText(nameof(AccountDetailsNoCounterpart));

        public string AccountDetailsPending => GetText(nameof(AccountDetailsPending));

        public string TodayText => GetText(nameof(TodayText));

        public string NoBalanceHistoryMessageLabel => GetText(nameof(NoBalanceHistoryMessageLabel));

        public Controls.Chart.Chart Chart
        {
            get => _chart;
            set => SetProperty(ref _chart, value);
        }

        public bool NoHistoryAvailable
        {
            get => _noHistoryAvailable;
            set => SetProperty(ref _noHistoryAvailable, value);
        }

        /// <summary>
        /// Assigned in InitializeChart before LoadChartBalance runs, because the chart's header and
        /// annotation typefaces are copied from these properties.
        /// </summary>
        public SKTypeface PrimaryFont { get; set; }
        public SKTypeface SecondaryFont { get; set; }

        async Task InitializeChart()
        {
            // When no Application is running there are no resources to read the font name from, so
            // the default typeface is used instead.
            if (_primaryFont == null)
                _primaryFont = Application.Current != null
                    ? await GetFontFromIFile((string)Application.Current.Resources["PrimaryFontBolder"])
                    : SKTypeface.Default;

            PrimaryFont = _primaryFont;
            // The secondary font is resolved by family name every time; only the primary font is
            // cached.
            SecondaryFont = SKTypeface.FromFamilyName("HelveticaNeue");

            // Runs after the fonts are set so the LineChart built there receives non-null
            // typefaces.
            await LoadChartBalance();
        }

        /// <summary>
        /// Loads a font file from app assets and turns it into a Skia typeface, falling back to a
        /// named system family.
        /// </summary>
        private async Task<SKTypeface> GetFontFromIFile(string fontString)
        {
            // On Android the resource value may carry a "#Family" suffix, so only the part before
            // the first '#' is used: "Font.ttf#Font" becomes "Font.ttf".
            if (Device.RuntimePlatform == Device.Android)
            {
                fontString = fontString.Split(new[] { '#' })[0];
            }
            else
            {
                // Elsewhere the resource holds a bare name, so the extension is appended: "Font"
                // becomes "Font.ttf".
                fontString += ".ttf";
            }

            byte[] bytes = null;
            // The read runs on a thread pool task and stores its result in the captured bytes
            // variable, so the caller can check it without awaiting the read itself.
            var getFont = Task.Run(() =>
            {
                var result = _fileStorage.ReadAsBytes(fontString, new StorageOptions
                {
                    DirectoryType = DirectoryType.AssetResource
                });
                bytes = result;
                return result;
            });
            // Waits at most 1500 ms; if the read finishes later, bytes is still null here and the
            // fallback family is returned for this call.
            var timeout = Task.Delay(1500);
            await Task.WhenAny(getFont, timeout);
            if (bytes != null)
                return SKTypeface.FromData(SKData.Create(new System.IO.MemoryStream(bytes)));
            // Reached on timeout or when the read yields null.
            return SKTypeface.FromFamilyName("HelveticaNeue");
        }


        /// <summary>
        /// Builds the balance history chart: real weekly points when history exists, otherwise ten
        /// flat placeholder points.
        /// </summary>
        async Task LoadChartBalance()
        {
            var request = new AccountBalanceRequest
            {
                AccountId = _currentAccount.Id,
                Interval = GetText("Weekly"),
            };

            var entries = new List<Entry>();
            var accountBalance = await _accountModel.GetAccountBalanceHistory(request);
            // Xamarin colors are converted to Skia colors by going through a hex string, since the
            // chart draws with SKColor.
            var greySKColor = SKColor.Parse(((Color)Application.Current.Resources["Grey"]).ToHex());
            var magentaSKColor = SKColor.Parse(((Color)Application.Current.Resources["Magenta"]).ToHex());
            var mediumMagentaSKColor = SKColor.Parse(((Color)Application.Current.Resources["MediumMagenta"]).ToHex());
            var blackSKColor = new SKColor(0, 0, 0);

            // Any of these shows the placeholder chart: no response, a non-OK status, no points,
            // every point at zero, or a closed account.
            NoHistoryAvailable = (accountBalance == null || accountBalance.StatusCode != HttpStatusCode.OK || accountBalance.Count == 0 || accountBalance.All(x => x.Value == 0) || CurrentAccount.IsClosed);

            if (NoHistoryAvailable)
            {
                // Ten points seven days apart starting 69 days back: i = 0 is 69 days ago and i =
                // 9 is 69 - 63 = 6 days ago, the one labelled as today.
                var date = DateTime.Now.AddDays(-69);
                for (int i = 0; i < 10; i++)
                {
                    var currentDate = date.AddDays(i * 7);

                    entries.Add(new Entry(0)
                    {
                        CategoryLabel = (i == 9) ? GetText("TDY") : currentDate.ToString("MMM"),
                        Label = (i == 8) ? $"{currentDate.Day} " + GetText("LW") : currentDate.Day.ToString(),
                        IsPointOutlined = true,
                        TextColor = blackSKColor,
                        Color = blackSKColor,
                        AxisTopColor = (i == 9) ? magentaSKColor : greySKColor,
                        AxisBottomColor = blackSKColor,
                    });
                }
            }
            else
            {
                var monthlyBalances = accountBalance?.ToList();
                var balanceIndex = 0;
                foreach (var monthlyBalance in monthlyBalances)
                {
                    var month = string.Empty;
                    var day = string.Empty;
                    // Labels are split on spaces: "Mar 5" gives month "Mar" and day "5"; "Mar 5
                    // LW" gives day "5 LW". A label with no space leaves both empty.
                    if (monthlyBalance != null && !string.IsNullOrEmpty(monthlyBalance.Label) && monthlyBalance.Label.Contains(' '))
                    {
                        var labels = monthlyBalance.Label.Split(' ');
                        month = labels[0];
                        if (labels.Count() > 1)
                            day = labels[1];
                        if (labels.Count() > 2)
                            day += " " + labels[2];
                    }

                    entries.Add(new Entry(monthlyBalance.Value)
                    {
                        CategoryLabel = month,
                        Label = day,
                        IsPointOutlined = true,
                        TextColor = blackSKColor,
                        Color = magentaSKColor,
                        AxisTopColor = (monthlyBalances.Count == balanceIndex + 1) ? magentaSKColor : greySKColor,
                        AxisBottomColor = blackSKColor,
                        AnnotationLabel = (string)new ToMoneyValueConverter().Convert(Math.Ceiling(monthlyBalance.Value), null, 0, null),
                        AnnotationHeadingLabel = monthlyBalance.Tooltip ?? string.Empty
                    });
                    balanceIndex++;
                }
            }

            // Chart is replaced only when entries were built; otherwise the previous chart stays
            // bound.
            if (entries.Count > 0)
                Chart = new LineChart()
                {
                    IsGradientFill = false,
                    YAxisColor = greySKColor,
                    FillColor = mediumMagentaSKColor,
                    Header = GetText("BalanceHistoryLabel"),
                    BackgroundColor = SKColor.Parse(((Color)Application.Current.Resources["LighterGrey"]).ToHex()),
                    Entries = entries,
                    PointMode = PointMode.Circle,
                    PointSize = 4f,
                    LineSize = .67f,
                    SelectedPointColor = magentaSKColor,
                    LineColor = magentaSKColor,
                    HeaderTypeface = PrimaryFont,
                    AnnotationTypeface = PrimaryFont,
                    AnnotationHeadingTypeface = SecondaryFont,
                };
        }
        public override void OnNavigated()
        {
            // Drops the listed screens from the back stack so Back from this page skips them.
            base.OnNavigated();

            NavigationService.RemovePreviousPage(typeof(CUIActionsViewModel));
            NavigationService.RemovePreviousPage(typeof(QualifyingPurchasesProgressViewModel));
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // A populated list means the page has loaded before, for example when returning from a
            // details screen, so nothing is reloaded.
            if (GroupedTransactions.Count > 0) return;

            StartSkeletonLoading();

            // Loading runs as an async lambda posted to the UI thread, so ViewAppeared returns
            // before any data arrives.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // Runs first because it can close the page and set CurrentAccount to null,
                    // which the check below relies on.
                    await RefreshAccountInformation();
                    // _skipLoad is set by the detail navigation commands; when it is set the loads
                    // are skipped once and the flag is cleared for the next appearance.
                    if (!_skipLoad && CurrentAccount != null)
                    {
                        _offset = 0;
                        await this.LoadTransactions(_accountModel, CurrentAccount.Id, _offset);

                        await InitializeChart();

                        await LoadPerksSummary();
                        // The posted-transactions label shows only for an open account with no
                        // transactions, so it must be set after LoadTransactions has updated
                        // NoTransactions.
                        ShowPostedTransactionLabel = NoTransactions && !CurrentAccount.IsClosed;
                    }
                    else
                    {
                        _skipLoad = false;
                    }
                }
                finally
                {
                    // In finally so the skeleton placeholder is removed even when one of the loads
                    // throws.
                    StopSkeletonLoading();
                }
            });
        }
        /// <summary>
        /// Re-reads the account list and refreshes the header from the server copy whose Id matches
        /// the current account.
        /// </summary>
        private async Task RefreshAccountInformation()
        {
            var response = await _accountModel.GetAccounts();
            // On a failed call the page is closed only if the list for this account's type is null
            // or empty; otherwise the data already shown is kept.
            if (response?.StatusCode != HttpStatusCode.OK)
            {
                if ((CurrentAccount?.Type == ValvaLor.Api.Enums.AccountType.Checking) && ((response?.CheckingAccounts == null) || (response?.CheckingAccounts?.Count() == 0)))
                {
                    await _logService.ShowError(this, CaptureId, response, ErrorType.AccountDetails_FailedRefresh);
                    await NavigationService.Close();

                    // Clearing CurrentAccount after closing stops ViewAppeared from loading
                    // transactions for an account that could not be refreshed.
                    CurrentAccount = null;
                    return;
                }
                if ((CurrentAccount?.Type == ValvaLor.Api.Enums.AccountType.Savings) && ((response?.SavingsAccounts == null) || (response?.SavingsAccounts?.Count() == 0)))
                {
                    await _logService.ShowError(this, CaptureId, response, ErrorType.AccountDetails_FailedRefresh);
                    await NavigationService.Close();

                    CurrentAccount = null;
                    return;
                }
            }
            else
            {
                // On success the matching account is searched only in the list for the current
                // account's type.
                Account account = null;
                if (CurrentAccount?.Type == ValvaLor.Api.Enums.AccountType.Checking)
                {
                    account = response?.CheckingAccounts?.FirstOrDefault(x => x?.Id == CurrentAccount.Id);
                }
                else if (CurrentAccount?.Type == ValvaLor.Api.Enums.AccountType.Savings)
                {
                    account = response?.SavingsAccounts?.FirstOrDefault(x => x?.Id == CurrentAccount.Id);
                }

                // The account is missing from a successful response, so the page reports the error
                // and closes in the same way.
                if (account == null)
                {
                    await _logService.ShowError(this, CaptureId, response, ErrorType.AccountDetails_FailedRefreshAccountNull);
                    await NavigationService.Close();

                    CurrentAccount = null;
                    return;
                }

                // A new DisplayAccount is built from the server account and run through
                // LoadAccount so every header field is recomputed.
                LoadAccount(new DisplayAccount(account, GetText, "DashboardViewModel", _perksModel, _config));
            }
        }
        /// <summary>
        /// MvvmCross calls this before the view appears; it fills the header and creates the paged
        /// collection.
        /// </summary>
        public override void Prepare(DisplayAccount parameter)
        {
            LoadAccount(parameter);

            GroupedTransactions = new InfiniteScrollCollection<TransactionGroupViewModel>
            {
                OnLoadMore = async () => await this.OnLoadMore(_accountModel, CurrentAccount.Id, _offset)
            };
        }
        /// <summary>
        /// Copies an account into the header properties and derives the subtitle and perk banner
        /// flags.
        /// </summary>
        private void LoadAccount(DisplayAccount account)
        {
            CurrentAccount = account;

            var accountType = account.Type;
            AccountType = accountType.GetDescription();

            // Left-padding to 8 digits keeps Substring valid for short numbers: "123" becomes
            // "00000123", giving "0123".
            var accountNumber = account?.AccountNumber?.PadLeft(8, '0');
            AccountNumberLastFour = accountNumber.Substring(accountNumber.Length - 4);

            var accountTitle = $"{account.Name} - #{AccountNumberLastFour}";
            
            AccountTitle = accountTitle;
            AccountBalanceAmountWhole = account.AvailableBalance.ToString("N");

            // The subtitle is chosen in order: closed, then savings, then active interest perk,
            // then the inactive rate.
            if (account.IsClosed)
            {
                AccountSubTitle = GetText("AccountClosedSubTitle");
            }
            else if (account.Type == ValvaLor.Api.Enums.AccountType.Savings)
            {
                AccountSubTitle = string.Format(GetText("APYLabelAllFunds"), account.SavingsAPY);
            }
            else if (account.IsInterestPerkActive)
            {
                // At or under the balance limit all funds earn the active rate; above it the split
                // text shows both rates and both balance portions.
                if (account.AvailableBalance <= _config.Perks.BalanceLimit)
                {
                    AccountSubTitle = string.Format(GetText("APYLabelAllFunds"), account.ActiveAPY);
                }
                else
                {
                    AccountSubTitle = string.Format(GetText("APYLabelSplitFunds"), account.ActiveAPY, account.ActiveBalance, account.InactiveAPY, account.InactiveBalance);
                }
            }
            else
            {
                AccountSubTitle = string.Format(GetText("APYLabelAllFunds"), account.InactiveAPY);
            }

            // Perks are offered only to open, non-prepaid, non-savings accounts whose user is
            // eligible or already registered.
            IsPerksAvailable = (_perksModel.IsEligible || _perksModel.IsRegistered) && !CurrentAccount.IsClosed && !_perksModel.IsPrepaid && account.Type != ValvaLor.Api.Enums.AccountType.Savings;
            IsPerksRegistered = _perksModel.IsRegistered;
            // Prepaid users see this banner instead, again only on non-savings accounts.
            ShowPrepaidPerksBanner = _perksModel.IsPrepaid && account.Type != ValvaLor.Api.Enums.AccountType.Savings;
        }
        /// <summary>
        /// Builds up to two perk cards (APY and GYB) and sets the qualifier fields from the perks
        /// model.
        /// </summary>
        async Task LoadPerksSummary()
        {
            // Reset first because the overdrawn GYB case and the period-end check below only ever
            // set it to true.
            IsWarning = false;
            // Must finish before IsPerksLoaded and the status getters below are read.
            await _perksModel.LoadPerksModel();

            var perkList = new List<Perk>();

            // If perks did not load, Perks becomes an empty list and the qualifier fields keep
            // their previous values.
            if (_perksModel.IsPerksLoaded)
            {
                var apyStatus = _perksModel.GetAPYPerkStatus();
                var apyDescription = string.Empty;
                var apyMessageStatus = MessageStatus.None;
                List<Point> apyPointList = null;
                var apyFooterDescription = string.Empty;
                var apyIconColor = (Color)Application.Current.Resources["Grey"];

                // Each status picks a resource text and fills it with the configured rates and
                // limits; rates use two decimals, for example 4 becomes "4.00".
                switch (apyStatus)
                {
                    // Unregistered users see the plain description with grey icon and no message
                    // status.
                    case APYPerkStatus.NotRegistered:
                        apyDescription = string.Format(GetText("APYDescriptionLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2), _config.Perks.InactiveAPY.ToString("0.00"));
                        break;
                    case APYPerkStatus.Registered_PlanNotEligible_NotFunded:
                        apyDescription = string.Format(GetText("APYRegistered_PlanNotEligible_NotFundedLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2), _config.Perks.InactiveAPY.ToString("0.00"));
                        apyFooterDescription = string.Format(GetText("APYRegistered_PlanNotEligible_NotFundedLabel3"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired);
                        apyPointList = new List<Point>
                        {
                            new Point
                            {
                                Number = 1, Description = GetText("APYRegistered_PlanNotEligible_NotFundedLabel1")
                            },
                            new Point
                            {
                                Number = 2, Description = GetText("APYRegistered_PlanNotEligible_NotFundedLabel2")
                            }
                        };
                        apyMessageStatus = MessageStatus.None;
                        break;
                    case APYPerkStatus.Registered_PlanNotEligible_Funded:
                        apyDescription = string.Format(GetText("APYRegistered_PlanNotEligible_FundedLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2), _config.Perks.InactiveAPY.ToString("0.00"));
                        apyPointList = new List<Point>
                        {
                            new Point
                            {
                                Number = 1, Description = GetText("APYRegistered_PlanNotEligible_FundedLabel1")
                            },
                            new Point
                            {
                                Number = 2, Description = string.Format(GetText("APYRegistered_PlanNotEligible_FundedLabel2"), _config.Perks.TotalQualifyingPurchasesRequired, _perksModel.CurrentPeriodEndDate.ToString("MMMM"), _perksModel.CurrentPeriodEndDate.ToString("dd"), _perksModel.CurrentPeriodEndDate.ToString("yyyy"))
                            }
                        };
                        apyMessageStatus = MessageStatus.None;
                        break;
                    // From here on, states with a running or earned perk switch the icon to
                    // magenta.
                    case APYPerkStatus.Registered_NotFunded:
                        apyDescription = string.Format(GetText("APYRegistered_NotFundedLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2), _config.Perks.InactiveAPY.ToString("0.00"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired);
                        apyIconColor = (Color)Application.Current.Resources["Magenta"];
                        apyMessageStatus = MessageStatus.Inactive;
                        break;
                    case APYPerkStatus.Registered_FirstFunded:
                        apyDescription = string.Format(GetText("APYRegistered_FirstFundedLabel"), _config.Perks.TotalQualifyingPurchasesRequired, _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2), _config.Perks.InactiveAPY.ToString("0.00"));
                        apyIconColor = (Color)Application.Current.Resources["Magenta"];
                        apyMessageStatus = MessageStatus.Active;
                        break;
                    case APYPerkStatus.Completed:
                        apyDescription = string.Format(GetText("APYCompletedDescriptionLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2), _config.Perks.InactiveAPY.ToString("0.00"));
                        apyIconColor = (Color)Application.Current.Resources["Magenta"];
                        apyMessageStatus = MessageStatus.Active;
                        break;
                    case APYPerkStatus.Inactive:
                        apyDescription = string.Format(GetText("APYInactiveDescriptionLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2), _config.Perks.InactiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired, _perksModel.CurrentPeriodEndDate.ToString("MMMM"), _perksModel.CurrentPeriodEndDate.ToString("dd"), _perksModel.CurrentPeriodEndDate.ToString("yyyy"));
                        apyMessageStatus = MessageStatus.Inactive;
                        break;

                    case APYPerkStatus.ActiveSwipesRemaining:
                        apyDescription = string.Format(GetText("APYActiveSwipesRemainingLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2), _config.Perks.InactiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired, _perksModel.CurrentPeriodEndDate.ToString("MMMM"), _perksModel.CurrentPeriodEndDate.ToString("dd"), _perksModel.CurrentPeriodEndDate.ToString("yyyy"));
                        apyIconColor = (Color)Application.Current.Resources["Magenta"];
                        apyMessageStatus = MessageStatus.Active;
                        break;
                }

                // A status with no case here leaves the description empty, so no APY card is
                // added.
                if (!string.IsNullOrEmpty(apyDescription))
                {
                    perkList.Add(new Perk
                    {
                        Title = string.Format(GetText("APYLabel"), _config.Perks.ActiveAPY.ToString("0.00")),
                        Description = apyDescription,
                        Icon = "IconEmojiFourPercent",
                        IconColor = new SolidColorBrush(apyIconColor),
                        MessageStatus = apyMessageStatus,
                        Type = PerkType.APY,
                        FooterDescription = apyFooterDescription,
                        Points = apyPointList
                    });
                }

                // A null interest plan counts as zero swipes and zero remaining below.
                var perkItemInterestPlan = _perksModel.PerkItemInterestPlan;

                PerkQualifierStatus = _perksModel.GetPerkQualifierStatus();
                QualifyingSwipes = perkItemInterestPlan?.CurrentQualifyingCardTransactions ?? 0;
                QualifyingCardTransactionsRemaining = perkItemInterestPlan?.QualifyingCardTransactionsRemaining ?? 0;
                CurrentPeriodEndDate = _perksModel.CurrentPeriodEndDate;

                // The qualifier area is shown for any qualifier status other than None.
                IsPerksQualifierShown = PerkQualifierStatus != PerkQualifierStatus.None;
                APYStatus = apyStatus;


                var gybStatus = _perksModel.GetGYBPerkStatus();
                var gybDescription = string.Empty;
                var gybIconColor = (Color)Application.Current.Resources["Grey"];
                var gybMessageStatus = MessageStatus.None;
                List<Point> gybPointList = null;
                var gybFooterDescription = string.Empty;

                // Mirrors the APY switch for the overdraft (GYB) perk using the configured
                // overdraft protection amount.
                switch (gybStatus)
                {
                    case GYBPerkStatus.NotRegistered:
                        gybDescription = string.Format(GetText("GYBDescriptionLabel"), _config.Perks.OverdraftProtection.ToMoney(2));
                        break;
                    case GYBPerkStatus.Registered_PlanNotEligible:
                        // The NotRegistered and Active cases format the amount with ToMoney(2);
                        // the others call ToMoney() without an argument.
                        gybDescription = string.Format(GetText("GYBRegistered_PlanNotEligibleLabel"), _config.Perks.OverdraftProtection.ToMoney());
                        gybPointList = new List<Point>
                        {
                            new Point
                            {
                                Number = 1, Description = GetText("GYBRegistered_PlanNotEligibleLabel1")
                            },
                            new Point
                            {
                                Number = 2, Description = string.Format(GetText("GYBRegistered_PlanNotEligibleLabel2"), _config.Perks.TotalQualifyingPurchasesRequired, _perksModel.CurrentPeriodEndDate.ToString("MMMM"), _perksModel.CurrentPeriodEndDate.ToString("dd"), _perksModel.CurrentPeriodEndDate.ToString("yyyy"))
                            }
                        };
                        gybMessageStatus = MessageStatus.None;
                        break;
                    case GYBPerkStatus.Registered_PlanUpgrade:
                        gybDescription = string.Format(GetText("GYBRegistered_PlanUpgradeLabel"), _config.Perks.OverdraftProtection.ToMoney());
                        gybPointList = new List<Point>
                        {
                            new Point
                            {
                                Number = 1, Description = GetText("GYBRegistered_PlanUpgradeLabel1")
                            },
                            new Point
                            {
                                Number = 2, Description = string.Format(GetText("GYBRegistered_PlanUpgradeLabel2"), _config.Perks.TotalQualifyingPurchasesRequired, _perksModel.CurrentPeriodEndDate.ToString("MMMM"), _perksModel.CurrentPeriodEndDate.ToString("dd"), _perksModel.CurrentPeriodEndDate.ToString("yyyy"))
                            }
                        };
                        gybMessageStatus = MessageStatus.None;
                        break;
                    case GYBPerkStatus.Registered_NotActive:
                        gybDescription = string.Format(GetText("GYBRegistered_NotActiveLabel"), _config.Perks.OverdraftProtection.ToMoney(), _config.Perks.TotalQualifyingPurchasesRequired, _perksModel.CurrentPeriodEndDate.ToString("MMMM"), _perksModel.CurrentPeriodEndDate.ToString("dd"), _perksModel.CurrentPeriodEndDate.ToString("yyyy"));
                        gybIconColor = (Color)Application.Current.Resources["Magenta"];
                        gybMessageStatus = MessageStatus.Inactive;
                        break;
                    case GYBPerkStatus.Active:
                        gybDescription = string.Format(GetText("GYBActiveDescriptionLabel"), _config.Perks.OverdraftProtection.ToMoney(2));
                        gybIconColor = (Color)Application.Current.Resources["Magenta"];
                        gybMessageStatus = MessageStatus.Active;
                        break;
                    case GYBPerkStatus.Overdrawn:
                        gybDescription = string.Format(GetText("GYBNegativeDescriptionLabel"));
                        gybIconColor = (Color)Application.Current.Resources["Yellow"];
                        // Overdrawn is the only GYB state that uses the yellow icon and turns on
                        // the page warning.
                        gybMessageStatus = MessageStatus.AccountOverdrawn;

                        IsWarning = true;
                        break;
                    case GYBPerkStatus.NotEligible:
                        gybDescription = string.Format(GetText("GYBNotEligibleLabel"));
                        gybMessageStatus = MessageStatus.Inactive;
                        break;
                }

                // Warning for Perks period end
                if (_perksModel.CurrentPeriodEndDate.Subtract(DateTime.UtcNow).TotalDays < 7 && _perksModel.CurrentPeriodEndDate.Subtract(DateTime.UtcNow).TotalDays > 5 && apyStatus == APYPerkStatus.ActiveSwipesRemaining)
                {
                    IsWarning = true;
                }

                // As with APY, an unhandled GYB status adds no card.
                if (!string.IsNullOrEmpty(gybDescription))
                {
                    perkList.Add(new Perk
                    {
                        Title = string.Format(GetText("GYBLabel")),
                        Description = gybDescription,
                        Icon = "IconGybWhite",
                        IconColor = new SolidColorBrush(gybIconColor),
                        MessageStatus = gybMessageStatus,
                        Type = PerkType.GYB,
                        FooterDescription = gybFooterDescription,
                        Points = gybPointList
                    });
                }
            }

            // Replaced as a new list, so the view rebinds once with all cards instead of item by
            // item.
            Perks = perkList;
        }
        IMvxAsyncCommand<PerkType> _perkNavigationCommand;
        /// <summary>
        /// The perk type passed by the view selects the tab opened on the perks dashboard.
        /// </summary>
        public IMvxAsyncCommand<PerkType> PerkNavigationCommand => _perkNavigationCommand ?? (_perkNavigationCommand = new MvxAsyncCommand<PerkType>(async (tab) =>
        {
            LogCommand("accountDetails.goToPerks");
            await NavigationService.Navigate<PerksDashboardViewModel, PerkType>(tab);
        }));

        IMvxAsyncCommand _orangeBannerCommand;
        public IMvxAsyncCommand OrangeBannerCommand => _orangeBannerCommand ?? (_orangeBannerCommand = new MvxAsyncCommand(async () =>
        {
            // Restricted accounts ignore banner taps entirely.
            if (CurrentAccount.IsRestricted) return;

            // Banner id 19 opens the card tab; 0 and every other id open the add tab.
            switch (CurrentAccount.OrangeBannerId)
            {
				case 0:
					await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
					break;
                case 19:
                    await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
                    break;
                default:
                    await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
                    break;
            }

            // After the root tab is switched, the stack is popped back to the tabbed root so the
            // chosen tab is visible.
            await NavigationService.BackNavigate<RootTabbedViewModel>();
        }));

        IMvxAsyncCommand _quickActionsCommand;
        public IMvxAsyncCommand QuickActionsCommand => _quickActionsCommand ?? (_quickActionsCommand = new MvxAsyncCommand(async () =>
        {
            // Only the underlying Account is passed, wrapped in an overlay container.
            var overlayAccount = new OverlayAccount { Account = _currentAccount.Account };

            await NavigationService.Navigate<QuickActionsViewModel, OverlayAccount>(overlayAccount);
        }));
        IMvxAsyncCommand<TransactionData> _showTransactionDetailsCommand;
        public IMvxAsyncCommand<TransactionData> ShowTransactionDetailsCommand => _showTransactionDetailsCommand ?? (_showTransactionDetailsCommand = new MvxAsyncCommand<TransactionData>(async (TransactionData detailItem) =>
        {
            // Declined items, items of core type "DP820" (compared case-insensitively through
            // ToUpper) and null items open nothing.
            if (detailItem == null || detailItem.Status == TransactionStatus.Declined || detailItem.TransactionTypeCoreXRef?.ToUpper() == "DP820")
                return;

            // For SendMoney the counterpart shown on the details screen is overwritten on this
            // item with the receiving account name, which may become null.
            if (detailItem.Type == TransactionType.SendMoney)
            {
                detailItem.Counterpart = detailItem?.PostedTransactionDetails?.TransferDetails?.ToAccountName;
            }
            else if (detailItem.Type == TransactionType.SendFriendPayment)
            {
                await NavigateToFriendTransferDetails(detailItem);
                return;
            }

            var transactionDetails = new ViewModels.Modals.TransactionDetails
            {
                Account = CurrentAccount.Account,
                Transaction = detailItem,
                TransactionType = detailItem.TransactionType
            };

            // Set before navigating so that when this page appears again ViewAppeared does not
            // reload it.
            _skipLoad = true;
            await NavigationService.Navigate<TransactionDetailsViewModel, ViewModels.Modals.TransactionDetails>(transactionDetails);
        }));
        /// <summary>
        /// Fetches a friend transfer by its posted transaction id and opens its details, with a
        /// loading overlay during the call.
        /// </summary>
        private async Task NavigateToFriendTransferDetails(TransactionData detailItem)
        {
            _userDialogs.ShowLoading();
            try
            {
                var response = await _accountModel.GetFriendTransactionDetail(detailItem.PostedTransactionDetails?.Id, detailItem.Type);
                if (response?.StatusCode == HttpStatusCode.OK)
                {
                    // _skipLoad is set only on success; on failure the user stays here and the
                    // next appearance loads as usual.
                    _skipLoad = true;
                    await NavigationService.Navigate<Money.Money2Money.FriendTransferDetailsViewModel, FriendTransfer>(new FriendTransfer(response));
                }
                else
                {
                    await _logService.ShowError(this, CaptureId, response, Helpers.ErrorType.Account_GetFriendTransactionDetailFailed);
                }
            }
            finally
            {
                // In finally so the overlay is hidden whether the call succeeds, fails or throws.
                _userDialogs.HideLoading();
            }
        }
        IMvxAsyncCommand _balanceBreakdownCommand;
        public IMvxAsyncCommand BalanceBreakdownCommand => _balanceBreakdownCommand ?? (_balanceBreakdownCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("accountDetails.showBalanceBreakdown");
            // Uses _currentAccount?.Account, so a null account navigates with an empty Account
            // instead of throwing here.
            await NavigationService.Navigate<BalanceBreakdownViewModel, OverlayAccount>(new OverlayAccount { Account = _currentAccount?.Account });
        }));

        IMvxAsyncCommand _scheduledPaymentsCommand;
        public IMvxAsyncCommand ScheduledPaymentsCommand => _scheduledPaymentsCommand ?? (_scheduledPaymentsCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("accountDetails.showPTC");
            // Opens the scheduled payment status screen for this account, passing the account in
            // its container.
            await NavigationService.Navigate<Money.ManagePaymentStatus.ManagePaymentStatusViewModel, Money.ManagePaymentStatus.ManagePaymentContainer>(new Money.ManagePaymentStatus.ManagePaymentContainer { Account = _currentAccount?.Account });
        }));

        IMvxAsyncCommand _apyDetailsCommand;
        public IMvxAsyncCommand APYDetailsCommand => _apyDetailsCommand ?? (_apyDetailsCommand = new MvxAsyncCommand(async () =>
        {
            // APY and GYB disclosure screens take no parameter.
            await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
        }));

        IMvxAsyncCommand _gotYourBackCommand;
        public IMvxAsyncCommand GotYourBackCommand => _gotYourBackCommand ?? (_gotYourBackCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<PerkGYBDisclosureViewModel>();
        }));

        IMvxAsyncCommand _prepaidPerksCommand;
        public IMvxAsyncCommand PrepaidPerksCommand => _prepaidPerksCommand ?? (_prepaidPerksCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("accountDetails.goToPerks", eventType: FunctionalLoggingEventType.clicked);
            // The prepaid banner always opens the perks dashboard on the APY tab and logs the tap
            // as a click event.
            await NavigationService.Navigate<PerksDashboardViewModel, PerkType>(PerkType.APY);
        }));
    }
}
