/*
 * Mock ISupportService built on BaseModelMock; its constructor prepares one response object
 * carrying HTTP 200 OK.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Net;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public partial class SupportServiceMock : BaseModelMock, ISupportService
    {
        private readonly ResponseBase _successResponse;
        
        public SupportServiceMock()
        {
            // Only StatusCode is set here; other ResponseBase members keep their defaults.
            _successResponse = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
        }
    }
}
