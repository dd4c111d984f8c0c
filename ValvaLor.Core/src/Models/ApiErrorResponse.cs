/*
 * Holds an API error flag together with its message text.
 */
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Models
{
    public class ApiErrorResponse : IApiErrorResponse
    {
        public string ApiErrorMessage { get; set; }
        public bool ApiError { get; set; }
    }
}
