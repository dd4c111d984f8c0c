/*
 * Declares fetching support categories and FAQs.
 */
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface ISupportService : IServiceBase
    {
        Task<SupportCategoryResponse> GetCategories(CancellationToken cancellationToken = default);

        /// <summary>
        /// type defaults to 0, so GetFaqs() passes 0.
        /// </summary>
        Task<SupportFaqResponse> GetFaqs(int type = 0, CancellationToken cancellationToken = default);
    }
}
