/*
 * Returns one fixed switching-guide status, identical on every call, without using the token.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using Xamarin.Forms;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class PartnerLoansServiceMock : BaseModelMock, IPartnerLoansService
    {
        public Task<SwitchingGuideTypeResponse> GetSwitchingGuideType(CancellationToken cancellationToken = default)
        {
            // Marks the user as eligible for the switching guide while ShouldSwitchingGuideShow
            // stays false, so callers see an eligible user for whom the guide is not shown.
            var response = new SwitchingGuideTypeResponse
            {
                StatusCode = HttpStatusCode.OK,
                HasUnlocked = false,
                PriorDda = false,
                SwitchingGuideEligible = true,
                ShouldSwitchingGuideShow = false,
                PreviousCarrier = "Verizon"
            };

            return Task.FromResult(response);
        }
    }
}
