/*
 * Maps deep-link keys, compared in lower case, to handler functions, and runs the matching handler
 * with the link's query string parsed into a name-value dictionary. AddDeepLinks registers the
 * routes. The SSO redirect drives the login state machine directly and the perks link navigates at
 * once, while the other handlers pass a link type to SetPostLoginDeepLinkNavigation. That helper
 * either navigates now, when a current session exists and the state is Authenticated or Locked, or
 * logs the request and parks it on the login state machine until login. The map is static, so
 * every instance shares the same registrations.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Shared.Contracts.Services;
using MvvmCross.Navigation;

namespace ValvaLor.Core.Services
{
    public class DeepLinkService: IDeepLinkService
    {
        // Declare a Dictionary to hold responses for deep links received from email
        private static readonly IDictionary<string, System.Func<Dictionary<string, string>, Task>> _linkResponseMap = new Dictionary<string, System.Func<Dictionary<string, string>, Task>>();
        private readonly ILoginStateMachine _loginState;
        private readonly IAuthenticationStateManager _authenticationStateManager;
        private readonly IDeepLinkNavigationService _deepLinkNavService;
        private readonly IMvxNavigationService _navigationService;

        public DeepLinkService(
            ILoginStateMachine loginState,
            IAuthenticationStateManager authManager,
            IDeepLinkNavigationService deepLinkNavService,
            IMvxNavigationService navigationService
        )
        {
            _loginState = loginState;
            _authenticationStateManager = authManager;
            _deepLinkNavService = deepLinkNavService;
            _navigationService = navigationService;
        }

        public void AddLinkResponse(string key, System.Func<Dictionary<string, string>, Task> responseAction)
        {
            // Null keys or handlers are ignored. Keys are stored in lower case and an existing key
            // is never replaced, so the first handler registered for a key wins and calling
            // AddDeepLinks twice changes nothing.
            if(key == null || responseAction == null)
                return;
            if (_linkResponseMap.ContainsKey(key.ToLower())) return;
            _linkResponseMap[key.ToLower()] = responseAction;
        }

        /// <summary>
        /// The query string is parsed before the key is checked, and the handler is awaited, so any
        /// exception it throws reaches the caller.
        /// </summary>
        public async Task ProcessLinkResponse(string key, string queryString)
        {
            // Handlers always receive a dictionary, which is empty when the query string is
            // missing or has no pairs.
            Dictionary<string, string> queryStringPairs = new Dictionary<string, string>();
            
            // Convert querystring to name-value pairs (string:string)
            // for easy access in function actions
            if(!string.IsNullOrEmpty(queryString))
            {
                // For example, "repower=true&x=1" becomes {repower: "true", x: "1"};
                // ParseQueryString also URL-decodes the values.
                NameValueCollection nameValuePairs = HttpUtility.ParseQueryString(queryString);
                if(nameValuePairs?.Count > 0)
                    queryStringPairs = nameValuePairs.AllKeys.ToDictionary(k => k, k => nameValuePairs[k]);
            }

            // Check to see if the specified key has been mapped to a function action
            if(key == null)
                return;
            // Lower-casing makes the lookup case-insensitive, so "My-Perks" finds the "my-perks"
            // handler. Unknown keys are ignored silently.
            if(!_linkResponseMap.ContainsKey(key.ToLower()))
                return;

            // Call the configured method that corresponds with the specified key and 
            // pass in any other relevant deep link related data
            await _linkResponseMap[key.ToLower()].Invoke(queryStringPairs);
        }

        public void RemoveLinkResponse(string key)
        {
            // A null or unregistered key does nothing; otherwise the entry under the lower-cased
            // key is removed.
            if (key == null)
                return;
            if (_linkResponseMap.ContainsKey(key.ToLower()))
                _linkResponseMap.Remove(key.ToLower());
        }

        //
        // Add Deep Links...
        //
        public void AddDeepLinks()
        {
            // App Redirect
            AddLinkResponse("ssoredirect", DeepLinkSsoRedirectResponse);

            // Perks Deep Link
            AddLinkResponse("my-perks", DeepLinkPerksResponse);
            // Each key from here on maps to a handler that calls SetPostLoginDeepLinkNavigation
            // with its own link type and logging label.
            AddLinkResponse("add-money", DeepLinkAddMoney);
            AddLinkResponse("accountdetails", DeepLinkAccountDetails);
            // "accountdetails" and "account" both reach the same handler.
            AddLinkResponse("account", DeepLinkAccountDetails);
            AddLinkResponse("notifications", DeepLinkNotificationSettings);
            AddLinkResponse("manage-direct-deposits", DeepLinkDirectDeposits);    
            AddLinkResponse("move-money", DeepLinkMoveMoney);
            AddLinkResponse("cash-locations", DeepLinkRepower);
            AddLinkResponse("card", DeepLinkCard);
            AddLinkResponse("gyb-activation", DeepLinkGYBActivation);
            AddLinkResponse("interest-deposit", DeepLinkInterestDeposit);
            AddLinkResponse("direct-deposit-alert", DeepLinkDirectDepositAlert);
            AddLinkResponse("manage-friends", DeepLinkFriendRequestReceived);
            AddLinkResponse("send-money", DeepLinkFriendRequestAccepted);
            AddLinkResponse("payment-activity", DeepLinkPaymentActivity);
            AddLinkResponse("mailing-address", DeepLinkUpdateMailingAddress);
            AddLinkResponse("perks-clo", DeepLinkPerksCLO);
            // This key contains a slash and is matched as one whole string.
            AddLinkResponse("addexternal/processing", DeepLinkPlaidAddExternalAccount);
        }

        private bool IsAuthenticated()
        {
            // Locked counts as authenticated here, so a link that arrives while locked takes the
            // authenticated branches.
            return _loginState.Current == LoginState.Authenticated ||
                   _loginState.Current == LoginState.Locked;
        }

        //
        // Define Deep Link Response Methods...
        //

        // App Redirect / Deep Link...
        private async Task DeepLinkSsoRedirectResponse(Dictionary<string, string> customData = null)
        {
            // An SSO redirect during login fails the login; in Locked or Authenticated it expires
            // the session; in any other state it is ignored.
            switch(_loginState.Current)
            {
                case LoginState.LoggingIn:
                    await _loginState.TriggerAsync(LoginTrigger.LoginFailed, methodName: nameof(DeepLinkSsoRedirectResponse));
                    break;
                case LoginState.Locked:
                case LoginState.Authenticated:
                    await _loginState.TriggerAsync(LoginTrigger.SessionExpired, methodName: nameof(DeepLinkSsoRedirectResponse));
                    break;
            }
        }

        // Perks Deep Link...
        private async Task DeepLinkPerksResponse(Dictionary<string, string> customData = null)
        {
            // Unlike most links, perks navigates immediately, and when the user is not
            // authenticated the link is dropped rather than deferred.
            if (!IsAuthenticated())
                return;
            // The check compares exact types, so navigation is skipped when the perks dashboard is
            // already the current view model.
            if(_navigationService.CurrentViewModel.GetType() == typeof(PerksDashboardViewModel))
                return;
            // Navigate is awaited, so ProcessLinkResponse completes only after the navigation call
            // returns.
            await _navigationService.Navigate<PerksDashboardViewModel>();
        }
        
        private Task DeepLinkPerksCLO(Dictionary<string, string> customData = null)
        {
            // This handler and the similar ones below differ only in the link type and logging
            // label they pass; customData is forwarded unchanged.
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkPerksCLO, "Perks CLO", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkAccountDetails(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkAccountDetails, "account details", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkAddMoney(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkAddMoney, "add money", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkMoveMoney(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkMoveMoney, "move money", customData);
            return Task.CompletedTask;
        }

        // Repower OR ATM Map...
        private Task DeepLinkRepower(Dictionary<string, string> customData = null)
        {
            // Only a "repower" value of exactly "true" selects repower, and the match is
            // case-sensitive. Missing data, or any other value such as "True", falls back to the
            // ATM link.
            bool showRepower = false;
            
            if(customData != null)
            {
                if(customData.ContainsKey("repower"))
                {
                    if(customData["repower"] == "true")
                    {
                        showRepower = true;
                    }
                }
            }

            if(showRepower)
            {
                // Neither branch forwards customData; both pass null.
                SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkRepower, "repower", null);
            }
            else
            {
                SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkATM, "ATM", null);
            }
            return Task.CompletedTask;
        }

        private Task DeepLinkCard(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkCard, "Card", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkNotificationSettings(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkNotificationSettings, "notification settings", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkDirectDeposits(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkDirectDeposits, "manage direct deposits", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkGYBActivation(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkGotYourBack, "gyb activation", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkInterestDeposit(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkInterestDeposit, "interest deposit", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkDirectDepositAlert(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkDirectDepositAlert, "direct deposit alert", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkFriendRequestReceived(Dictionary<string, string> customData = null)
        {
            // This handler is registered under "manage-friends" but uses the pending-invites link
            // type.
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkPendingInvites, "pending invites", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkFriendRequestAccepted(Dictionary<string, string> customData = null)
        {
            // This handler is registered under "send-money" and uses the manage-friends link type.
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkManageFriends, "manage friends", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkPaymentActivity(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkPaymentActivity, "payment activity", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkUpdateMailingAddress(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkMailingAddressActivity, "update mailing address", customData);
            return Task.CompletedTask;
        }

        private Task DeepLinkPlaidAddExternalAccount(Dictionary<string, string> customData = null)
        {
            SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes.DeepLinkPlaidAddExternalAccount, "addexternal processing", customData);
            return Task.CompletedTask;
        }

        //
        // Define Common Functionality...
        //
        private void SetPostLoginDeepLinkNavigation(ExternalNavigationLinkTypes type, string logType, Dictionary<string, string> customData = null)
        {
            // Always reset this value with each new external navigation request
            _loginState.ClearPostLoginNavigation();
            
            // First, create a NavigationDataHelper instance to encapsulate the navigation request
            var navData = new NavigationDataHelper
            {
                UseCaseType = type,
                LoggingType = logType,
                CustomData = customData
            };

            // Any post-login navigation in the mobile apps (iOS and Android) would originate 
            // because of link received via email from backend, so we'll always set
            // the logging source to "email"
            navData.LoggingSource = "email";

            // Both checks must pass: the session window has not run out, and the state is
            // Authenticated or Locked. Otherwise the request is kept until login completes.
            if (_authenticationStateManager.HasCurrentSession && IsAuthenticated())
            {
                // If already authenticated, navigate to the intended destination
                _deepLinkNavService.PerformDeepLinkNavigation(navData);
            }
            else
            {
                // Log the deep link request (the source will be set to "email"), regardless of the authorization state
                _deepLinkNavService.LogDeepLinkNavigation(navData, true);

                // Set the 'Post Login Navigation' flag indicating that, after successful login, 
                // we need to immediately deep link to some other section within the application
                _loginState.HandlePostLoginNavigation = true;
                
                // Because the pending navigation was cleared at the start, only the most recent
                // link is kept, and any earlier unhandled one is replaced.
                _loginState.PostLoginNavigation = navData;
            }
        }
    }
}
