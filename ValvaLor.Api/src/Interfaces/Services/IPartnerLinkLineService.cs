/*
 * Declares one call that takes a phone number string and returns a PartnerLinkLineResponse.
 */
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IPartnerLinkLineService : IServiceBase
    {
        Task<PartnerLinkLineResponse> PartnerLinkLine(string phoneNumber, CancellationToken cancellationToken = default);
    }
}
