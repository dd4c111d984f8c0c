/*
 * Sits between the app's view models and IAccountService, sending most service calls through the
 * base class's ValvaLorAPIService wrapper and adding caching, request gating and reshaping of
 * results. Account lists are held in one static cache that every instance shares. GetAccounts
 * fills that cache, and the account helpers read from it (HasUnrestrictedOpenAccount,
 * GetPrimaryCheckingAccount, GetGroupedAccounts and others). Calls that change accounts or their
 * settings clear the cache, so the next cached read goes back to the service. Payees, merchants
 * and transaction types each have their own Cache instance, and Reset clears all of these caches.
 * Concurrent fetches of accounts, balance summaries, transfers and payments go through
 * ConcurrentLock instances. Payments get one lock for each filter and payee pair.
 */
using System;
using Plugin.Settings.Abstractions;
using FFImageLoading.Config;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using MvvmCross.Logging;

namespace ValvaLor.Core.ModelLayer
{
    using ValvaLor.Api.Interfaces.Services;
    using ValvaLor.Api.Models;
    using ValvaLor.Api.Requests;
    using ValvaLor.Api.Responses;
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.ModelLayer;
    using ValvaLor.Core.Interfaces.Services;
    using ValvaLor.Core.Models;
    using ValvaLor.Shared.Contracts.Helpers;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using Xamarin.Forms;
    using ValvaLor.Api.Enums;
    using Xamarin.Essentials;
    using ValvaLor.Core.Models.Transactions;
    using System.Security.Claims;

    /// <summary>
    /// Every public operation returns either the service's response, a reshaped copy of it, or a
    /// bool or null that reports success, after showing an error through ILogService where the
    /// method handles failure itself.
    /// </summary>
    public class AccountModel : BaseModel, IAccountModel
    {
        #region Variables
        private readonly IAccountService _accountService;
        private readonly ValvaLor.Core.Helpers.IDialogs _userDialogs;
        private readonly IMvxNavigationService _navService;
        private readonly ILogService _logService;
        private readonly Config _config;

        /// <summary>
        /// Static, so every AccountModel instance shares it. It holds a copy of the last OK account
        /// response. The lists in that copy have already been through the blocked and closed
        /// filters of the call that fetched them, so a later cached read with looser flags gets
        /// those same filtered lists.
        /// </summary>
        private static AccountsResponse _accountResponseCache;
        /// <summary>
        /// Makes LoadTransactions run one at a time per instance, so two page loads never overlap.
        /// </summary>
        private readonly AsyncLock _asyncLock = new AsyncLock();
        private readonly ConcurrentLock<GetTransfersResponse> _externalTransferLock = new ConcurrentLock<GetTransfersResponse>();
        private readonly ConcurrentLock<GetTransfersResponse> _internalTransferLock = new ConcurrentLock<GetTransfersResponse>();
        /// <summary>
        /// One ConcurrentLock for each distinct (status filter, payee id) pair, created on first
        /// use under _paymentKeyLock. Entries are added here and never removed, so the dictionary
        /// grows by one for each new pair.
        /// </summary>
        private readonly Dictionary<Key<PaymentStatusFilter, long?>, ConcurrentLock<GetPaymentsResponse>> _paymentsLock = new Dictionary<Key<PaymentStatusFilter, long?>, ConcurrentLock<GetPaymentsResponse>>();
        private readonly ConcurrentLock<AccountsResponse> _accountLock = new ConcurrentLock<AccountsResponse>();
        private readonly ConcurrentLock<BalanceSummaryResponse> _balanceSummaryLock = new ConcurrentLock<BalanceSummaryResponse>();
        /// <summary>
        /// Page size sent as Limit on every LoadTransactions request.
        /// </summary>
        private readonly int _limit = 30;
        /// <summary>
        /// Cleared after a successful add, update or delete of a payee, and on Reset, so the next
        /// GetPayees call reaches the service.
        /// </summary>
        private Cache<GetPayeesResponse> _cachedPayeesResponse = new Cache<GetPayeesResponse>();
        /// <summary>
        /// Guards only the check-then-add on _paymentsLock. It is never held across an await.
        /// </summary>
        private readonly object _paymentKeyLock = new object();
        private readonly Cache<GetMerchantsResponse> _getMerchantsResponseCached = new Cache<GetMerchantsResponse>();
        private readonly Cache<TypesResponse> _cachedTypesResponse = new Cache<TypesResponse>();
        #endregion

        #region Lifecycle

        /// <summary>
        /// Stores the dependencies and sets up the balance flags. The navigation service and config
        /// are also handed to the base class.
        /// </summary>
        public AccountModel(IAccountService accountService, ValvaLor.Core.Helpers.IDialogs userDialogs, ILogService logService, Config config, IMvxLog mvxLog, IMvxNavigationService navService) : base(mvxLog, navService, config)
        {
            _accountService = accountService;
            _userDialogs = userDialogs;
            _logService = logService;
            _navService = navService;
            _config = config;

            // One flag per BalanceValues member, indexed by the enum's ordinal. With the five
            // members declared below, the array has length 5 and indexes 0 to 4.
            GetBalanceState = new bool[System.Enum.GetNames(typeof(BalanceValues)).Length];
            // Posted balance starts switched on. Every other flag starts as false.
            SetBalanceState(BalanceValues.PostedBalance, true);
        }

        #endregion

