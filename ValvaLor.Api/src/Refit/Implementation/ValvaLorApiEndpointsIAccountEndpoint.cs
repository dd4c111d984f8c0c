/*
 * Implements IAccountEndpoint's methods explicitly by handing each call to Refit instead of
 * building HTTP requests by hand. Each method packs its parameters into an object array in
 * declared order. It then asks requestBuilder for the request function that matches the method's
 * name and exact parameter type list, invokes that function with Client and the array, and casts
 * the returned object to the method's Task result. The methods share only requestBuilder and
 * Client, keep no state of their own and need no call order. Awaiting the returned task yields the
 * response, and the cancellation token travels as the last argument.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Refit;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace Refit.Implementation
{
    internal static partial class GeneratedValvaLor_Api
    {
        /// <inheritdoc />
        private partial class ValvaLorApiEndpointsIAccountEndpoint
            : IAccountEndpoint, IEndpointBase
        {
            /// <inheritdoc />
            Task<BalanceSummaryResponse> IAccountEndpoint.GetBalanceSummary(
                Int64 accountId, CancellationToken cancellationToken)
            {
                // Values go into the array in the same order as the parameters, because the
                // function Refit returns reads them by position. Both the long accountId and the
                // CancellationToken struct are boxed here.
                var arguments = new object[] { accountId, cancellationToken };
                // The name plus the Type array pick out one interface method, and both must match
                // its declaration exactly (Int64 then CancellationToken) or the lookup fails. The
                // returned func applies that method's HTTP attributes to the arguments.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetBalanceSummary), new Type[] { typeof(Int64), typeof(CancellationToken) });
                // The func returns object, so the cast recovers the Task. It succeeds only if the
                // interface declares Task<BalanceSummaryResponse>; otherwise InvalidCastException
                // is thrown here, before any await. Cancelling the token cancels the pending
                // request.
                return (Task<BalanceSummaryResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiTransactionsResponse> IAccountEndpoint.GetTransactions(
                Int64 accountid, Int32 offset, Int32 limit, CancellationToken cancellationToken)
            {
                // Four values in declared order: accountid, offset, limit, token. For example,
                // offset 20 and limit 10 are forwarded as those two numbers unchanged, since this
                // method does no range check.
                var arguments = new object[] { accountid, offset, limit, cancellationToken };
                // Offset and limit share the type Int32, so only their position in the arguments
                // array tells them apart; this Type list cannot catch a swap.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetTransactions), new Type[] { typeof(Int64), typeof(Int32), typeof(Int32), typeof(CancellationToken) });
                return (Task<ApiTransactionsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<GetPendingTransactionsResponse> IAccountEndpoint.GetPendingTransactions(
                Int64 accountid, DateTime? startDate, CancellationToken cancellationToken)
            {
                // When startDate has no value it boxes to a null reference, so this slot carries
                // null rather than a default date.
                var arguments = new object[] { accountid, startDate, cancellationToken };
                // typeof(DateTime?) is required rather than typeof(DateTime), because the lookup
                // compares exact parameter types and Nullable<DateTime> is a distinct type.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetPendingTransactions), new Type[] { typeof(Int64), typeof(DateTime?), typeof(CancellationToken) });
                return (Task<GetPendingTransactionsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.AddInternalTransfer(
                AccountTransferRequest request, CancellationToken cancellationToken)
            {
                // The request object is stored in the array as a reference, not copied. The
                // interface method's attributes decide how it is serialized.
                var arguments = new object[] { request, cancellationToken };
                // AddExternalTransfer below has the same parameter types, so only the name passed
                // here tells the two apart. Copying this body without changing the name would call
                // the internal endpoint.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.AddInternalTransfer), new Type[] { typeof(AccountTransferRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.AddExternalTransfer(
                AccountTransferRequest request, CancellationToken cancellationToken)
            {
                // nameof ties the lookup key to the interface member, so renaming the member
                // updates this string at compile time.
                var arguments = new object[] { request, cancellationToken };
                // Same Type list as AddInternalTransfer; the different member name is what selects
                // the external endpoint.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.AddExternalTransfer), new Type[] { typeof(AccountTransferRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<GetTransfersResponse> IAccountEndpoint.GetExternalTransfers(
                Int16? transferStatusId, CancellationToken cancellationToken)
            {
                // A null transferStatusId boxes to a null reference, so how an absent status is
                // sent depends on Refit's handling of null arguments.
                var arguments = new object[] { transferStatusId, cancellationToken };
                // typeof(Int16?) must match the nullable short in the declaration; Int16 alone
                // would not resolve.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetExternalTransfers), new Type[] { typeof(Int16?), typeof(CancellationToken) });
                return (Task<GetTransfersResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<AddAccountResponse> IAccountEndpoint.AddAccount(
                AddAccountRequest request, CancellationToken cancellationToken)
            {
                // Two slots, the AddAccountRequest and the token, in declared order.
                var arguments = new object[] { request, cancellationToken };
                // The cast target AddAccountResponse must equal the interface's declared task
                // result type.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.AddAccount), new Type[] { typeof(AddAccountRequest), typeof(CancellationToken) });
                return (Task<AddAccountResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.VerifyExternalAccount(
                MicroDepositRequest request, CancellationToken cancellationToken)
            {
                // The MicroDepositRequest is passed through as given; this method does not inspect
                // it.
                var arguments = new object[] { request, cancellationToken };
                // MicroDepositRequest in the Type list is what distinguishes this lookup's
                // signature from the other request-taking methods.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.VerifyExternalAccount), new Type[] { typeof(MicroDepositRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.CancelInternalTransfer(
                Int64 toAccountId, Int64 fromAccountId, Int64 accountTransferId, CancellationToken cancellationToken)
            {
                // Three Int64 ids in the order to, from, transfer. They share one type, so
                // swapping toAccountId and fromAccountId would still resolve and send the ids
                // reversed.
                var arguments = new object[] { toAccountId, fromAccountId, accountTransferId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.CancelInternalTransfer), new Type[] { typeof(Int64), typeof(Int64), typeof(Int64), typeof(CancellationToken) });
                // The awaited ResponseBase is the result; nothing else is returned.
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.CancelExternalTransfer(
                Int64 toAccountId, Int64 fromAccountId, Int64 accountTransferId, CancellationToken cancellationToken)
            {
                // The parameter list is identical to CancelInternalTransfer's, so the member name
                // is the only thing that routes this call to the external endpoint.
                var arguments = new object[] { toAccountId, fromAccountId, accountTransferId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.CancelExternalTransfer), new Type[] { typeof(Int64), typeof(Int64), typeof(Int64), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<CloseAccountResponse> IAccountEndpoint.CloseExternalAccount(
                Int64 accountId, CancellationToken cancellationToken)
            {
                // A single account id plus the token.
                var arguments = new object[] { accountId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.CloseExternalAccount), new Type[] { typeof(Int64), typeof(CancellationToken) });
                // The result type here is CloseAccountResponse rather than ResponseBase, so the
                // cast must follow the declaration.
                return (Task<CloseAccountResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<AccountBalanceResponse> IAccountEndpoint.GetAccountBalanceHistory(
                Int64 accountId, String interval, CancellationToken cancellationToken)
            {
                // interval is a String passed unchanged; a null interval goes into the array as
                // null.
                var arguments = new object[] { accountId, interval, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetAccountBalanceHistory), new Type[] { typeof(Int64), typeof(String), typeof(CancellationToken) });
                return (Task<AccountBalanceResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<GetPayeeResponse> IAccountEndpoint.GetPayee(
                Int64 payeeId, CancellationToken cancellationToken)
            {
                // payeeId is a non-nullable Int64, so a value is always present in this slot.
                var arguments = new object[] { payeeId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetPayee), new Type[] { typeof(Int64), typeof(CancellationToken) });
                return (Task<GetPayeeResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<GetPayeesResponse> IAccountEndpoint.GetPayees(
                Int64? transactionId, CancellationToken cancellationToken)
            {
                // A null transactionId boxes to null, unlike the Int64 payeeId in GetPayee.
                var arguments = new object[] { transactionId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetPayees), new Type[] { typeof(Int64?), typeof(CancellationToken) });
                // GetPayeesResponse is the plural response, distinct from GetPayee's
                // GetPayeeResponse.
                return (Task<GetPayeesResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<AddPayeeResponse> IAccountEndpoint.AddPayee(
                Payee payee, CancellationToken cancellationToken)
            {
                // The Payee model goes in as is, with no id check here.
                var arguments = new object[] { payee, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.AddPayee), new Type[] { typeof(Payee), typeof(CancellationToken) });
                // AddPayee yields AddPayeeResponse, while UpdatePayee below yields ResponseBase,
                // even though both take a Payee.
                return (Task<AddPayeeResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.UpdatePayee(
                Payee payee, CancellationToken cancellationToken)
            {
                // Same parameter types as AddPayee, so the member name alone selects the update
                // endpoint.
                var arguments = new object[] { payee, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.UpdatePayee), new Type[] { typeof(Payee), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.DeletePayee(
                Int64 payeeId, CancellationToken cancellationToken)
            {
                // DeletePayee and PayeeCancelRecurring share the shape Int64 plus token and differ
                // only in the name passed to the lookup.
                var arguments = new object[] { payeeId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.DeletePayee), new Type[] { typeof(Int64), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.PayeeCancelRecurring(
                Int64 payeeId, CancellationToken cancellationToken)
            {
                // The payee id goes in the first slot, as in DeletePayee.
                var arguments = new object[] { payeeId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.PayeeCancelRecurring), new Type[] { typeof(Int64), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.SubmitBillPay(
                SubmitPaymentRequest request, CancellationToken cancellationToken)
            {
                // The SubmitPaymentRequest object is stored by reference, so changes made to it
                // before the request is sent could affect what is sent.
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.SubmitBillPay), new Type[] { typeof(SubmitPaymentRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.DeletePayment(
                String paymentId, CancellationToken cancellationToken)
            {
                // Payment ids here are String, unlike payee ids, which are Int64.
                var arguments = new object[] { paymentId, cancellationToken };
                // typeof(String) must appear here for the lookup to match DeletePayment's
                // declaration.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.DeletePayment), new Type[] { typeof(String), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<GetPaymentsResponse> IAccountEndpoint.GetPayments(
                PaymentStatusFilter paymentStatusFilter, Int64? payeeId, CancellationToken cancellationToken)
            {
                // The PaymentStatusFilter enum value is boxed, and payeeId may box to null when
                // absent.
                var arguments = new object[] { paymentStatusFilter, payeeId, cancellationToken };
                // The enum type appears by name in the Type list, so it must be the same
                // PaymentStatusFilter type the interface uses.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetPayments), new Type[] { typeof(PaymentStatusFilter), typeof(Int64?), typeof(CancellationToken) });
                return (Task<GetPaymentsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<PaymentDetailsResponse> IAccountEndpoint.GetPaymentById(
                String paymentId, CancellationToken cancellationToken)
            {
                // String paymentId plus the token, the same shape as DeletePayment, distinguished
                // by name.
                var arguments = new object[] { paymentId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetPaymentById), new Type[] { typeof(String), typeof(CancellationToken) });
                return (Task<PaymentDetailsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<PersonAccountSettingsResponse> IAccountEndpoint.GetPersonAccountSettings(
                Int64 accountId, CancellationToken cancellationToken)
            {
                // Reads settings for one account; the id and token are the only inputs.
                var arguments = new object[] { accountId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetPersonAccountSettings), new Type[] { typeof(Int64), typeof(CancellationToken) });
                return (Task<PersonAccountSettingsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.UpdatePersonAccountSettings(
                Int64 accountId, UpdatePersonAccountSettingsRequest request, CancellationToken cancellationToken)
            {
                // accountId travels separately from the request object, so the two slots must stay
                // in this order to line up with the declaration.
                var arguments = new object[] { accountId, request, cancellationToken };
                // The Type list has three entries, Int64, UpdatePersonAccountSettingsRequest and
                // CancellationToken, matching the three array slots.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.UpdatePersonAccountSettings), new Type[] { typeof(Int64), typeof(UpdatePersonAccountSettingsRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.UpdateAccountOverdraftOption(
                UpdateAccountOverdraftOptionRequest request, CancellationToken cancellationToken)
            {
                // The request object carries all inputs; no separate account id is passed.
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.UpdateAccountOverdraftOption), new Type[] { typeof(UpdateAccountOverdraftOptionRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<GetMerchantsResponse> IAccountEndpoint.GetMerchants(
                CancellationToken cancellationToken)
            {
                // A one-element array holding only the token, since the method takes no other
                // parameter.
                var arguments = new object[] { cancellationToken };
                // A Type list containing only CancellationToken still has to match exactly for the
                // lookup to succeed.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetMerchants), new Type[] { typeof(CancellationToken) });
                return (Task<GetMerchantsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ScheduleResponse> IAccountEndpoint.GetProcessingSchedule(
                CancellationToken cancellationToken)
            {
                // Token-only call like GetMerchants; the name selects the schedule endpoint.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetProcessingSchedule), new Type[] { typeof(CancellationToken) });
                return (Task<ScheduleResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<GetCheckResponse> IAccountEndpoint.GetTransactionCheckImage(
                Int64 accountId, Int64 transactionId, CancellationToken cancellationToken)
            {
                // accountId comes before transactionId; both are Int64, so only their order keeps
                // them apart.
                var arguments = new object[] { accountId, transactionId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetTransactionCheckImage), new Type[] { typeof(Int64), typeof(Int64), typeof(CancellationToken) });
                return (Task<GetCheckResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ChecksSummaryResponse> IAccountEndpoint.GetChecksSummary(
                CancellationToken cancellationToken)
            {
                // Token-only call, with ChecksSummaryResponse as the cast target.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetChecksSummary), new Type[] { typeof(CancellationToken) });
                return (Task<ChecksSummaryResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<DepositSummaryImagesResponse> IAccountEndpoint.GetDepositSummaryImagesWithReceipt(
                Int64 transactionId, String receiptNumber, CancellationToken cancellationToken)
            {
                // transactionId is Int64 and receiptNumber is String, with the string passed
                // unchanged.
                var arguments = new object[] { transactionId, receiptNumber, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetDepositSummaryImagesWithReceipt), new Type[] { typeof(Int64), typeof(String), typeof(CancellationToken) });
                return (Task<DepositSummaryImagesResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<TypesResponse> IAccountEndpoint.GetTypes(
                CancellationToken cancellationToken)
            {
                // Token-only call returning TypesResponse.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetTypes), new Type[] { typeof(CancellationToken) });
                return (Task<TypesResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.DeleteLoanPaymentSchedule(
                String scheduleId, Int64 fromAccountId, Int64 loanAccountId, CancellationToken cancellationToken)
            {
                // scheduleId is a String first, then two Int64 ids in the order from, loan, which
                // must match the declaration's order.
                var arguments = new object[] { scheduleId, fromAccountId, loanAccountId, cancellationToken };
                // fromAccountId and loanAccountId share a type, so this list cannot detect them
                // being swapped.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.DeleteLoanPaymentSchedule), new Type[] { typeof(String), typeof(Int64), typeof(Int64), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<FriendTransactionDetailResponse> IAccountEndpoint.GetFriendTransactionDetail(
                Int64? transactionId, Int32 transactionType, CancellationToken cancellationToken)
            {
                // The nullable transactionId may box to null, while transactionType is a plain
                // Int32 and always present.
                var arguments = new object[] { transactionId, transactionType, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetFriendTransactionDetail), new Type[] { typeof(Int64?), typeof(Int32), typeof(CancellationToken) });
                return (Task<FriendTransactionDetailResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<AccountInvitesResponse> IAccountEndpoint.GetAccountInvitations(
                SharedAccountInvitationType invitationType, CancellationToken cancellationToken)
            {
                // The invitationType enum selects which invitations are requested and is boxed
                // into the array.
                var arguments = new object[] { invitationType, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetAccountInvitations), new Type[] { typeof(SharedAccountInvitationType), typeof(CancellationToken) });
                return (Task<AccountInvitesResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<AccountInviteResponse> IAccountEndpoint.GetAccountInvitationDetails(
                Int64 invitationId, CancellationToken cancellationToken)
            {
                // A single invitation id plus the token.
                var arguments = new object[] { invitationId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetAccountInvitationDetails), new Type[] { typeof(Int64), typeof(CancellationToken) });
                return (Task<AccountInviteResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<CreateInvitationResponse> IAccountEndpoint.CreateInvitation(
                SharedAccountInvitationRequest invitationRequest, CancellationToken cancellationToken)
            {
                // The SharedAccountInvitationRequest object is passed by reference.
                var arguments = new object[] { invitationRequest, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.CreateInvitation), new Type[] { typeof(SharedAccountInvitationRequest), typeof(CancellationToken) });
                // CreateInvitationResponse is the cast target.
                return (Task<CreateInvitationResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.WithdrawInvitation(
                Int64 invitationId, CancellationToken cancellationToken)
            {
                // WithdrawInvitation, AcceptInvitation, ConfirmInvitation and DeclineInvitation
                // all take Int64 plus token. The name alone decides which endpoint is hit.
                var arguments = new object[] { invitationId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.WithdrawInvitation), new Type[] { typeof(Int64), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.AcceptInvitation(
                Int64 invitationId, CancellationToken cancellationToken)
            {
                // The same shape as WithdrawInvitation; only the name differs.
                var arguments = new object[] { invitationId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.AcceptInvitation), new Type[] { typeof(Int64), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<SharedAccountOpenedResponse> IAccountEndpoint.ConfirmInvitation(
                Int64 invitationId, CancellationToken cancellationToken)
            {
                // The same arguments as AcceptInvitation, but the result type differs.
                var arguments = new object[] { invitationId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.ConfirmInvitation), new Type[] { typeof(Int64), typeof(CancellationToken) });
                // ConfirmInvitation returns SharedAccountOpenedResponse, not ResponseBase, so this
                // cast target differs from that of its sibling invitation methods.
                return (Task<SharedAccountOpenedResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.DeclineInvitation(
                Int64 invitationId, CancellationToken cancellationToken)
            {
                // Same shape as the other invitation actions.
                var arguments = new object[] { invitationId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.DeclineInvitation), new Type[] { typeof(Int64), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<SharedAccountPersonProfileResponse> IAccountEndpoint.GetCurrent(
                CancellationToken cancellationToken)
            {
                // Token-only call returning SharedAccountPersonProfileResponse.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetCurrent), new Type[] { typeof(CancellationToken) });
                return (Task<SharedAccountPersonProfileResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            Task<ResponseBase> IAccountEndpoint.UpdateAcknowledgement(
                CancellationToken cancellationToken)
            {
                // Token-only call; no body or id is supplied from this side.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.UpdateAcknowledgement), new Type[] { typeof(CancellationToken) });
                // Completion of the returned task reports the outcome as a ResponseBase.
                return (Task<ResponseBase>)func(Client, arguments);
            }
        }
    }
}
