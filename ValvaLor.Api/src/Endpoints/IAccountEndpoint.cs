using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// Refit adds these two headers to every request made through this interface. Each method's own
    /// attributes and any handler configured on the client can add more headers.
    /// </summary>
    [Headers("Client-Version: 3.3", "Client-OS: Digital")]
    public interface IAccountEndpoint : IEndpointBase
    {
        /// <summary>
        /// Gets the accounts.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;AccountsResponse&gt;.</returns>
        [Get("/mbl/person/accounts")]
        Task<AccountsResponse> GetAccounts(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the balance summary.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;BalanceSummaryResponse&gt;.</returns>
        [Get("/mbl/person/accounts/{accountId}/balancesummary")]
        Task<BalanceSummaryResponse> GetBalanceSummary(long accountId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the transactions.
        /// </summary>
        /// <param name="accountid">The accountid.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="limit">The limit.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;ApiTransactionsResponse&gt;.</returns>
        [Get("/mbl/person/accounts/{accountid}/transactions/{offset}/{limit}")]
        Task<ApiTransactionsResponse> GetTransactions(long accountid, int offset, int limit, CancellationToken cancellationToken);

        /// <summary>
        /// A null startDate leaves no date value in the query. When a value is sent, Refit formats
        /// the DateTime with its default formatter, so the text the server receives depends on that
        /// formatter and the current culture.
        /// </summary>
        [Get("/mbl/person/accounts/{accountid}/pendingtransactions?startDate={startDate}")]
        Task<GetPendingTransactionsResponse> GetPendingTransactions(long accountid, DateTime? startDate, CancellationToken cancellationToken);

        /// <summary>
        /// Creating a transfer uses PATCH, not POST. Policies that retry only non-idempotent verbs,
        /// or only idempotent ones, will treat this call accordingly, and a retried transfer may be
        /// submitted twice.
        /// </summary>
        [Patch("/mbl/person/accounts/transfers/internal")]
        Task<ResponseBase> AddInternalTransfer(AccountTransferRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// External transfers share AccountTransferRequest with internal ones. Only the route
        /// segment selects which kind is created.
        /// </summary>
        [Patch("/mbl/person/accounts/transfers/external")]
        Task<ResponseBase> AddExternalTransfer(AccountTransferRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// A null transferStatusId sends no status filter. Any value is passed through to the
        /// server as a short.
        /// </summary>
        [Get("/mbl/person/accounts/transfers/external?transferStatusId={transferStatusId}")]
        Task<GetTransfersResponse> GetExternalTransfers(short? transferStatusId, CancellationToken cancellationToken);

        /// <summary>
        /// Adding an account uses PATCH on the same collection path that GetAccounts reads with
        /// GET.
        /// </summary>
        [Patch("/mbl/person/accounts")]
        Task<AddAccountResponse> AddAccount(AddAccountRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Confirms the small deposits made to a newly linked external account. Until this succeeds
        /// the account stays unverified.
        /// </summary>
        [Patch("/mbl/person/accounts/microdeposits/confirm")]
        Task<ResponseBase> VerifyExternalAccount(MicroDepositRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The URL carries both account ids and the transfer id. A transfer id given with the wrong
        /// pair of accounts is still sent, because nothing on the client checks that the three
        /// values belong together.
        /// </summary>
        [Delete("/mbl/person/accounts/transfers/internal/{toAccountId}/{fromAccountId}/{accountTransferId}")]
        Task<ResponseBase> CancelInternalTransfer(long toAccountId, long fromAccountId, long accountTransferId, CancellationToken cancellationToken);

        /// <summary>
        /// Same path shape as CancelInternalTransfer. The route segment decides which transfer list
        /// is searched, so an external transfer id sent to the internal route addresses a different
        /// resource.
        /// </summary>
        [Delete("/mbl/person/accounts/transfers/external/{toAccountId}/{fromAccountId}/{accountTransferId}")]
        Task<ResponseBase> CancelExternalTransfer(long toAccountId, long fromAccountId, long accountTransferId, CancellationToken cancellationToken);

        /// <summary>
        /// Closing an account is a PATCH to a close action rather than a DELETE, so a
        /// CloseAccountResponse body is expected in return.
        /// </summary>
        [Patch("/mbl/person/accounts/{accountId}/close")]
        Task<CloseAccountResponse> CloseExternalAccount(long accountId, CancellationToken cancellationToken);

        /// <summary>
        /// interval is inserted into the path as given. Characters such as '/' are escaped by
        /// Refit, and no check is made that the value is one the server accepts.
        /// </summary>
        [Get("/mbl/person/accounts/{accountId}/balancehistory/{interval}")]
        Task<AccountBalanceResponse> GetAccountBalanceHistory(long accountId, string interval, CancellationToken cancellationToken);

        [Get("/mbl/person/accounts/payees/{payeeId}")]
        Task<GetPayeeResponse> GetPayee(long payeeId, CancellationToken cancellationToken);

        /// <summary>
        /// A null transactionId asks for payees without limiting them to a transaction.
        /// </summary>
        [Get("/mbl/person/accounts/payees?transactionId={transactionId}")]
        Task<GetPayeesResponse> GetPayees(long? transactionId, CancellationToken cancellationToken);

        /// <summary>
        /// AddPayee and UpdatePayee send the same verb to the same URL with the same body type. The
        /// server can tell an add from an update only by the contents of the Payee it receives.
        /// </summary>
        [Patch("/mbl/person/accounts/payees")]
        Task<AddPayeeResponse> AddPayee(Payee payee, CancellationToken cancellationToken);

        /// <summary>
        /// Shares its route and verb with AddPayee. The only difference is the response type it is
        /// read into.
        /// </summary>
        [Patch("/mbl/person/accounts/payees")]
        Task<ResponseBase> UpdatePayee(Payee payee, CancellationToken cancellationToken);

        [Delete("/mbl/person/accounts/payees/{payeeId}")]
        Task<ResponseBase> DeletePayee(long payeeId, CancellationToken cancellationToken);

        [Delete("/mbl/person/accounts/payees/{payeeId}/cancelrecurring")]
        Task<ResponseBase> PayeeCancelRecurring(long payeeId, CancellationToken cancellationToken);

        [Patch("/mbl/person/accounts/payments")]
        Task<ResponseBase> SubmitBillPay(SubmitPaymentRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// paymentId is a string here and in GetPaymentById, while payee and account ids are longs.
        /// </summary>
        [Delete("/mbl/person/accounts/payments/{paymentId}")]
        Task<ResponseBase> DeletePayment(string paymentId, CancellationToken cancellationToken);

        /// <summary>
        /// Refit formats an enum query value using its name unless the enum says otherwise. A
        /// server that expects a numeric paymentStatusId therefore depends on how
        /// PaymentStatusFilter is declared. A null payeeId is dropped from the query or sent empty,
        /// depending on how the client is configured.
        /// </summary>
        [Get("/mbl/person/accounts/payments?paymentStatusId={paymentStatusFilter}&payeeId={payeeId}")]
        Task<GetPaymentsResponse> GetPayments(PaymentStatusFilter paymentStatusFilter, long? payeeId, CancellationToken cancellationToken);

        /// <summary>
        /// The "Accounts" segment is capitalised, unlike the other routes. A case-sensitive server
        /// or proxy would see this as a separate path.
        /// </summary>
        [Get("/mbl/person/Accounts/payments/{paymentId}")]
        Task<PaymentDetailsResponse> GetPaymentById(string paymentId, CancellationToken cancellationToken);

        [Get("/mbl/person/accounts/{accountId}/settings")]
        Task<PersonAccountSettingsResponse> GetPersonAccountSettings(long accountId, CancellationToken cancellationToken);

        /// <summary>
        /// [Body] marks which argument is serialised as the request body, since accountId is bound
        /// to the route.
        /// </summary>
        [Patch("/mbl/person/accounts/{accountId}/settings")]
        Task<ResponseBase> UpdatePersonAccountSettings(long accountId, [Body] UpdatePersonAccountSettingsRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Has no account id in the route, so the account the option applies to must travel in the
        /// request body.
        /// </summary>
        [Patch("/mbl/person/accounts/overdraftprocessing")]
        Task<ResponseBase> UpdateAccountOverdraftOption(UpdateAccountOverdraftOptionRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Get Merchant Information for Broker Deposits
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;GetMerchantsResponse&gt;</returns>
        [Get("/mbl/person/accounts/brokerdepositmerchants")]
        Task<GetMerchantsResponse> GetMerchants(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the processing schedule.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;ScheduleResponse&gt;.</returns>
        [Get("/mbl/person/mobilecheck/processingschedule")]
        Task<ScheduleResponse> GetProcessingSchedule(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the check image.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;GetCheckResponse&gt;.</returns>
        [Get("/mbl/person/mobilecheck/depositdetails/checkimage/{accountId}/{transactionId}")]
        Task<GetCheckResponse> GetTransactionCheckImage(long accountId, long transactionId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the checks summary.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;ChecksSummaryResponse&gt;.</returns>
        [Get("/mbl/person/mobilecheck/checkssummary")]
        Task<ChecksSummaryResponse> GetChecksSummary(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the deposit summary images with receipt.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="receiptNumber">The receipt number.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;DepositSummaryImagesResponse&gt;.</returns>
        [Get("/mbl/person/mobilecheck/depositdetails/summaryimages?receiptNumber={receiptNumber}&transactionId={transactionId}")]
        Task<DepositSummaryImagesResponse> GetDepositSummaryImagesWithReceipt(long transactionId, string receiptNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the types.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;TypesResponse&gt;.</returns>
        [Get("/mbl/person/accounts/transfers/types")]
        Task<TypesResponse> GetTypes(CancellationToken cancellationToken);

        /// <summary>
        /// Deletes the loan payment schedule.
        /// </summary>
        /// <param name="scheduleId">The schedule identifier.</param>
        /// <param name="fromAccountId">fromAccountId.</param>
        /// <param name="loanAccountId">loanAccountId.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;ResponseBase&gt;.</returns>
        [Delete("/mbl/person/accounts/transfers/{scheduleId}?fromAccountId={fromAccountId}&loanAccountId={loanAccountId}")]
        Task<ResponseBase> DeleteLoanPaymentSchedule(string scheduleId, long fromAccountId, long loanAccountId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the friend transaction detail.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="transactionType">Type of the transaction.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;FriendTransactionDetailResponse&gt;.</returns>
        [Get("/mbl/person/transaction/detail?transactionId={transactionId}&transactionType={transactionType}")]
        Task<FriendTransactionDetailResponse> GetFriendTransactionDetail(long? transactionId, int transactionType, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the account invitations.
        /// </summary>
        /// <param name="invitationType">Type of the invitation.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;AccountInvitesResponse&gt;.</returns>
        [Get("/mbl/person/accounts/invitations/{invitationType}")]
        Task<AccountInvitesResponse> GetAccountInvitations(SharedAccountInvitationType invitationType, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the account invitation details.
        /// </summary>
        /// <param name="invitationId">The invitation identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;AccountInviteResponse&gt;.</returns>
        [Get("/mbl/person/accounts/invitations/{invitationId}/details")]
        Task<AccountInviteResponse> GetAccountInvitationDetails(long invitationId, CancellationToken cancellationToken);

        /// <summary>
        /// Sends the account invitation.
        /// </summary>
        /// <param name="invitationRequest">The invitation request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;CreateInvitationResponse&gt;.</returns>
        [Post("/mbl/person/accounts/invitations")]
        Task<CreateInvitationResponse> CreateInvitation(SharedAccountInvitationRequest invitationRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Withdraws the account invitation.
        /// </summary>
        /// <param name="invitationId">The invitation identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;ResponseBase&gt;.</returns>
        [Delete("/mbl/person/accounts/invitations/{invitationId}")]
        Task<ResponseBase> WithdrawInvitation(long invitationId, CancellationToken cancellationToken);

        /// <summary>
        /// Accepts the invitation.
        /// </summary>
        /// <param name="invitationId">The invitation identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;ResponseBase&gt;.</returns>
        [Put("/mbl/person/accounts/invitations/{invitationId}/accept")]
        Task<ResponseBase> AcceptInvitation(long invitationId, CancellationToken cancellationToken);

        /// <summary>
        /// Confirms the invitation.
        /// </summary>
        /// <param name="invitationId">The invitation identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;SharedAccountOpenedResponse&gt;.</returns>
        [Put("/mbl/person/accounts/invitations/{invitationId}/confirm")]
        Task<SharedAccountOpenedResponse> ConfirmInvitation(long invitationId, CancellationToken cancellationToken);

        /// <summary>
        /// Declines the invitation.
        /// </summary>
        /// <param name="invitationId">The invitation identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;ResponseBase&gt;.</returns>
        [Put("/mbl/person/accounts/invitations/{invitationId}/decline")]
        Task<ResponseBase> DeclineInvitation(long invitationId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the current.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;SharedAccountPersonProfileResponse&gt;.</returns>
        [Get("/mbl/person/shared/info")]
        Task<SharedAccountPersonProfileResponse> GetCurrent(CancellationToken cancellationToken);

        /// <summary>
        /// Updates the acknowledgement.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;ResponseBase&gt;.</returns>
        [Put("/mbl/person/shared/updateacknowledgement")]
        Task<ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the one time token with URL.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task&lt;OneTimeTokenResponse&gt;.</returns>
        [Get("/mbl/plaid/GetOneTimeTokenWithUrl?wrapperID=1&linkCustomization=Te&webhookUri=Te2&accountTypeId=1&linkUserAgent=DEVICEID")]
        Task<OneTimeTokenResponse> GetOneTimeTokenWithUrl(CancellationToken cancellationToken);
        

        /// <summary>
        /// The identifier is placed into the path as a string. It is expected to come from an
        /// earlier link step such as GetOneTimeTokenWithUrl.
        /// </summary>
        [Get("/mbl/person/accounts/VerifyAccountAdded/{plaidRequestIdentifier}")]
        Task<AccountValidationResponse> ValidateAccountAdded(string plaidRequestIdentifier, CancellationToken cancellationToken);
    }
}
