/*
 * Reports a fixed healthy API that is not down for maintenance, with current and minimum app
 * versions of 1.0. The result comes back as an already-completed OK task.
 */
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class HealthServiceMock : BaseModelMock, IHealthService
    {

		public Task<ApiHealthResponse> GetHealth(CancellationToken cancellationToken = default(CancellationToken))
        {
            var api = new ApiHealth()
            {
                CurrentVersion = "1.0",
                DownForMaintenance = false
            };

            var mobile = new ApiHealthMobileApp()
            {
                CurrentVersion = "1.0",
                MinVersion = "1.0"
            };

            // iOS and Android refer to the same ApiHealthMobileApp object. A change made through
            // one property is therefore seen through the other.
            var response = new ApiHealthResponse()
            {
                Api = api,
                iOS = mobile,
                Android = mobile,
                StatusCode = HttpStatusCode.OK
            };

            // A new response is built on each call, so changes made by one caller do not carry
            // into the next call.
            return Task.FromResult(response);
        }
    }
}
