/*
 * Tracks two sliding UTC expiry windows, a full session and a shorter authenticating one. Each
 * window is set to the current time plus a configured number of minutes and is read back through
 * buffered checks. Callers start, extend, end or clear each window. ExtendSession keeps the full
 * session alive: it checks the stored access token and, once that token is near expiry, exchanges
 * the refresh token through the login model. Results flow into the login state machine, which
 * stores new tokens or moves to the session-expired or authenticating-expired states. The
 * properties read the same two expiry fields, so clearing a field makes the matching Has check
 * false at once.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Shared.Contracts.Helpers;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Localization;

namespace ValvaLor.Core.Services
{
    public class AuthenticationStateManager : IAuthenticationStateManager
    {
        private readonly IDeviceStore _deviceStore;
        private readonly ILoginModel _loginService;
        private readonly Config _config;
        private readonly IMvxTextProvider _textProvider;
        private readonly IDialogs _dialog;
        private readonly ILoginStateMachine _loginState;

        public virtual DateTime? SessionExpiration { get; private set; }

        public virtual DateTime? AuthenticatingSessionExpiration { get; private set; }

        /// <summary>
        /// ExtendSession hands all of its work to this object's Process call, so every refresh
        /// attempt on a manager goes through this one instance.
        /// </summary>
        private readonly ConcurrentLock<Task> _extendSession = new ConcurrentLock<Task>();

        public AuthenticationStateManager(
            IDeviceStore deviceStore, 
            ILoginModel loginService, 
            Config config, 
            IMvxTextProvider textProvider,
            ILoginStateMachine loginState,
            IDialogs dialogs
            )
        {
            _deviceStore = deviceStore;
            _loginService = loginService;
            _config = config;
            _textProvider = textProvider;
            _loginState = loginState;
            _dialog = dialogs;
        }

        /// <summary>
        /// Both values are config settings in minutes: SessionDuration sizes the full session and
        /// AuthenticatingDuration sizes the authenticating window.
        /// </summary>
        private int SessionDuration => _config.ValvaLor.Api.SessionDurationInMinutes;
        private int AuthenticatingDuration => _config.ValvaLor.Api.AuthenticatingSessionDurationInMinutes;

        public void ExtendAuthenticatingSession()
        {
            AuthenticatingSessionExpiration = DateTime.UtcNow.AddMinutes(AuthenticatingDuration);
        }

        /// <summary>
        /// True only while the expiry, moved earlier by TokenExpirationBuffer seconds, is at or
        /// after now. With an expiry of 10:30:00 and a buffer of 60, it turns false just after
        /// 10:29:00.
        /// </summary>
        public bool HasCurrentSession => SessionExpiration.HasValue && SessionExpiration.Value.Subtract(new TimeSpan(0,0,_config.ValvaLor.Api.TokenExpirationBuffer)) >= DateTime.UtcNow;

        /// <summary>
        /// Same check as HasCurrentSession, but with a fixed 10-second margin instead of the
        /// configured buffer.
        /// </summary>
        public bool HasAuthenticatingSession => AuthenticatingSessionExpiration.HasValue && AuthenticatingSessionExpiration.Value.Subtract(new TimeSpan(0,0,10)) >= DateTime.UtcNow;

        /// <summary>
        /// Time left before the buffered expiry. It is zero when no session is set, and negative
        /// once the buffered point has passed, because only the null case gets the default.
        /// </summary>
        public TimeSpan SessionExpiresIn => (SessionExpiration?.Subtract(new TimeSpan(0,0,_config.ValvaLor.Api.TokenExpirationBuffer)).Subtract(DateTime.UtcNow)).GetValueOrDefault(TimeSpan.FromSeconds(0));

        public TimeSpan AuthenticatingSessionExpiresIn => (AuthenticatingSessionExpiration?.Subtract(new TimeSpan(0,0,10)).Subtract(DateTime.UtcNow)).GetValueOrDefault(TimeSpan.FromSeconds(0));

        public void StartSession()
        {
            SessionExpiration = DateTime.UtcNow.AddMinutes(SessionDuration);
        }

        public virtual bool IsTokenExpired(string accessToken)
        {
            if (string.IsNullOrEmpty(accessToken)) return true;

            // ReadToken only parses the JWT and does not validate its signature. Only ValidTo, a
            // UTC time, is used, moved earlier by the same buffer that HasCurrentSession uses.
            var handler = new JwtSecurityTokenHandler();
            var jsonToken = handler.ReadToken(accessToken);
            var accessTokenExpiration = jsonToken.ValidTo.Subtract(new TimeSpan(0, 0,  _config.ValvaLor.Api.TokenExpirationBuffer));
            return accessTokenExpiration <= DateTime.UtcNow;
        }

        public Task ExtendSession()
        {
            return _extendSession.Process(async () =>
            {
                // Each early return below leaves SessionExpiration untouched. Nothing happens
                // unless a session was started and both the access token and the device token are
                // stored.
                if (!SessionExpiration.HasValue) return Task.CompletedTask;

                if (string.IsNullOrEmpty(_deviceStore.AccessToken)) return Task.CompletedTask;

                if (string.IsNullOrEmpty(_deviceStore.DeviceToken)) return Task.CompletedTask;

                // While the access token is still valid, the session window only slides forward
                // and no network call is made.
                if (!IsTokenExpired(_deviceStore.AccessToken))
                {
                    SessionExpiration = DateTime.UtcNow.AddMinutes(SessionDuration);
                    return Task.CompletedTask;
                }

                // If the access token has expired and no refresh token is stored, the session is
                // left to run out on its own.
                if (string.IsNullOrEmpty(_deviceStore.RefreshToken)) return Task.CompletedTask;
                
                var authenticateRequest = new AuthenticateRequest
                {
                    GrantType = "refresh_token",
                    RefreshToken = _deviceStore.RefreshToken
                };
                var authResponse = await _loginService.Authenticate(authenticateRequest);

                // Only a response with an access token counts as success: both tokens go into the
                // state machine's session data and the window restarts. Any other result,
                // including a null response, ends the session.
                if (!string.IsNullOrEmpty(authResponse?.AccessToken))
                {
                    await _loginState.DataProcess(data =>
                        Task.FromResult(data.SetSession(new SessionModel
                        {
                            AccessToken = authResponse.AccessToken,
                            RefreshToken = authResponse.RefreshToken
                        }))
                    );

                    SessionExpiration = DateTime.UtcNow.AddMinutes(SessionDuration);
                    return Task.CompletedTask;
                }

                await EndSession();
                
                return Task.CompletedTask;
            });
        }

        public async Task EndSession()
        {
            // Only states other than Welcome, LoggingIn and BioTrustedDeviceValidationSuccess are
            // expired, so in those three states EndSession does nothing.
            if (_loginState.Current != LoginState.Welcome &&
                _loginState.Current != LoginState.LoggingIn &&
                _loginState.Current != LoginState.BioTrustedDeviceValidationSuccess)
            {
                // Open dialogs are closed before the trigger attaches its own message dialog. The
                // message text is looked up under the runtime type name.
                _dialog.CloseAll();
                var sessionExpirationMessage = _textProvider.GetText(GetType().Name, @"SessionExpired");
                // The trigger's data update calls UntrustDevice(false) and attaches the localized
                // expiry message.
                _loginState.Trigger(LoginTrigger.SessionExpired, data =>
                        Task.FromResult(data.UntrustDevice(false).SetDialog(new DialogModel
                        {
                            Message = sessionExpirationMessage
                        })),
                    nameof(EndSession)
                );
            }
        }

        public Task EndAuthenticatingSession()
        {
            // Fires AuthenticatingExpired with the data unchanged, then clears the window so that
            // HasAuthenticatingSession reads false.
            _loginState.Trigger(LoginTrigger.AuthenticatingExpired, data => Task.FromResult(data), nameof(EndAuthenticatingSession));
            AuthenticatingSessionExpiration = null;
            return Task.CompletedTask;
        }

        public void StartAuthenticatingSession()
        {
            // Sets the same value as ExtendAuthenticatingSession: now plus AuthenticatingDuration
            // minutes.
            AuthenticatingSessionExpiration = DateTime.UtcNow.AddMinutes(AuthenticatingDuration);
        }

        public void ClearSession()
        {
            // Once this is null, HasCurrentSession is false and ExtendSession returns without
            // doing anything.
            SessionExpiration = null;
        }

        public void ClearAuthenticatingSession()
        {
            AuthenticatingSessionExpiration = null;
        }
    }
}
