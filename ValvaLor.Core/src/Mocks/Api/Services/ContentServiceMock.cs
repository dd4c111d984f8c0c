/*
 * Serves help FAQs from sample data built in code, and inherits ServiceBaseMock so it runs without
 * a network call. The constructor marks a shared response object as OK. GetFaqs takes no state
 * from that object: each call builds its own response holding three FAQs and hands it back as an
 * already completed task.
 */
using ValvaLor.Api.Responses;
namespace ValvaLor.Core.Mocks.Api.Services
{
    using System.Collections.Generic;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using ValvaLor.Api.Models;
    using ValvaLor.Core.Models.Support;
    using ValvaLor.Shared.Contracts.Api.Models;
    using ValvaLor.Shared.Contracts.Api.Services;
        using ValvaLor.Shared.Contracts.Api.Responses;

    /// <summary>
    /// Help content comes from fixed sample data, with no network call.
    /// </summary>
    public class ContentServiceMock : ServiceBaseMock, IContentService
    {
        /// <summary>
        /// Holds the instance passed to the constructor, whose status the constructor sets to OK.
        /// </summary>
        private readonly IResponseBase _successResponse;
        /// <summary>
        /// The injected response is changed in place, so anything else holding the same instance
        /// also sees status OK.
        /// </summary>
        public ContentServiceMock(IResponseBase successResponse)
        {
            _successResponse = successResponse;
            // This assignment goes through the stored reference, so a null argument throws a
            // NullReferenceException here, during construction.
            _successResponse.StatusCode = HttpStatusCode.OK;
        }

        /// <summary>
        /// Priority is ignored: the same three FAQs come back for every filter and are never
        /// cancelled.
        /// </summary>
        public Task<ISupportFaqResponse> GetFaqs(Priority priority = Priority.All, CancellationToken cancellationToken = default)
        {
            // A new response and a new list are built on every call, so a caller that edits the
            // returned results does not change what the next call returns.
            ISupportFaqResponse response = new SupportFaqResponse
            {
                StatusCode = HttpStatusCode.OK,
                Results = new List<Faq>
                {
                    new Faq
                    {
                        // Each FAQ has one tag, held as a list with a single one-entry dictionary
                        // keyed by the category name. The first answer contains an HTML italic
                        // tag, while the other two answers are plain text.
                        Question = "Question 01",
                        Answer = "Lorem ipsum dolor sit amet, <i>consectetur adipiscing elit</i>. Fusce tempor tempus lorem, a auctor turpis posuere ut. Suspendisse maximus nulla lectus, fringilla finibus dui ullamcorper at.",
                        Tags = new List<Dictionary<string, string>>()
                        {                            
                            new Dictionary<string, string>()
                            {
                                { "ATMs", "" }
                            },
                        }
                    },
                    new Faq
                    {
                        Question = "Question 02",
                        Answer = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Fusce tempor tempus lorem, a auctor turpis posuere ut. Suspendisse maximus nulla lectus, fringilla finibus dui ullamcorper at.",
                        Tags = new List<Dictionary<string, string>>()
                        {                            
                            new Dictionary<string, string>()
                            {
                                { "Checks", "" }
                            },
                        }
                    },
                    new Faq
                    {
                        Question = "Question 03",
                        Answer = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Fusce tempor tempus lorem, a auctor turpis posuere ut. Suspendisse maximus nulla lectus, fringilla finibus dui ullamcorper at.",
                        Tags = new List<Dictionary<string, string>>()
                        {
                            new Dictionary<string, string>()
                            {
                                { "Bank Fees", "" }
                            },
                        }
                    },
                }
            };
            // Task.FromResult returns a task that has already completed, so an awaiting caller
            // resumes at once and the cancellation token is never checked.
            return Task.FromResult(response);
        }
    }
}
