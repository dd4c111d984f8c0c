using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models
{
    public class ApiErrorResponse : IApiErrorResponse
    {
        public string ApiErrorMessage { get; set; }
        public bool ApiError { get; set; }
    }
}
