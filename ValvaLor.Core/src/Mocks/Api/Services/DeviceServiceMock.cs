/*
 * Stands in for the device service by answering each call with a fixed, already-completed response
 * that reports HTTP 200 OK. No method reads its arguments or keeps state. Calls can come in any
 * order, and repeated calls give equal results. The cancellation token is never checked, because
 * nothing is awaited.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class DeviceServiceMock : BaseModelMock, IDeviceService
    {

		/// <summary>
		/// Ignores the request. Because it is never dereferenced, any input, null included, yields
		/// the same OK response.
		/// </summary>
		public Task<ResponseBase> UpdateDevice(RegisterDeviceRequest request,
                                               CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        /// <summary>
        /// Every registration gets the same token string, so two registrations cannot be told apart
        /// by the token they receive.
        /// </summary>
        public Task<RegisterDeviceResponse> RegisterDevice(RegisterDeviceRequest request,
                                                           CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = new RegisterDeviceResponse
            {
                Token = "mock-token",
                StatusCode = HttpStatusCode.OK
            };

            // The task is already complete, so an awaiting caller continues without waiting.
            return Task.FromResult(response);
        }

        public Task<AppVersionStatusResponse> GetAppVersionStatus(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both platforms carry identical values, and on each the current version is above the
            // minimum.
            var response = new AppVersionStatusResponse
            {
                CurrentAndroidVersion = "10.0.0",
                CurrentIosVersion = "10.0.0",
                MinimumAndroidVersion = "1.0.0",
                MinimumIosVersion = "1.0.0",
                StatusCode = HttpStatusCode.OK
            };

            return Task.FromResult(response);
        }

        public Task<FeatureStatusResponse> GetFeatureStatusList(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Two features, both active. The list keeps the order written, 1002 before 1001, and
            // is not sorted by id.
            var response = new FeatureStatusResponse
            {
                FeatureStatusList = new List<FeatureStatus>
                                    {
                                        new FeatureStatus
                                        {
                                            FeatureId = 1002,
                                            FeatureName = "ClickSwitch",
                                            IsActive = true
                                        },
                                        new FeatureStatus
                                        {
                                            FeatureId = 1001,
                                            FeatureName = "RePower",
                                            IsActive = true
                                        }
                                    }
            };

            return Task.FromResult(response);
        }
    }
}
