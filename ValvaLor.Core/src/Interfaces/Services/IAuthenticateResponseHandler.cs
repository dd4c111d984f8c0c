/*
 * Declares an asynchronous handler that takes an authenticate response and returns a boolean
 * result.
 */
using ValvaLor.Api.Responses;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IAuthenticateResponseHandler
    {
        Task<bool> HandleAuthenticateResponse(AuthenticateResponse authenticateResponse);
    }
}
