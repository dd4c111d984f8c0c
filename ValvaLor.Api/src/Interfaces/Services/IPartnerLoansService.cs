/*
 * Declares one call that fetches the switching guide type, with an optional cancellation token.
 */
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IPartnerLoansService : IServiceBase
    {
        Task<SwitchingGuideTypeResponse> GetSwitchingGuideType(CancellationToken cancellationToken = default);
    }
}
