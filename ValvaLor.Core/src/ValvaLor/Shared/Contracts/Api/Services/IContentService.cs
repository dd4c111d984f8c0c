/*
 * Fetches the frequently asked questions for help screens.
 */
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Responses;

namespace ValvaLor.Shared.Contracts.Api.Services
{
    /// <summary>
    /// Help content: the frequently asked questions.
    /// </summary>
    public interface IContentService
    {
        /// <summary>
        /// By default it asks for all priorities and cannot be cancelled.
        /// </summary>
        Task<ISupportFaqResponse> GetFaqs(Priority priority = Priority.All, CancellationToken cancellationToken = default);
    }
}