        /// <summary>
        ///   Retrieves the accounts of a user.
        /// </summary>
        /// <param name="accountTypeFilter">optional</param>
        /// <returns>An <see cref="AccountsResponse"/></returns>
        public async Task<AccountsResponse> GetAccounts(AccountType[] accountTypeFilter = null, bool isCached = false, bool allowBlocked = false, bool cachedOnly = false, bool allowClosed = true)
        {
            // cachedOnly never reaches the network when nothing is cached: it returns null.
            // Otherwise it forces a cached read.
            if (cachedOnly)
            {
                if (_accountResponseCache == null)
                {
                    return null;
                }
                else
                {
                    // If the cache exists but has no accounts, the read below still falls through
                    // to a service call, because result stays null.
                    isCached = true;
                }
            }

            AccountsResponse result = null;
            // isCall is true only when the caller did not ask for cached data. A cache miss is
            // caught separately at the next check by result being null.
            var isCall = !isCached;

            // Builds a new response wrapper, but the account collections are the same references
            // as in the cache. Edits to Account objects later in this method, such as filling in
            // names, therefore also change the cached accounts.
            if (isCached && _accountResponseCache != null && _accountResponseCache.HasAccount())
            {
                result = new AccountsResponse
                {
                    StatusCode = _accountResponseCache.StatusCode,
                    Message = _accountResponseCache.Message,
                    Code = _accountResponseCache.Code,
                    Params = _accountResponseCache.Params,
                    CheckingAccounts = _accountResponseCache.CheckingAccounts,
                    LoanAccounts = _accountResponseCache.LoanAccounts,
                    SavingsAccounts = _accountResponseCache.SavingsAccounts,
                };
            }
            else
            {
                result = null;
            }

            // Goes to the service when fresh data was requested, or when the cache was empty, had
            // no accounts, or held nothing.
            if (isCall || result == null)
            {
                // The fetch and the cache update run inside _accountLock, so concurrent
                // GetAccounts calls pass through that lock.
                result = await _accountLock.Process(async () =>
                {
                    var response = await ValvaLorAPIService<AccountsResponse>(async () => await _accountService.GetAccounts());

                    // Any non-OK result, including a null response, empties the shared cache
                    // before anything else happens.
                    if (response?.StatusCode != HttpStatusCode.OK)
                        _accountResponseCache = null;

                    // A null response is returned without filtering. The cache was already cleared
                    // on the line above, because null?.StatusCode is not OK.
                    if (response == null)
                        return response;

                    // Blocked accounts are removed before the cache copy is made. The cache
                    // therefore holds these filtered lists, not the full service result.
                    if (!allowBlocked)
                    {
                        response.CheckingAccounts = response?.CheckingAccounts?.Where(a => !a.Blocked);
                        response.SavingsAccounts = response?.SavingsAccounts?.Where(a => !a.Blocked);
                    }

                    // Closed accounts are also removed before caching when allowClosed is false.
                    if (!allowClosed)
                    {
                        response.CheckingAccounts = response?.CheckingAccounts?.Where(a => a.Status != AccountStatus.Closed);
                        response.SavingsAccounts = response?.SavingsAccounts?.Where(a => a.Status != AccountStatus.Closed);
                    }

                    // Only an OK response is cached. It is stored as a separate wrapper around the
                    // filtered collections.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        _accountResponseCache = new AccountsResponse
                        {
                            StatusCode = response.StatusCode,
                            Message = response.Message,
                            Code = response.Code,
                            Params = response.Params,
                            CheckingAccounts = response.CheckingAccounts,
                            LoanAccounts = response.LoanAccounts,
                            SavingsAccounts = response.SavingsAccounts,
                        };
                    }
                    else
                    {
                        _accountResponseCache = null;
                    }

                    return response;
                });
            }

            // A failed or null result is returned without the type filter or the name defaulting
            // below.
            if (result?.StatusCode != HttpStatusCode.OK)
                return result;
            
            // The filters are applied again here so that a result served from the cache also
            // honours this call's flags. On the fresh path they repeat the same conditions, and
            // the content does not change.
            if (!allowBlocked)
            {
                result.CheckingAccounts = result?.CheckingAccounts?.Where(a => !a.Blocked);
                result.SavingsAccounts = result?.SavingsAccounts?.Where(a => !a.Blocked);
            }

            if (!allowClosed)
            {
                result.CheckingAccounts = result?.CheckingAccounts?.Where(a => a.Status != AccountStatus.Closed);
                result.SavingsAccounts = result?.SavingsAccounts?.Where(a => a.Status != AccountStatus.Closed);
            }

            // Filter out certain account items if need be.
            // Start
            if (accountTypeFilter != null)
            {
                // Clone turns each collection into a new List, so RemoveAll below can edit it
                // without changing the enumerables held by result or the cache. Clone also
                // guarantees CheckingAccounts is never null.
                var response = Clone(result);

                {
                    // Keeps only accounts whose Type is in the filter. For example, filter
                    // [PrimaryCheckingAccount] over a primary and an external checking account
                    // leaves just the primary one.
                    var accountList = response.CheckingAccounts.ToList();
                    accountList.RemoveAll(a => !accountTypeFilter.Contains(a.Type));

                    response.CheckingAccounts = accountList;
                }

                // Savings are filtered only when the list has entries. An empty savings list stays
                // as the empty list Clone produced.
                if ((response.SavingsAccounts?.Count() ?? 0) > 0)
                {
                    var accountList = response.SavingsAccounts.ToList();
                    accountList.RemoveAll(a => !accountTypeFilter.Contains(a.Type));

                    response.SavingsAccounts = accountList;
                }

                result = response;
            }
            // End

            // Determines friendly asset label.
            if (result?.CheckingAccounts != null)
            {
                // An account with a null or empty Name shows its AccountNumber instead. Because
                // the Account objects are shared, the cache also keeps the changed names.
                foreach (var account in result.CheckingAccounts)
                {
                    if (string.IsNullOrEmpty(account.Name))
                        account.Name = account.AccountNumber;
                }
            }

