/*
 * Returns a fixed redirect URL for linking a phone line, without reading the phone number or the
 * token.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class PartnerLinkLineServiceMock :BaseModelMock, IPartnerLinkLineService
    {
        public Task<PartnerLinkLineResponse> PartnerLinkLine(string phoneNumber, CancellationToken cancellationToken = default)
        {
            // StatusCode is not set here, so it keeps whatever default the response type gives it.
            var partnerLineLinkResponse = new PartnerLinkLineResponse
            {
                RedirectUrl = "https://account.example/profile?section=linkphone&client_id=<client-id>&access_token=<access-token>&login_hint=000111222&redirect_uri&callback=https%3a%2f%2fbank.example%2fpartner%2fmobile%2flineLinkRedirectBack"
            };

            return Task.FromResult(partnerLineLinkResponse);
        }
    }
}
