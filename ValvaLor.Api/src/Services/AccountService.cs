/*
 * Exposes account, transfer, payee, bill payment, shared-account invitation and related operations
 * as async methods, each forwarding to the matching call on an IAccountEndpoint obtained from one
 * HubClient. Every method follows the same two steps: it asks the client for the endpoint, then
 * hands ResilientExecute a delegate that calls that endpoint with the method's arguments and the
 * token ResilientExecute supplies, together with the caller's cancellation token. The client is
 * the only state, created once in the constructor and reused by every call, so the methods need no
 * particular call order. Each method returns the endpoint's response object as-is, without
 * inspecting or transforming it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Services
{
    /// <summary>
    /// Every wrapper here needs a method on IAccountEndpoint that takes the same arguments plus a
    /// trailing token and returns the same response type.
    /// </summary>
    public class AccountService : IAccountService
    {
        /// <summary>
        /// Readonly, so it is assigned only in the constructor and shared by all methods for the
        /// lifetime of this service instance.
        /// </summary>
        private readonly HubClient<IAccountEndpoint> _client;

        public AccountService(IHttpConfig config, IHttpLogging logging)
        {
            // The injected config and logging are passed straight through; the meaning of the
            // third argument, false, is defined by HubClient.
            _client = new HubClient<IAccountEndpoint>(config, logging, false);
        }

        public async Task<AccountsResponse> GetAccounts(AccountType[] accountTypeFilter = null, CancellationToken cancellationToken = default) 
        {
            // The endpoint is fetched before the delegate is built, so the delegate captures one
            // endpoint instance and every run of it during this call uses that instance.
            var endpoint = _client.GetEndpoint();
            // The delegate takes its token as the parameter ct instead of capturing
            // cancellationToken, so the endpoint gets whatever token ResilientExecute passes in.
            // Unlike the other methods, this await has no ConfigureAwait(false), so it resumes on
            // any captured synchronization context.
            return await _client.ResilientExecute(ct => endpoint.GetAccounts(ct),cancellationToken);
        }

        public async Task<ApiTransactionsResponse> GetTransactions(ApiTransactionsRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // AccountId, Offset and Limit are read when the delegate runs, not when
            // GetTransactions is entered. A null request therefore throws NullReferenceException
            // at that point, inside ResilientExecute. Offset and Limit are forwarded unchecked;
            // Offset 20 with Limit 10 reaches the endpoint as 20 and 10.
            return await _client.ResilientExecute(ct => endpoint.GetTransactions(request.AccountId, request.Offset, request.Limit, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetPendingTransactionsResponse> GetPendingTransactions(long accountId, DateTime? startDate = null, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // A null startDate, the default, is forwarded to the endpoint as null rather than
            // being replaced with a date.
            return await _client.ResilientExecute(ct => endpoint.GetPendingTransactions(accountId, startDate, ct), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The whole request object is forwarded; nothing is validated here.
        /// </summary>
        public async Task<ResponseBase> AddInternalTransfer(AccountTransferRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.AddInternalTransfer(request, ct), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Takes the same AccountTransferRequest type as AddInternalTransfer, so the method chosen,
        /// not the request, decides which endpoint call is made.
        /// </summary>
        public async Task<ResponseBase> AddExternalTransfer(AccountTransferRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.AddExternalTransfer(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetTransfersResponse> GetExternalTransfers(short? transferStatusId = null, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // A null transferStatusId, the default, is passed through as null.
            return await _client.ResilientExecute(ct => endpoint.GetExternalTransfers(transferStatusId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<AddAccountResponse> AddAccount(AddAccountRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Returns the endpoint's AddAccountResponse unchanged.
            return await _client.ResilientExecute(ct => endpoint.AddAccount(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> VerifyExternalAccount(MicroDepositRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // The MicroDepositRequest is forwarded whole to VerifyExternalAccount.
            return await _client.ResilientExecute(ct => endpoint.VerifyExternalAccount(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> CancelInternalTransfer(long toAccountId, long fromAccountId, long accountTransferId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // All three ids are long and are passed positionally as toAccountId, fromAccountId,
            // accountTransferId. Swapping the first two still compiles, so callers must keep this
            // order.
            return await _client.ResilientExecute(ct => endpoint.CancelInternalTransfer(toAccountId, fromAccountId, accountTransferId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> CancelExternalTransfer(long toAccountId, long fromAccountId, long accountTransferId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Uses the same to, from, transfer id order as CancelInternalTransfer; only the
            // endpoint method differs.
            return await _client.ResilientExecute(ct => endpoint.CancelExternalTransfer(toAccountId, fromAccountId, accountTransferId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<CloseAccountResponse> CloseExternalAccount(long accountId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Takes a single account id and returns CloseAccountResponse rather than ResponseBase.
            return await _client.ResilientExecute(ct => endpoint.CloseExternalAccount(accountId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<AccountBalanceResponse> GetAccountBalanceHistory(AccountBalanceRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Only AccountId and Interval are taken from the request and are read when the
            // delegate runs. A null request fails there, inside ResilientExecute.
            return await _client.ResilientExecute(ct => endpoint.GetAccountBalanceHistory(request.AccountId, request.Interval, ct), cancellationToken).ConfigureAwait(false);
        }
 
        public async Task<GetPayeeResponse> GetPayee(long payeeId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Payees are identified by long ids, while payments below use string ids.
            return await _client.ResilientExecute(ct => endpoint.GetPayee(payeeId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetPayeesResponse> GetPayees(long? transactionId = null, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // With the default null transactionId, null is forwarded to GetPayees.
            return await _client.ResilientExecute(ct => endpoint.GetPayees(transactionId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<AddPayeeResponse> AddPayee(Payee payee, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // AddPayee and UpdatePayee both take a full Payee object; only the endpoint method
            // differs.
            return await _client.ResilientExecute(ct => endpoint.AddPayee(payee, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdatePayee(Payee payee, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.UpdatePayee(payee, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> DeletePayee(long payeeId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Forwards only the payee id.
            return await _client.ResilientExecute(ct => endpoint.DeletePayee(payeeId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> SubmitBillPay(SubmitPaymentRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // The SubmitPaymentRequest is passed through to SubmitBillPay as-is.
            return await _client.ResilientExecute(ct => endpoint.SubmitBillPay(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetPaymentsResponse> GetPayments(PaymentStatusFilter paymentStatusFilter = PaymentStatusFilter.All, long? payeeId = null, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Defaults to PaymentStatusFilter.All with no payee id, so a call with no arguments
            // forwards All and null.
            return await _client.ResilientExecute(ct => endpoint.GetPayments(paymentStatusFilter, payeeId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PaymentDetailsResponse> GetPaymentById(string paymentId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // paymentId is a string and is forwarded unmodified; DeletePayment uses the same
            // string form.
            return await _client.ResilientExecute(ct => endpoint.GetPaymentById(paymentId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<PersonAccountSettingsResponse> GetPersonAccountSettings(long accountId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetPersonAccountSettings(accountId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdatePersonAccountSettings(long accountId, UpdatePersonAccountSettingsRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // accountId and the settings request are separate arguments and reach the endpoint in
            // that order.
            return await _client.ResilientExecute(ct => endpoint.UpdatePersonAccountSettings(accountId, request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdateAccountOverdraftOption(UpdateAccountOverdraftOptionRequest request, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // The account to change is carried inside the request; no separate id is passed.
            return await _client.ResilientExecute(ct => endpoint.UpdateAccountOverdraftOption(request, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetMerchantsResponse> GetMerchants(CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Takes only the token, like GetTypes, GetChecksSummary and GetProcessingSchedule.
            return await _client.ResilientExecute(ct => endpoint.GetMerchants(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> DeletePayment(string paymentId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.DeletePayment(paymentId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> PayeeCancelRecurring(long payeeId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Forwards the payee id alone to PayeeCancelRecurring.
            return await _client.ResilientExecute(ct => endpoint.PayeeCancelRecurring(payeeId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ScheduleResponse> GetProcessingSchedule(CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Returns the endpoint's ScheduleResponse unchanged.
            return await _client.ResilientExecute(ct => endpoint.GetProcessingSchedule(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<GetCheckResponse> GetTransactionCheckImage(long accountId, long transactionId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Needs both the account id and the transaction id; they are forwarded in that order.
            return await _client.ResilientExecute(ct => endpoint.GetTransactionCheckImage(accountId, transactionId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<BalanceSummaryResponse> GetBalanceSummary(long accountId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Takes a single account id and returns the endpoint's BalanceSummaryResponse.
            return await _client.ResilientExecute(ct => endpoint.GetBalanceSummary(accountId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ChecksSummaryResponse> GetChecksSummary(CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetChecksSummary(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<DepositSummaryImagesResponse> GetDepositSummaryImagesWithReceipt(long transactionId, string receiptNumber, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // transactionId and receiptNumber are forwarded together; receiptNumber is not checked
            // for null or empty here.
            return await _client.ResilientExecute(ct => endpoint.GetDepositSummaryImagesWithReceipt(transactionId, receiptNumber, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<TypesResponse> GetTypes(CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Returns the endpoint's TypesResponse unchanged.
            return await _client.ResilientExecute(ct => endpoint.GetTypes(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> DeleteLoanPaymentSchedule(string scheduleId, long fromAccountId, long loanAccountId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // scheduleId is a string and comes before the two long account ids; the order must
            // match the endpoint signature.
            return await _client.ResilientExecute(ct => endpoint.DeleteLoanPaymentSchedule(scheduleId, fromAccountId, loanAccountId, ct), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// cancellationToken has no default value here, so callers must always supply one, unlike
        /// the other methods.
        /// </summary>
        public async Task<FriendTransactionDetailResponse> GetFriendTransactionDetail(long? transactionId, int transactionType, CancellationToken cancellationToken)
        {
            var endpoint = _client.GetEndpoint();
            // A null transactionId is passed through, and transactionType is a plain int forwarded
            // unchecked.
            return await _client.ResilientExecute(ct => endpoint.GetFriendTransactionDetail(transactionId, transactionType, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<AccountInvitesResponse> GetAccountInvitations(SharedAccountInvitationType invitationType, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // The invitation type enum picks which invitations the endpoint returns.
            return await _client.ResilientExecute(ct => endpoint.GetAccountInvitations(invitationType, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<AccountInviteResponse> GetAccountInvitationDetails(long invitationId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.GetAccountInvitationDetails(invitationId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<CreateInvitationResponse> CreateInvitation(SharedAccountInvitationRequest invitationRequest, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // The SharedAccountInvitationRequest is forwarded whole and returns
            // CreateInvitationResponse.
            return await _client.ResilientExecute(ct => endpoint.CreateInvitation(invitationRequest, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> WithdrawInvitation(long invitationId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Withdraw, accept, confirm and decline all take only an invitation id.
            return await _client.ResilientExecute(ct => endpoint.WithdrawInvitation(invitationId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> AcceptInvitation(long invitationId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.AcceptInvitation(invitationId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<SharedAccountOpenedResponse> ConfirmInvitation(long invitationId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Unlike the other invitation actions, this one returns SharedAccountOpenedResponse
            // instead of ResponseBase.
            return await _client.ResilientExecute(ct => endpoint.ConfirmInvitation(invitationId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> DeclineInvitation(long invitationId, CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            return await _client.ResilientExecute(ct => endpoint.DeclineInvitation(invitationId, ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<SharedAccountPersonProfileResponse> GetCurrent(CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Takes only the token and returns SharedAccountPersonProfileResponse.
            return await _client.ResilientExecute(ct => endpoint.GetCurrent(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // No arguments besides the token are sent; the endpoint call carries no payload from
            // this method.
            return await _client.ResilientExecute(ct => endpoint.UpdateAcknowledgement(ct),cancellationToken).ConfigureAwait(false);
        }

        public async Task<OneTimeTokenResponse> GetOneTimeTokenWithUrl(CancellationToken cancellationToken = default) 
        {
            var endpoint = _client.GetEndpoint();
            // Returns OneTimeTokenResponse from the endpoint without reading it.
            return await _client.ResilientExecute(ct => endpoint.GetOneTimeTokenWithUrl(ct), cancellationToken).ConfigureAwait(false);
        }

        public async Task<AccountValidationResponse> ValidateAccountAdded(string plaidRequestIdentifier, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // plaidRequestIdentifier is forwarded unchanged as the only argument besides the
            // token.
            return await _client.ResilientExecute(ct => endpoint.ValidateAccountAdded(plaidRequestIdentifier, ct), cancellationToken).ConfigureAwait(false);
        }
    }
}
