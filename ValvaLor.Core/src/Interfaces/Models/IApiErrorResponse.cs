/*
 * Holds an API error flag and its message as settable properties.
 */
namespace ValvaLor.Core.Interfaces.Models
{
    public interface IApiErrorResponse
    {
        string ApiErrorMessage { get; set; }
        bool ApiError { get; set; }
    }
}
