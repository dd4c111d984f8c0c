/*
 * Asynchronous account operations extending IServiceBase. It covers accounts, balances and
 * transactions; internal and external transfers; external account verification; payees and bill
 * payments; check images; shared-account invitations; a one-time token; and Plaid validation.
 * Every method returns a Task of a response type and ends with an optional CancellationToken.
 * Enums from this namespace set some filters, such as PaymentStatusFilter and
 * SharedAccountInvitationType.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Requests.ClickSwitch;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IAccountService : IServiceBase
    {
        /// <summary>
        /// accountTypeFilter is an optional array that defaults to null.
        /// </summary>
        Task<AccountsResponse> GetAccounts(AccountType[] accountTypeFilter = null, CancellationToken cancellationToken = default(CancellationToken));
        Task<BalanceSummaryResponse> GetBalanceSummary(long accountId, CancellationToken cancellationToken = default(CancellationToken));
        Task<ApiTransactionsResponse> GetTransactions(ApiTransactionsRequest request, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// startDate is nullable and defaults to null, so callers may leave it out.
        /// </summary>
        Task<GetPendingTransactionsResponse> GetPendingTransactions(long accountId, DateTime? startDate = null, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Internal and external transfers take the same AccountTransferRequest. The method chosen,
        /// not the request type, marks which kind is sent.
        /// </summary>
        Task<ResponseBase> AddInternalTransfer(AccountTransferRequest request, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> AddExternalTransfer(AccountTransferRequest request, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// The filter is a nullable short, not TransferStatus. Its values 1 to 6 fit a short, so
        /// (short)TransferStatus.Completed passes 3.
        /// </summary>
        Task<GetTransfersResponse> GetExternalTransfers(short? transferStatusId = null, CancellationToken cancellationToken = default(CancellationToken));
        Task<AddAccountResponse> AddAccount(AddAccountRequest request, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> VerifyExternalAccount(MicroDepositRequest request, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Arguments go in the order to, from, transfer. All three are long, so swapping the two
        /// account ids still compiles.
        /// </summary>
        Task<ResponseBase> CancelInternalTransfer(long toAccountId, long fromAccountId, long accountTransferId, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> CancelExternalTransfer(long toAccountId, long fromAccountId, long accountTransferId, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Returns its own CloseAccountResponse rather than the plain ResponseBase used by the
        /// cancel calls.
        /// </summary>
        Task<CloseAccountResponse> CloseExternalAccount(long accountId, CancellationToken cancellationToken = default(CancellationToken));
        Task<AccountBalanceResponse> GetAccountBalanceHistory(AccountBalanceRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Get a payee by their id, included private payees
        /// </summary>
        /// <param name="payeeId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetPayeeResponse> GetPayee(long payeeId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Get all public payees (by transactionId)
        /// Get all public and private payees accessible to the person (no transactionId)
        /// </summary>
        /// <param name="transactionId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetPayeesResponse> GetPayees(long? transactionId = null, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Add and update take a whole Payee object, while delete needs only the long payeeId.
        /// </summary>
        Task<AddPayeeResponse> AddPayee(Payee payee, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> UpdatePayee(Payee payee, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> DeletePayee(long payeeId, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> SubmitBillPay(SubmitPaymentRequest request, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Payments are keyed by a string paymentId, unlike payees, which use long ids.
        /// </summary>
        Task<ResponseBase> DeletePayment(string paymentId, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Takes a payee id, not a payment id, even though it cancels a recurring payment setup.
        /// </summary>
        Task<ResponseBase> PayeeCancelRecurring(long payeeId, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Both filters are optional. The status defaults to PaymentStatusFilter.All (4), and
        /// Scheduled passed here is the same value as ScheduledPayments (2).
        /// </summary>
        Task<GetPaymentsResponse> GetPayments(PaymentStatusFilter paymentStatusFilter = PaymentStatusFilter.All, long? payeeId = null, CancellationToken cancellationToken = default(CancellationToken));
        Task<PaymentDetailsResponse> GetPaymentById(string paymentId, CancellationToken cancellationToken = default(CancellationToken));
        Task<PersonAccountSettingsResponse> GetPersonAccountSettings(long accountId, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Takes accountId as a separate argument next to the request, unlike the overdraft update
        /// that follows.
        /// </summary>
        Task<ResponseBase> UpdatePersonAccountSettings(long accountId, UpdatePersonAccountSettingsRequest request, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> UpdateAccountOverdraftOption(UpdateAccountOverdraftOptionRequest request, CancellationToken cancellationToken = default(CancellationToken));
        Task<GetMerchantsResponse> GetMerchants(CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// The `default` literal gives the same empty token as default(CancellationToken) in the
        /// other signatures.
        /// </summary>
        Task<ScheduleResponse> GetProcessingSchedule(CancellationToken cancellationToken = default);
        /// <summary>
        /// Needs both the owning accountId and the transactionId to locate a check image.
        /// </summary>
        Task<GetCheckResponse> GetTransactionCheckImage(long accountId, long transactionId, CancellationToken cancellationToken = default);
        Task<ChecksSummaryResponse> GetChecksSummary(CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Needs both the transactionId and the receiptNumber string.
        /// </summary>
        Task<DepositSummaryImagesResponse> GetDepositSummaryImagesWithReceipt(long transactionId, string receiptNumber, CancellationToken cancellationToken = default(CancellationToken));
        Task<TypesResponse> GetTypes(CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// transactionType is a plain int, so the compiler checks no enum range. transactionId is
        /// nullable.
        /// </summary>
        Task<FriendTransactionDetailResponse> GetFriendTransactionDetail(long? transactionId, int transactionType, CancellationToken cancellationToken = default(CancellationToken));

        //////////////////////////////// Account Invitation Methods ////////////////////////////////
        Task<AccountInvitesResponse> GetAccountInvitations(SharedAccountInvitationType invitationType, CancellationToken cancellationToken = default(CancellationToken));
        Task<AccountInviteResponse> GetAccountInvitationDetails(long invitationId, CancellationToken cancellationToken = default);
        /// <summary>
        /// Only this call and ConfirmInvitation return invitation-specific responses. Withdraw,
        /// accept and decline return a bare ResponseBase keyed by invitationId.
        /// </summary>
        Task<CreateInvitationResponse> CreateInvitation(SharedAccountInvitationRequest invitationRequest, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> WithdrawInvitation(long invitationId, CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> AcceptInvitation(long invitationId, CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns SharedAccountOpenedResponse instead of the bare ResponseBase the other
        /// invitation actions return.
        /// </summary>
        Task<SharedAccountOpenedResponse> ConfirmInvitation(long invitationId, CancellationToken cancellationToken = default);
        Task<ResponseBase> DeclineInvitation(long invitationId, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Takes no arguments besides the token, as UpdateAcknowledgement does.
        /// </summary>
        Task<SharedAccountPersonProfileResponse> GetCurrent(CancellationToken cancellationToken = default(CancellationToken));
        Task<ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken = default(CancellationToken));

        //////////////////////////////// Restricted Account Methods /////////////////////////////////////
        Task<OneTimeTokenResponse> GetOneTimeTokenWithUrl(CancellationToken cancellationToken = default);

        //////////////////////////// Plaid Account Methods /////////////////////////////////////

        Task<AccountValidationResponse> ValidateAccountAdded(string plaidRequestIdentifier, CancellationToken cancellationToken = default);
    }
}
