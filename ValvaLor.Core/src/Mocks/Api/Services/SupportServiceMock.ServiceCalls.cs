/*
 * Stands in for the support service with fixed answers. The FAQ call borrows the content mock's
 * sample questions and wraps them in a new response. The category call builds a fixed list of
 * names. The comment and message posts accept anything and report success. No call goes over the
 * network, and apart from the FAQ call's cancellation token, none reads its arguments.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public partial class SupportServiceMock : BaseModelMock, ISupportService
    {
        /// <summary>
        /// The FAQs are ContentServiceMock's sample questions, whatever the type asked for.
        /// </summary>
        public async Task<SupportFaqResponse> GetFaqs(int type = 0, CancellationToken cancellationToken = default)
        {
            // A new content mock is built on each call with a fresh ResponseBase, so no state
            // carries over between calls; the type parameter is not passed on.
            var faqs = await new ContentServiceMock(new ResponseBase()).GetFaqs(cancellationToken: cancellationToken);
            var response = new SupportFaqResponse { StatusCode = HttpStatusCode.OK };
            // The response is itself a list, and AddRange copies the content mock's Results into
            // it after the status has been set to OK.
            response.AddRange(faqs.Results);
            return response;
        }

        public Task<SupportCategoryResponse> GetCategories(CancellationToken cancellationToken = default(CancellationToken))
        {
            // These are twenty-three category names in a fixed order. A new list and response are
            // built on each call, so a caller may change the result without affecting later calls.
            var mockedData = new List<string>()
            {
                "ATM",
                "ValvaLor_Account_Transfer",
                "ValvaLor_Checking",
                "ValvaLor_Line_of_Credit",
                "ValvaLor_Savings",
                "Bill_Pay",
                "Close_Account",
                "ComplimentSuggestion",
                "Debit_Card",
                "Debit_Card_Limit",
                "Dispute",
                "External_Account_Transfer",
                "Fraud",
                "General",
                "Loans",
                "Mobile_Application",
                "Mobile_Check_Deposit",
                "Other",
                "Personal_Payments",
                "Rates_and_Fees",
                "Services",
                "Stop_Payment",
                "Web_Application"
            };

            var response = new SupportCategoryResponse { StatusCode = HttpStatusCode.OK };
            response.AddRange(mockedData);

            // Task.FromResult hands back an already completed task, so awaiting it never yields.
            return Task.FromResult(response);
        }

        public Task<ResponseBase> PostComment(CommentRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The request and the token are ignored, and every call returns the same shared
            // success instance held by this class.
            return Task.FromResult(_successResponse);
        }

        public Task<ResponseBase> PostMessage(MessageRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This behaves like PostComment: the message is never read and the same shared success
            // instance is returned.
            return Task.FromResult(_successResponse);
        }
    }
}