            if (result?.SavingsAccounts != null)
            {
                foreach (var account in result.SavingsAccounts)
                {
                    if (string.IsNullOrEmpty(account.Name))
                        account.Name = account.AccountNumber;
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the response with new lists around the same Account and Loan objects. On a null
        /// input it gives empty lists, Code 0 and NotFound, but GetAccounts calls it only with an
        /// OK result.
        /// </summary>
        private AccountsResponse Clone(AccountsResponse response)
        {
            return new AccountsResponse
            {
                CheckingAccounts = response?.CheckingAccounts?.ToList() ?? new List<Account>(),
                SavingsAccounts = response?.SavingsAccounts?.ToList() ?? new List<Account>(),
                Code = response?.Code ?? 0,
                LoanAccounts = response?.LoanAccounts?.ToList() ?? new List<Loan>(),
                Message = response?.Message,
                Params = response?.Params,
                StatusCode = response?.StatusCode ?? HttpStatusCode.NotFound
            };
        }

        /// <summary>
        ///   Can determine if a user has an open account and if they are currently restricted.
        /// </summary>
        /// <returns>A <see cref="bool"/>.</returns>
        public async Task<bool> HasUnrestrictedOpenAccount()
        {
            // Reads through the cache. Blocked accounts are already dropped by GetAccounts'
            // default flags. It returns true only if some checking account is neither closed nor
            // restricted. A null response or null list gives false.
            var accountResponse = await GetAccounts(null, true);
            return (accountResponse?.CheckingAccounts?.Any(a => a != null && a.Status != AccountStatus.Closed && !a.IsRestricted)).GetValueOrDefault();
        }

        public async Task<bool> AreAllCheckingAccountsClosed()
        {
            var accountsResponse = await GetAccounts(null, true);
            // The negation is lifted over bool?: no non-closed account gives true, and an empty
            // list also gives true. A null response or null list stays null and becomes false.
            return (!accountsResponse?.CheckingAccounts?.Any(a => a.Status != AccountStatus.Closed)).GetValueOrDefault();
        }

        /// <summary>
        /// Returns one page of transactions, with each item's TransactionType looked up from the
        /// types metadata. On any failure it shows an error and returns an empty list.
        /// </summary>
        public async Task<IEnumerable<TransactionData>> LoadTransactions(long accountId, int offset)
        {
            _logService.LogCommand(this, "accountState.LoadTransactions.Start", null, FunctionalLoggingEventType.started);
            // Held until the projection is returned. The Select is deferred, so it is actually
            // enumerated after the lock is released.
            using (await _asyncLock.LockAsync())
            {
                // The types request and the transactions request start together and are awaited as
                // a pair, so a page costs one round trip of waiting. Types come from
                // _cachedTypesResponse after the first fetch.
                var getTypesResponseTask = GetTypes();
                var getApiTransactionsResponseTask = ValvaLorAPIService<ApiTransactionsResponse>(async () => await _accountService.GetTransactions(new ApiTransactionsRequest
                {
                    AccountId = accountId,
                    Offset = offset,
                    Limit = _limit
                }));

                await Task.WhenAll(getTypesResponseTask, getApiTransactionsResponseTask);

                // Counts and status are read with null-conditional access so that logging works
                // even when the transactions response is null.
                var loggingMap = new Dictionary<string, string> { { "offset", offset.ToString() }, { "records", getApiTransactionsResponseTask?.Result?.Count.ToString() }, { "message", getApiTransactionsResponseTask.Result?.Message }, { "status", getApiTransactionsResponseTask.Result?.StatusCode.ToString() } };
                _logService.LogCommand(this, "accountState.LoadTransactions.Done", JsonConvert.SerializeObject(loggingMap), FunctionalLoggingEventType.completed);

                // Both responses must be non-null and OK. For each transaction, its type is
                // matched by Id == (int)t.Type in the first types entry's TransactionTypes.
                // SingleOrDefault gives null when there is no match and throws if two types share
                // that Id.
                if (getApiTransactionsResponseTask?.Result == null || getApiTransactionsResponseTask.Result.StatusCode != HttpStatusCode.OK || getTypesResponseTask?.Result == null || getTypesResponseTask.Result.StatusCode != HttpStatusCode.OK)
                {
                    // Any loading indicator is hidden before the error is shown.
                    _userDialogs.HideLoading();
                    await _logService.ShowError(this, string.Empty, getApiTransactionsResponseTask.Result, ErrorType.Account_LoadTransactions, "Shared", "GenericAPIError");
                    return new List<TransactionData>();
                }

                // Process the Transaction output.
                return getApiTransactionsResponseTask.Result.Select(t => new TransactionData
                {
                    Amount = t.Amount,
                    Counterpart = t.Counterpart,
                    CreateDate = t.CreateDate,
                    Note = t.Note,
                    PendingTransactionDetails = t.PendingTransactionDetails,
                    PostedTransactionDetails = t.PostedTransactionDetails,
                    Status = t.Status,
                    StatusDate = t.StatusDate,
                    TransactionType = getTypesResponseTask.Result.FirstOrDefault()?.TransactionTypes?.SingleOrDefault(x => x.Id == (int)t.Type),
                    TransactionTypeCoreXRef = t.TransactionTypeCoreXRef,
                    Type = t.Type,
                    Id = t.Id,
                    QualifiedTransaction = t.QualifiedTransaction
                });
            }
        }

        /// <summary>
        ///     Gets summaries of the balance of <see cref="Account"/>.
        /// </summary>
        public Task<BalanceSummaryResponse> GetBalanceSummary(long accountId)
            => _balanceSummaryLock.Process(() => ValvaLorAPIService<BalanceSummaryResponse>(() => _accountService.GetBalanceSummary(accountId)));


        /// <summary>
        ///     Gets the active <see cref="Loan"/>.
        /// </summary>
        public async Task<Loan> GetActiveLoan()
        {
            // Served from the cache when possible. SingleOrDefault returns null when no loan is
            // Open or Restricted, and throws if more than one is.
            var accountResponse = await GetAccounts(null, isCached: true);
            var result = accountResponse?.LoanAccounts?.SingleOrDefault(a => a.Status == AccountStatus.Restricted || a.Status == AccountStatus.Open);
            return result;
        }


        /// <summary>
        ///     Gets the users primary <see cref="Account"/>.
        /// </summary>
        public async Task<Account> GetPrimaryCheckingAccount(bool allowClosed = true)
        {
            // Returns the first checking account typed PrimaryCheckingAccount. When allowClosed is
            // false, closed accounts have already been filtered out by GetAccounts, even on the
            // cached path.
            var accountsResponse = await GetAccounts(null, isCached: true, allowClosed: allowClosed);
            var result = accountsResponse?.CheckingAccounts?.FirstOrDefault(a => a.Type == AccountType.PrimaryCheckingAccount);
            return result;
        }

        /// <summary>
        ///     Gets a url to a plaid API to allow the user to add accounts.
        /// </summary>
        public async Task<OneTimeTokenItem> GetOneTimeTokenWithUrl()
        {
            // Called directly, not through ValvaLorAPIService. The StatusCode check below assumes
            // the service returns a non-null response.
            var response = await _accountService.GetOneTimeTokenWithUrl();

            // A non-OK response still shows the error and is then returned, so callers must check
            // StatusCode themselves.
            if (response.StatusCode != HttpStatusCode.OK)
                await _logService.ShowError(this, "plaid.failed", response, ErrorType.GetOneTimeUrlFailedPlaid, "Shared", "GenericAPIError");

            return response;
        }

        /// <summary>
        ///     Validates a newly added <see cref="Account" />.
        /// </summary>
        public async Task<AccountValidationItem> ValidateAccountAdded(string plaidRequestIdentifier)
        {
            // Called straight on the service, without the ValvaLorAPIService wrapper, and leaves
            // the account cache unchanged.
            var response = await _accountService.ValidateAccountAdded(plaidRequestIdentifier);
            return response;
        }

        /// <summary>
        ///     Gets a list of <see cref="PendingTransaction"/> by an Account Id and date.
        /// </summary>
        public Task<GetPendingTransactionsResponse> GetPendingTransactions(long accountId, DateTime? startDate = null) =>
            ValvaLorAPIService<GetPendingTransactionsResponse>(async () => await _accountService.GetPendingTransactions(accountId, startDate));

        /// <summary>
        ///     Submits an internal transfer between <see cref="Account"/>s.
        /// </summary>
        public Task<ResponseBase> AddInternalTransfer(AccountTransferRequest request) =>
            ValvaLorAPIService<ResponseBase>(async () => await _accountService.AddInternalTransfer(request));

        /// <summary>
        ///     Submits an external transfer between <see cref="Account"/>s.
        /// </summary>
        public Task<ResponseBase> AddExternalTransfer(AccountTransferRequest request) =>
            ValvaLorAPIService<ResponseBase>(async () => await _accountService.AddExternalTransfer(request));

        public async Task<GetTransfersResponse> GetExternalTransfers(short? transferStatusId = null)
        {
            // The service call runs inside _externalTransferLock, and the result is wrapped by
            // ValvaLorAPIService outside that lock.
            var result = await ValvaLorAPIService<GetTransfersResponse>(async () => await _externalTransferLock.Process(async () => await _accountService.GetExternalTransfers(transferStatusId)));
            return result;
        }


        /// <summary>
        ///     Submits the addition of a <see cref="Account"/>.
        /// </summary>
        public async Task<AddAccountResponse> AddAccount(AddAccountRequest request)
        {
            // The account cache is cleared whether or not the add succeeded, so the next cached
            // GetAccounts fetches again.
            var response = await ValvaLorAPIService<AddAccountResponse>(async () => await _accountService.AddAccount(request));
            _accountResponseCache = null;
            return response;
        }

        /// <summary>
        ///     Submits the verification of a external <see cref="Account"/>.
        /// </summary>
        /// <param name="request"><see cref="MicroDepositRequest"/>.</param>
        /// <returns>An empty response.</returns>
        public async Task<ResponseBase> VerifyExternalAccount(MicroDepositRequest request)
        {
            // Clearing the cache here lets the verified account's new state appear on the next
            // cached read.
            var response = await ValvaLorAPIService(async () => await _accountService.VerifyExternalAccount(request));
            _accountResponseCache = null;
            return response;
        }

        /// <summary>
        ///     Submits the cancellation of an internal transfer.
        /// </summary>
        public Task<ResponseBase> CancelInternalTransfer(long toAccountId, long fromAccountId, long accountTransferId) =>
            ValvaLorAPIService(() => _accountService.CancelInternalTransfer(toAccountId, fromAccountId, accountTransferId));

        /// <summary>
        ///     Cancels an external transfer.
        /// </summary>
        public Task<ResponseBase> CancelExternalTransfer(long toAccountId, long fromAccountId, long accountTransferId) =>
            ValvaLorAPIService(() => _accountService.CancelExternalTransfer(toAccountId, fromAccountId, accountTransferId));

        /// <summary>
        ///     Closes a external<see cref="Account"/>.
        /// </summary>
        /// <param name="accountId">The id of the account to close.</param>
        /// <returns>An object containing the result of the attempt.</returns>
        public async Task<CloseAccountResponse> CloseExternalAccount(long accountId)
        {
            // As with adding, the cache is dropped regardless of the outcome.
            var response = await ValvaLorAPIService(async () => await _accountService.CloseExternalAccount(accountId));
            _accountResponseCache = null;
            return response;
        }

        /// <summary>
        ///     Gets the balance history of an <see cref="Account"/>.
        /// </summary>
        public Task<AccountBalanceResponse> GetAccountBalanceHistory(AccountBalanceRequest request) =>
            ValvaLorAPIService(async () => await _accountService.GetAccountBalanceHistory(request));

        public Task<GetPayeeResponse> GetPayee(long payeeId) =>
            ValvaLorAPIService(() => _accountService.GetPayee(payeeId));

        /// <summary>
        /// Makes the next GetPayees call fetch from the service instead of the cache.
        /// </summary>
        public void ClearCachedPayeesResponse() => _cachedPayeesResponse.Clear();

        public async Task<GetPayeesResponse> GetPayees(PayeeStatus[] payeeStatusFilter = null)
        {
            // The service call goes through _cachedPayeesResponse, and the result is then wrapped
            // by ValvaLorAPIService.
            var result = await ValvaLorAPIService(async () => await _cachedPayeesResponse.CacheApiResult(() => _accountService.GetPayees()));

            // A failed response, or a call with no status filter, is returned exactly as received.
            if (result?.StatusCode != HttpStatusCode.OK || payeeStatusFilter == null) return result;

            // Filters into a new response that carries the original's status, message, code and
            // params. This leaves result, and whatever the cache holds, unfiltered for later
            // callers.
            var filteredPayees = result.Where(a => payeeStatusFilter.Contains(a.PayeeStatus));
            var response = new GetPayeesResponse
            {
                StatusCode = result.StatusCode,
                Message = result.Message,
                Code = result.Code,
                Params = result.Params
            };
            response.AddRange(filteredPayees);

            return response;
        }

        public async Task<AddPayeeResponse> AddPayee(Payee payee)
        {
            var response = await ValvaLorAPIService(async () => await _accountService.AddPayee(payee));

            // The cache is invalidated only after a successful change, so a failed add keeps the
            // cached payee list.
            if (response?.StatusCode == HttpStatusCode.OK) _cachedPayeesResponse.Clear();

            return response;
        }

        public async Task<ResponseBase> UpdatePayee(Payee payee)
        {
            var response = await ValvaLorAPIService(async () => await _accountService.UpdatePayee(payee));

            if (response?.StatusCode == HttpStatusCode.OK) _cachedPayeesResponse.Clear();

            return response;
        }

        public async Task<ResponseBase> DeletePayee(long payeeId)
        {
            var response = await ValvaLorAPIService(async () => await _accountService.DeletePayee(payeeId));
            if (response?.StatusCode == HttpStatusCode.OK) _cachedPayeesResponse.Clear();
            return response;
        }

        public Task<ResponseBase> SubmitBillPay(SubmitPaymentRequest request) =>
            ValvaLorAPIService(() => _accountService.SubmitBillPay(request));

        public Task<ResponseBase> DeletePayment(string paymentId) =>
            ValvaLorAPIService(() => _accountService.DeletePayment(paymentId));

        public Task<ResponseBase> PayeeCancelRecurring(long payeeId) =>
            ValvaLorAPIService(() => _accountService.PayeeCancelRecurring(payeeId));

        /// <summary>
        /// Each (status filter, payee id) pair has its own ConcurrentLock. Requests for different
        /// pairs never share one.
        /// </summary>
        public async Task<GetPaymentsResponse> GetPayments(PaymentStatusFilter paymentStatusFilter = PaymentStatusFilter.ScheduledPayments, long? payeeId = null)
        {
            ConcurrentLock<GetPaymentsResponse> paymentLock;

            // we need a mutex here, because if two different thread call this method we may end up with more than one lock in _paymentsLock for the same value.
            lock (_paymentKeyLock)
            {
                // For example, (ScheduledPayments, null) and (ScheduledPayments, 42) give two
                // separate keys and two separate locks.
                var key = Key<PaymentStatusFilter, long?>.Generate(paymentStatusFilter, payeeId);
                if (!_paymentsLock.TryGetValue(key, out paymentLock))
                {
                    paymentLock = new ConcurrentLock<GetPaymentsResponse>();
                    _paymentsLock.Add(key, paymentLock);
                }
            }

            // The service call runs inside the pair's lock, and the wrapper is applied outside it.
            var result = await ValvaLorAPIService(
                async () => await paymentLock.Process(async () => await _accountService.GetPayments(paymentStatusFilter, payeeId))
            );

            return result;
        }

        public Task<PaymentDetailsResponse> GetPaymentById(string paymentId) =>
            ValvaLorAPIService(() => _accountService.GetPaymentById(paymentId));

        /// <summary>
        ///     Gets <see cref="PersonAccountSettings" /> for the logged in user and account id.
        /// </summary>
        public Task<PersonAccountSettingsResponse> GetPersonAccountSettings(long accountId) =>
            ValvaLorAPIService<PersonAccountSettingsResponse>(() => _accountService.GetPersonAccountSettings(accountId));

        /// <summary>
        ///     Updates <see cref="PersonAccountSettings" /> by account and person Ids.
        /// </summary>
        public async Task<ResponseBase> UpdatePersonAccountSettings(long accountId, UpdatePersonAccountSettingsRequest request)
        {
            // The account cache is cleared because account settings were changed.
            // UpdateAccountNickname depends on this step so that the new name shows on the next
            // cached read.
            var response = await ValvaLorAPIService(async () => await _accountService.UpdatePersonAccountSettings(accountId, request));
            _accountResponseCache = null;
            return response;
        }

        public Task<ResponseBase> UpdateAccountOverdraftOption(UpdateAccountOverdraftOptionRequest request) =>
            ValvaLorAPIService(() => _accountService.UpdateAccountOverdraftOption(request));

        /// <summary>
        /// After the first successful fetch, merchants come from _getMerchantsResponseCached until
        /// Reset clears it.
        /// </summary>
        public Task<GetMerchantsResponse> GetMerchants() =>
            ValvaLorAPIService(() => _getMerchantsResponseCached.CacheApiResult(() => _accountService.GetMerchants()));

        /// <summary>
        /// Gets current bank processing schedule for ACH type payments.
        /// </summary>
        public Task<ScheduleResponse> GetProcessingSchedule() =>
            ValvaLorAPIService(() => _accountService.GetProcessingSchedule());

        public Task<GetCheckResponse> GetTransactionCheckImage(long accountId, long transactionId) =>
            ValvaLorAPIService(() => _accountService.GetTransactionCheckImage(accountId, transactionId));

        public Task<ChecksSummaryResponse> GetChecksSummary() =>
            ValvaLorAPIService(() => _accountService.GetChecksSummary());

        public Task<DepositSummaryImagesResponse> GetDepositSummaryImages(long transactionId, string receiptNumber) => 
            ValvaLorAPIService(() => _accountService.GetDepositSummaryImagesWithReceipt(transactionId, receiptNumber));

        /// <summary>
        /// Used to retrive various types of metadata used for filtering and data display.
        /// </summary>
        /// <returns>TypesResponse type containing an array of types of actions the service supports</returns>
        public Task<TypesResponse> GetTypes() =>
            ValvaLorAPIService(() => _cachedTypesResponse.CacheApiResult(() => _accountService.GetTypes()));

        /// <summary>
        ///     Calls to reset certain variables in the object.
        /// </summary>
        public override void Reset()
        {
            // The static account cache is cleared here, which affects every instance.
            // _paymentsLock and the balance flags are left as they are.
            base.Reset();
            _accountResponseCache = null;
            _cachedTypesResponse.Clear();
            _getMerchantsResponseCached.Clear();
            _cachedPayeesResponse.Clear();
        }

        #region Helper

        /// <summary>
        /// AccountLastFour keeps the last four characters when the number is longer than four. For
        /// example, 123456789 gives 6789, while 12 stays 12. BeforeEditAccountName keeps the
        /// starting name so an edit can be compared against it.
        /// </summary>
        public AccountGroupItem BuildAccountGroupItem(Account account)
        {
            var item = new AccountGroupItem
            {
                AccountName = account.Name,
                BeforeEditAccountName = account.Name,
                Account = account,
                AccountId = account.Id,
                Type = account.Type,
                AccountLastFour = account.AccountNumber.Length > 4 ? account.AccountNumber.Substring(account.AccountNumber.Length - 4) : account.AccountNumber
            };

            return item;
        }

        /// <summary>
        /// The same mapping for a loan, with the Loan property set instead of Account.
        /// </summary>
        public AccountGroupItem BuildAccountGroupItem(Loan loan)
        {
            var item = new AccountGroupItem()
            {
                AccountName = loan.Name,
                BeforeEditAccountName = loan.Name,
                Loan = loan,
                AccountId = loan.Id,
                Type = loan.Type,
                AccountLastFour = loan.AccountNumber.Length > 4 ? loan.AccountNumber.Substring(loan.AccountNumber.Length - 4) : loan.AccountNumber
            };

            return item;
        }

        /// <summary>
        /// Default GetAccounts flags drop blocked accounts, while closed ones are kept. A non-OK
        /// response gives null. Savings are appended only when there is at least one. If
        /// CheckingAccounts is null, the null-conditional Concat leaves the whole result null.
        /// </summary>
        public async Task<IEnumerable<Account>> GetInternalAccounts(bool isCached = false)
        {
            var accountsResponse = await GetAccounts(null, isCached, allowClosed: true);

            IEnumerable<Account> accountList = null;

            if (accountsResponse?.StatusCode == HttpStatusCode.OK)
            {
                accountList = accountsResponse.CheckingAccounts;
                if (accountsResponse.SavingsAccounts?.Count() > 0)
                {
                    accountList = accountList?.Concat(accountsResponse.SavingsAccounts);
                }
            }

            return accountList;
        }

        /// <summary>
        /// Flattens the groups in order, so deposit accounts come first, then loans, then external
        /// accounts. A null from GetGroupedAccounts gives an empty list.
        /// </summary>
        public async Task<List<AccountGroupItem>> GetUngroupedAccounts(bool isCached = false, AccountType[] filter = null)
        {
            var result = new List<AccountGroupItem>();
            var groupedAccounts = await GetGroupedAccounts(isCached, filter);
            foreach (var group in groupedAccounts ?? new List<AccountGroup>())
            {
                foreach (var item in group)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        public async Task<List<AccountGroup>> GetGroupedAccounts(bool isCached = false, AccountType[] filter = null)
        {
            var externalAccounts = new AccountGroup { Type = AccountGroupType.ExternalAccounts };
            var internalAccounts = new AccountGroup { Type = AccountGroupType.DepositAccounts };
            var loanAccounts = new AccountGroup { Type = AccountGroupType.CreditAccounts };

            // Blocked accounts are excluded by the default allowBlocked. Closed ones are kept here
            // and then removed by the Where clauses below.
            var accounts = await GetAccounts(isCached: isCached, allowClosed: true);
            if (accounts?.StatusCode == HttpStatusCode.OK)
            {
                // Union also drops any account that appears in both the checking and savings
                // lists, using Account equality.
                var accountList = accounts.CheckingAccounts
                                    .Where(a => a.Status != AccountStatus.Closed)
                                    .Union(accounts.SavingsAccounts.Where(a => a.Status != AccountStatus.Closed));

                if (accountList != null)
                {
                    foreach (var account in accountList)
                    {
                        var groupItem = BuildAccountGroupItem(account);
                        // Only the two external types go to the external group. Every other
                        // deposit type goes to the deposit group, subject to the same type filter.
                        var isExternal = account.Type == AccountType.ExternalCheckingAccount ||
                                         account.Type == AccountType.ExternalSavingsAccount;

                        if (isExternal)
                        {
                            var add = filter == null || filter.Contains(groupItem.Type);
                            if (add) externalAccounts.Add(groupItem);
                        }
                        else
                        {
                            var add = filter == null || filter.Contains(groupItem.Type);
                            if (add) internalAccounts.Add(groupItem);
                        }
                    }
                }

                var loanList = accounts.LoanAccounts;

                if (loanList != null)
                {
                    foreach (var loan in loanList)
                    {
                        var groupItem = BuildAccountGroupItem(loan);
                        // Loans go through the same type filter. A null filter accepts every loan.
                        var add = filter == null ||filter.Contains(groupItem.Type);
                        if (add) loanAccounts.Add(groupItem);
                    }
                }
            }
            else
            {
                // On failure the error is shown, the current view is closed through the navigation
                // service, and null is returned. GetUngroupedAccounts turns that null into an
                // empty list.
                await _logService.ShowError(this, string.Empty, accounts, ErrorType.AccountSettings_NoAccountLoad, "Shared", "GenericAPIError");
                await _navService.Close();
                return null;
            }

            // The deposit group is always included, even when empty. Loan and external groups are
            // added only when they have items. For example, two checking accounts, no loans and
            // one external account give [Deposit(2), External(1)].
            var groups = new List<AccountGroup> { internalAccounts };

            if (loanAccounts.Count > 0)
                groups.Add(loanAccounts);

            if (externalAccounts.Count > 0)
                groups.Add(externalAccounts);

            return groups;
        }

        public async Task<bool> UpdateAccountNickname(long accountId, string nickname)
        {
            // A null or empty nickname returns false without any service call or dialog.
            if (string.IsNullOrEmpty(nickname))
                return false;

            // Settings are read straight from the service, without the wrapper. A non-OK response
            // returns false without showing an error.
            var accountSettings = await _accountService.GetPersonAccountSettings(accountId);

            if (accountSettings.StatusCode != HttpStatusCode.OK)
                return false;

            // Every alert flag and threshold is copied from the current settings, so the update
            // changes only AssignedName.
            var requestAccountSettings = new UpdatePersonAccountSettingsRequest
            {
                AssignedName = nickname,
                AtmAlertActive = accountSettings.AtmAlertActive,
                AtmAlertThreshold = accountSettings.AtmAlertThreshold,
                BalanceAlertActive = accountSettings.BalanceAlertActive,
                BalanceAlertThreshold = accountSettings.BalanceAlertThreshold,
                CheckAlertActive = accountSettings.CheckAlertActive,
                CheckAlertThreshold = accountSettings.CheckAlertThreshold,
                DebitAlertActive = accountSettings.DebitAlertActive,
                DebitAlertThreshold = accountSettings.DebitAlertThreshold,
                DepositAlertActive = accountSettings.DepositAlertActive,
                DepositAlertThreshold = accountSettings.DepositAlertThreshold,
                PaymentAlertActive = accountSettings.PaymentAlertActive,
                PaymentAlertThreshold = accountSettings.PaymentAlertThreshold,
                TransferAlertActive = accountSettings.TransferAlertActive,
                TransferAlertThreshold = accountSettings.TransferAlertThreshold,
            };

            // Going through UpdatePersonAccountSettings also clears the account cache.
            var result = await UpdatePersonAccountSettings(accountId, requestAccountSettings);
            if (result?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, string.Empty, result, ErrorType.SettingsAccount_UpdateAccountNickname, "Shared", "GenericAPIError");
                return false;
            }

            return true;
        }

        public async Task<List<Account>> GetAccountsWithNotification(AccountNotificationIdType id)
        {
            // A checking account matches when any of its notifications has Id equal to the enum's
            // integer value. A null CheckingAccounts list gives null instead of an empty list.
            var accountsResponse = await GetAccounts(isCached: true, allowClosed: true);
            return accountsResponse.CheckingAccounts?.Where(account => account.AccountNotifications != null && account.AccountNotifications.Any(notif => notif.Id == (int)id))?.ToList();
        }

        public void SetBalanceState(BalanceValues balance, bool value)
        {
            // The enum ordinal is the array index. For example, AvailableBalance is index 4 in the
            // five-element array.
            GetBalanceState[(int)balance] = value;
        }

        /// <summary>
        /// The array is created once in the constructor and changed in place through
        /// SetBalanceState.
        /// </summary>
        public bool[] GetBalanceState { get; }


        #endregion

        public async Task<FriendTransactionDetailResponse> GetFriendTransactionDetail(long? transactionId, TransactionType transactionType)
        {
            // The transaction type is sent to the service as its integer value.
            var result = await ValvaLorAPIService(async () => await _accountService.GetFriendTransactionDetail(transactionId, (int)transactionType));

            if (result?.StatusCode == HttpStatusCode.OK)
            {
                // Credit transfers have their amount sign flipped. For example, 25 becomes -25.
                // Each call negates only the response it has just fetched.
                if (result?.TransactionType == FriendTransferType.Credit)
                {
                    result.Amount *= -1;
                }
            }

            return result;
        }

        #region SharedAccount

        private bool SharedAccountResponseSuccess(IResponseBase response)
        {
            // Success needs a non-null response, HTTP OK and a Code of 0. For example, OK with
            // Code 3 counts as failure.
            return response != null && response.StatusCode == HttpStatusCode.OK && response.Code == 0;
        }

        public async Task<List<AccountInvite>> GetAccountInvitations()
        {
            // Requests invitations of every type. On success each item is converted, and on
            // failure an error is shown and null is returned.
            var response = await ValvaLorAPIService(async () => await _accountService.GetAccountInvitations(SharedAccountInvitationType.All));
            if (SharedAccountResponseSuccess(response))
            {
                return response.Select(item => Convert(item)).ToList();
            }

            await _logService.ShowError(this, string.Empty, response, ErrorType.Account_GetAccountInvitiations, "Shared", "GenericAPIError");

            return null;
        }

        public async Task<AccountInvite> GetAccountInvitationDetails(long invitationId)
        {
            // On success one invitation is converted. Otherwise an error is shown and null is
            // returned.
            var response = await ValvaLorAPIService(async () => await _accountService.GetAccountInvitationDetails(invitationId));
            if (SharedAccountResponseSuccess(response))
            {
                return Convert(response);
            }

            await _logService.ShowError(this, string.Empty, response, ErrorType.Account_GetAccountInvitationDetails, "Shared", "GenericAPIError");

            return null;
        }

        /// <summary>
        /// Copies the service item into the AccountInvite view model field by field.
        /// </summary>
        private AccountInvite Convert(AccountInviteItem accountInviteItem)
        {
            // Build Model
            var model = new AccountInvite
            {
                AccountId = accountInviteItem.AccountId,
                AccountType = accountInviteItem.SharedAccountInvitationAccountType,
                InvitationId = accountInviteItem.InvitationId,
                InvitationStatus = accountInviteItem.InvitationStatus,
                InvitationType = accountInviteItem.InvitationType,
                Nickname = accountInviteItem.Nickname,
                PhoneNumber = accountInviteItem.PhoneNumber,
                Recipient = accountInviteItem.Recipient,
                Sender = accountInviteItem.Sender,
                UpdateDate = accountInviteItem.UpdateDate,
                CreateDate = accountInviteItem.CreateDate,
                Records = accountInviteItem.Records,
                DisplayThresholdDays = accountInviteItem.DisplayThresholdDays,
                LastUpdatedByPersonId = accountInviteItem.LastUpdatedByPersonId
            };

            // Resolve missing true names.
            if (model.Sender != null && string.IsNullOrWhiteSpace(model.Sender.TrueName)) model.Sender.TrueName = string.Empty;
            if (model.Recipient != null && string.IsNullOrWhiteSpace(model.Recipient.TrueName)) model.Recipient.TrueName = string.Empty;

            // Init runs last, after every field and the name normalisation above are set.
            model.Init();

            return model;
        }

        public async Task<CreateInvitationResponse> CreateInvitation(SharedAccountInvitationRequest request)
        {
            // Returned without any success check or error dialog, so the caller handles the
            // status.
            var response = await ValvaLorAPIService(async () => await _accountService.CreateInvitation(request));
            return response;
        }

        public async Task<bool> WithdrawInvitation(AccountInvite accountInvite)
        {
            // Returns true on success. Otherwise it shows an error for the withdraw action and
            // returns false.
            var response = await ValvaLorAPIService(async () => await _accountService.WithdrawInvitation(accountInvite.InvitationId));

            if (SharedAccountResponseSuccess(response))
            {
                return true;
            }

            await _logService.ShowError(this, string.Empty, response, ErrorType.Account_WithdrawInvite, "Shared", "GenericAPIError");

            return false;
        }

        public async Task<bool> AcceptInvitation(AccountInvite accountInvite)
        {
            // Same success and error pattern as withdraw, with an accept-specific error type.
            var response = await ValvaLorAPIService(async () => await _accountService.AcceptInvitation(accountInvite.InvitationId));

            if (SharedAccountResponseSuccess(response))
            {
                return true;
            }

            await _logService.ShowError(this, string.Empty, response, ErrorType.Account_AcceptInvitation, "Shared", "GenericAPIError");

            return false;
        }

        public async Task<(bool Success, bool Pending)> ConfirmInvitation(AccountInvite accountInvite)
        {
            // On success the tuple carries the response's Pending flag. On failure both values are
            // false after the error is shown.
            var response = await ValvaLorAPIService(async () => await _accountService.ConfirmInvitation(accountInvite.InvitationId));

            if (SharedAccountResponseSuccess(response))
            {
                return (true, response.Pending);
            }

            await _logService.ShowError(this, string.Empty, response, ErrorType.Account_ConfirmInvitation, "Shared", "GenericAPIError");

            return (false, false);
        }

        public async Task<bool> DeclineInvitation(AccountInvite accountInvite)
        {
            // Returns true when the decline succeeds. Otherwise it shows an error and returns
            // false.
            var response = await ValvaLorAPIService(async () => await _accountService.DeclineInvitation(accountInvite.InvitationId));

            if (SharedAccountResponseSuccess(response))
            {
                return true;
            }

            await _logService.ShowError(this, string.Empty, response, ErrorType.Account_DeclineInvitation, "Shared", "GenericAPIError");

            return false;
        }

        public async Task<SharedAccountPersonProfile> GetCurrent()
        {
            // The response itself is the profile, returned only when SharedAccountResponseSuccess
            // passes. Otherwise it is null, after an error.
            var response = await ValvaLorAPIService(async () => await _accountService.GetCurrent());
            if (SharedAccountResponseSuccess(response))
            {
                return response;
            }

            await _logService.ShowError(this, string.Empty, response, ErrorType.Account_GetCurrent, "Shared", "GenericAPIError");

            return null;
        }

        public async Task<bool> UpdateAcknowledgement()
        {
            // Returns true on success. Otherwise it shows an error and returns false.
            var response = await ValvaLorAPIService(async () => await _accountService.UpdateAcknowledgement());
            if (SharedAccountResponseSuccess(response))
            {
                return true;
            }

            await _logService.ShowError(this, string.Empty, response, ErrorType.Account_UpdateAcknowledgement, "Shared", "GenericAPIError");

            return false;
        }

        #endregion

        /// <summary>
        /// The member order sets the array indexes used by GetBalanceState. Adding a member grows
        /// the array automatically, because the constructor sizes it from the enum's names.
        /// </summary>
        public enum BalanceValues { PostedBalance, PendingCheckDeposits, PendingTransfers, PendingCardTransactions, AvailableBalance }
    }
}
