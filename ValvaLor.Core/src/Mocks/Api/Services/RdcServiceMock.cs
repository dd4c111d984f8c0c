/*
 * Stands in for IRdcService with canned replies: the constructor builds every reply object once,
 * and each interface method hands one back through an already completed task, ignoring its request
 * and cancellation token. The same instances are returned on every call, so a caller that changes
 * a returned object changes what later calls see. AcceptTerms, EmailReceipt and StartBatch share
 * one success reply, while GetTerms, DepositCapture and IsUserAuthroized each return their own.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Linq;

namespace ValvaLor.Core.Mocks.Api.Services
{
    #region Class: RdcServiceMock

    /// <summary>
    /// RDC service mock.
    /// </summary>
    public class RdcServiceMock : BaseModelMock, IRdcService
    {
        /// <summary>
        /// Reply objects built once in the constructor and shared by every call; only GetTerms
        /// writes to one of them after construction.
        /// </summary>
        private readonly GetTermsResponse _termsResponse;
        private readonly SingleSignOnResponse _ssoResponse;
        private readonly RdcResponseBase _successResponse;
        private readonly RdcResponseBase _endSessionResponse;
        private readonly RdcResponseBase _uploadCheckImageResponse;
        private readonly PerformCheckDepositResponse _performCheckDepositResponseResponse;
        /// <summary>
        /// Fills in the shared replies in a fixed order: the status and message fields, then the
        /// single risk factor, then the sign-on reply with its two accounts and one limit message,
        /// and last the deposit reply, which needs the risk list built earlier.
        /// </summary>
        public RdcServiceMock()
        {
            _termsResponse = new GetTermsResponse();
            _ssoResponse = new SingleSignOnResponse();
            _successResponse = new RdcResponseBase();
            _endSessionResponse = new RdcResponseBase();
            _uploadCheckImageResponse = new RdcResponseBase();

            // The success reply reports HTTP 200 with ResponseCode "00" and matching "OK" texts,
            // and the upload reply is set up the same way.
            _successResponse.StatusCode = HttpStatusCode.OK;
            _successResponse.LocalizedMessage = "OK";
            _successResponse.MessageText = "OK";
            _successResponse.ResponseCode = "00";
            _endSessionResponse.StatusCode = HttpStatusCode.OK;
            _endSessionResponse.Code = 0;
            _uploadCheckImageResponse.StatusCode = HttpStatusCode.OK;
            _uploadCheckImageResponse.LocalizedMessage = "OK";
            _uploadCheckImageResponse.MessageText = "OK";
            _uploadCheckImageResponse.ResponseCode = "00";
            _successResponse.StatusCode = HttpStatusCode.OK;
            _successResponse.IsSuccess = true;
            // Builds one risk factor that can be confirmed but not fixed, with severity "STDHOLD",
            // so every deposit result comes back with exactly one risk factor to show.
            var riskFactors = new List<DepositRiskFactor>();
            var riskToAdd = new DepositRiskFactor();
            riskToAdd.DepositRiskFactorDescription = "Could not find signature on back of check.";
            riskToAdd.IsConfirmable = true;
            riskToAdd.IsFixable = false;
            riskToAdd.RiskSeverity = "STDHOLD";
            riskFactors.Add(riskToAdd);

            // The sign-on reply succeeds but gives zero remaining count and zero remaining amount
            // for each of the day, week and month windows.
            _ssoResponse.StatusCode = HttpStatusCode.OK;
            _ssoResponse.IsSuccess = true;
            _ssoResponse.LocalizedMessage = "OK";
            _ssoResponse.MessageText = "OK";
            _ssoResponse.ResponseCode = "00";
            _ssoResponse.RemainingDayDepositAmount = 0;
            _ssoResponse.RemainingDayDepositCount = 0;
            _ssoResponse.RemainingMonthDepositAmount = 0;
            _ssoResponse.RemainingMonthDepositCount = 0;
            _ssoResponse.RemainingWeekDepositAmount = 0;
            _ssoResponse.RemainingWeekDepositCount = 0;
            // Two accounts, indexed "0" and "1" with tags "100" and "500". The list is copied into
            // an array, so later changes to the list would not reach the reply.
            var accounts = new List<AccountKey>();
            var checking = new AccountKey()
            {
                AccountIndexNumber = "0",
                Description = "mock checking",
                Tag = "100"
            };
            var saving = new AccountKey()
            {
                AccountIndexNumber = "1",
                Description = "mock savings",
                Tag = "500"
            };
            accounts.Add(checking);
            accounts.Add(saving);
            _ssoResponse.AccountKeys = accounts.ToArray();
            // One limit message is attached under code "ECP280", with the text "10|1000" passed
            // through as is.
            var messages = new List<CustomizableMessage>();
            var message = new CustomizableMessage()
            {
                Code = "ECP280",
                Text = "10|1000"
            };
            messages.Add(message);
            _ssoResponse.LimitMessages = messages;

            // The deposit reply carries an OcrAmount of 0.00 and the risk list built above, copied
            // into an array.
            _performCheckDepositResponseResponse = new PerformCheckDepositResponse();
            _performCheckDepositResponseResponse.StatusCode = HttpStatusCode.OK;
            _performCheckDepositResponseResponse.Result = new PerformCheckDepositResponsePayload()
            {
                FundsAvailabilityText = "Funds availability: Funds deposited in your account may not be available immediately.",
                OcrAmount = 0.00M,
                DepositRiskFactors = riskFactors.ToArray()
            };

        }
        /// <summary>
        /// Accept Terms
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>RDC Response.</returns>
        public Task<RdcResponseBase> AcceptTerms(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Returns the shared success reply without recording any acceptance, so GetTerms and
            // IsUserAuthroized behave the same before and after this call.
            return Task.FromResult(_successResponse);
        }

        /// <summary>
        /// Deposit capture
        /// </summary>
        /// <param name="request">Deposit capture request payload.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>RDC Response.</returns>
        public Task<PerformCheckDepositResponse> DepositCapture(DepositCaptureRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Every capture gets this same reply, whatever images or amounts the request holds.
            return Task.FromResult(_performCheckDepositResponseResponse);
        }

        /// <summary>
        /// Email a receipt.
        /// </summary>
        /// <param name="request">Email receipt request payload.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>RDC Response.</returns>
        public Task<RdcResponseBase> EmailReceipt(EmailReceiptRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(_successResponse);
        }

        /// <summary>
        /// Get terms and condition.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>RDC Response.</returns>
        public Task<GetTermsResponse> GetTerms(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sets IsSuccess and the terms text on each call rather than in the constructor.
            // Because the values are fixed, repeated calls return the same instance in the same
            // state.
            _termsResponse.IsSuccess = true;
            _termsResponse.Terms = "mock terms";
            return Task.FromResult(_termsResponse);
        }

        /// <summary>
        /// Is user authorized.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>RDC Response.</returns>
        public Task<SingleSignOnResponse> IsUserAuthroized(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Returns the one sign-on reply built in the constructor, with no check of who is
            // asking.
            return Task.FromResult(_ssoResponse);
        }

        /// <summary>
        /// User Service Start Batch
        /// </summary>
        /// <param name="request">Deposit request payload.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>RDC Response.</returns>
        public Task<RdcResponseBase> StartBatch(StartBatchRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Reuses the success reply; no batch is created or tracked.
            return Task.FromResult(_successResponse);
        }
    }
    #endregion
}
