/*
 * Decides whether an authentication response needs the ID recovery flow. When the response's Error
 * string is non-empty, it is parsed as JSON into an AuthenticationError. A Code of 21000 navigates
 * to IdRecoveryViewModel and returns true, so the caller can stop its own handling. Any other
 * code, or a null or empty Error, returns false without navigating.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Auth;
using ValvaLor.Core.ViewModels.IdRecovery;
using MvvmCross.Navigation;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace ValvaLor.Cobalt.Core.Services
{
    public class AuthenticateResponseHandler : IAuthenticateResponseHandler 
    {
        private readonly IMvxNavigationService _navigationService;

        public AuthenticateResponseHandler(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public async Task<bool> HandleAuthenticateResponse(AuthenticateResponse authenticateResponse)
        {
            if (!String.IsNullOrEmpty(authenticateResponse.Error))
            {
                AuthenticationError authenticationError = JsonConvert.DeserializeObject<AuthenticationError>(authenticateResponse.Error);
                if (authenticationError.Code == 21000)
                {
                    await _navigationService.Navigate<IdRecoveryViewModel >();
                    return true;
                }
            }

            return false;
        }
    }
}
