/*
 * Declares the account side of the model layer: listing and grouping accounts, balances,
 * transactions, internal and external transfers, payees and bill payments, account settings,
 * checks and deposits, and shared-account invitations. Through IBaseModel every implementation
 * also provides Reset. All members but a few builders, setters and the balance-state getter are
 * asynchronous and return API responses or core models. Several reads take an isCached flag that
 * defaults to false, and the payee region pairs GetPayees with ClearCachedPayeesResponse.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IAccountModel : IBaseModel
    {
        /// <summary>
        /// With no arguments the call passes a null type filter, isCached, allowBlocked and
        /// cachedOnly as false, and allowClosed as true.
        /// </summary>
        Task<AccountsResponse> GetAccounts(AccountType[] accountTypeFilter = null, bool isCached = false, bool allowBlocked = false, bool cachedOnly = false, bool allowClosed = true);

        Task<IEnumerable<Account>> GetInternalAccounts(bool isCached = false);

        AccountGroupItem BuildAccountGroupItem(Account account);

        AccountGroupItem BuildAccountGroupItem(Loan loan);

        /// <summary>
        /// GetGroupedAccounts and GetUngroupedAccounts take the same optional isCached flag and
        /// AccountType filter; the first returns AccountGroup lists, the second a flat list of
        /// AccountGroupItem.
        /// </summary>
        Task<List<AccountGroup>> GetGroupedAccounts(bool isCached = false, AccountType[] filter = null);

        Task<List<AccountGroupItem>> GetUngroupedAccounts(bool isCached = false, AccountType[] filter = null);

        Task<bool> HasUnrestrictedOpenAccount();

        Task<BalanceSummaryResponse> GetBalanceSummary(long accountId);

        Task<Loan> GetActiveLoan();

        Task<Account> GetPrimaryCheckingAccount(bool allowClosed = true);

        Task<bool> AreAllCheckingAccountsClosed();

        Task<IEnumerable<TransactionData>> LoadTransactions(long accountId, int offset);

        Task<GetPendingTransactionsResponse> GetPendingTransactions(long accountId, DateTime? startDate = null);

        Task<ResponseBase> AddInternalTransfer(AccountTransferRequest request);

        Task<ResponseBase> AddExternalTransfer(AccountTransferRequest request);

        Task<GetTransfersResponse> GetExternalTransfers(short? transferStatusId = null);

        Task<AddAccountResponse> AddAccount(AddAccountRequest request);

        Task<ResponseBase> VerifyExternalAccount(MicroDepositRequest request);

        /// <summary>
        /// Both cancel calls take three longs: destination account id, source account id, then
        /// transfer id. They are easy to swap, so keep that order.
        /// </summary>
        Task<ResponseBase> CancelInternalTransfer(long toAccountId, long fromAccountId, long accountTransferId);

        Task<ResponseBase> CancelExternalTransfer(long toAccountId, long fromAccountId, long accountTransferId);

        Task<CloseAccountResponse> CloseExternalAccount(long accountId);

        Task<AccountBalanceResponse> GetAccountBalanceHistory(AccountBalanceRequest request);

        #region Payees
        void ClearCachedPayeesResponse();
        Task<GetPayeeResponse> GetPayee(long payeeId);

        Task<GetPayeesResponse> GetPayees(PayeeStatus[] payeeStatusFilter = null);

        Task<AddPayeeResponse> AddPayee(Payee payee);

        Task<ResponseBase> UpdatePayee(Payee payee);

        Task<ResponseBase> DeletePayee(long payeeId);

        Task<ResponseBase> SubmitBillPay(SubmitPaymentRequest request);

        Task<ResponseBase> DeletePayment(string paymentId);

        Task<ResponseBase> PayeeCancelRecurring(long payeeId);

        /// <summary>
        /// With no arguments the filter is PaymentStatusFilter.ScheduledPayments and no payee id is
        /// passed; payment ids in this region are strings, unlike the long payee ids.
        /// </summary>
        Task<GetPaymentsResponse> GetPayments(PaymentStatusFilter paymentStatusFilter = PaymentStatusFilter.ScheduledPayments, long? payeeId = null);

        Task<PaymentDetailsResponse> GetPaymentById(string paymentId);

        Task<PersonAccountSettingsResponse> GetPersonAccountSettings(long accountId);

        Task<ResponseBase> UpdatePersonAccountSettings(long accountId, UpdatePersonAccountSettingsRequest request);

        Task<ResponseBase> UpdateAccountOverdraftOption(UpdateAccountOverdraftOptionRequest request);

        #endregion Payees

        Task<GetMerchantsResponse> GetMerchants();

        Task<ScheduleResponse> GetProcessingSchedule();

        Task<GetCheckResponse> GetTransactionCheckImage(long accountId, long transactionId);

        Task<ChecksSummaryResponse> GetChecksSummary();

        Task<DepositSummaryImagesResponse> GetDepositSummaryImages(long transactionId, string receiptNumber);

        Task<TypesResponse> GetTypes();

        Task<bool> UpdateAccountNickname(long accountId, string nickname);

        Task<List<Account>> GetAccountsWithNotification(AccountNotificationIdType id);

        /// <summary>
        /// The setter and the bool array getter below form a pair. The setter's first argument is
        /// the BalanceValues type nested in the concrete Core.ModelLayer.AccountModel class, so
        /// implementations and callers depend on that class.
        /// </summary>
        void SetBalanceState(Core.ModelLayer.AccountModel.BalanceValues balance, bool value);

        bool[] GetBalanceState { get; }

        Task<FriendTransactionDetailResponse> GetFriendTransactionDetail(long? transactionId, TransactionType transactionType);

        Task<List<AccountInvite>> GetAccountInvitations();

        Task<AccountInvite> GetAccountInvitationDetails(long invitationId);

        Task<CreateInvitationResponse> CreateInvitation(SharedAccountInvitationRequest request);

        Task<bool> WithdrawInvitation(AccountInvite accountInvite);

        Task<bool> AcceptInvitation(AccountInvite accountInvite);

        /// <summary>
        /// Withdraw, accept and decline each return one bool, but confirmation returns a named
        /// tuple with separate Success and Pending flags.
        /// </summary>
        Task<(bool Success, bool Pending)> ConfirmInvitation(AccountInvite accountInvite);

        Task<bool> DeclineInvitation(AccountInvite accountInvite);

        Task<SharedAccountPersonProfile> GetCurrent();

        Task<bool> UpdateAcknowledgement();

        Task<OneTimeTokenItem> GetOneTimeTokenWithUrl();

        Task<AccountValidationItem> ValidateAccountAdded(string plaidRequestIdentifier);
    }
}
