/*
 * Tracks two timed sessions in memory, a main session and a shorter authenticating session, each
 * as a nullable UTC expiry time, and reports whether each is still live. The start and extend
 * methods set an expiry counted from the moment of the call, and the clear methods set it to null.
 * The end methods fire triggers on the injected login state machine, each with an async callback
 * that marks the device untrusted; the authenticating one also attaches a localized expiry dialog.
 * Nothing here ends a session by itself: expiry is only noticed when the Has or ExpiresIn members
 * are read.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Shared.Contracts.Services;
using MvvmCross.Localization;

namespace ValvaLor.Core.Mocks.Service
{
    public class AuthenticationStateManagerMock : IAuthenticationStateManager
    {
        private readonly ILoginStateMachine _loginState;
        private readonly IMvxTextProvider _textProvider;

        public AuthenticationStateManagerMock(ILoginStateMachine loginState, IMvxTextProvider textProvider)
        {
            _loginState = loginState;
            _textProvider = textProvider;
        }

        public virtual DateTime? SessionExpiration { get; private set; }

        public virtual DateTime? AuthenticatingSessionExpiration { get; private set; }

        public void ExtendAuthenticatingSession()
        {
            AuthenticatingSessionExpiration = DateTime.UtcNow.AddMinutes(5);
        }

        /// <summary>
        /// Treats the session as ended 10 seconds before its stored expiry. For example, an expiry
        /// of 12:10:00 reads false from 12:09:50 on. A null expiry means there is no session.
        /// </summary>
        public bool HasCurrentSession => SessionExpiration.HasValue && DateTime.UtcNow <= SessionExpiration.Value.Subtract(new TimeSpan(0, 0, 10));

        /// <summary>
        /// Runs the same check for the authenticating session, but with a 1-second margin instead
        /// of 10.
        /// </summary>
        public bool HasAuthenticatingSession => AuthenticatingSessionExpiration.HasValue && DateTime.UtcNow <= AuthenticatingSessionExpiration.Value.Subtract(new TimeSpan(0, 0, 1));

        /// <summary>
        /// Gives the time left until the 10-second-early cutoff. It turns negative once the cutoff
        /// has passed and is zero when no session is set.
        /// </summary>
        public TimeSpan SessionExpiresIn => SessionExpiration?.Subtract(new TimeSpan(0, 0, 10)).Subtract(DateTime.UtcNow) ?? TimeSpan.FromSeconds(0);

        public TimeSpan AuthenticatingSessionExpiresIn => AuthenticatingSessionExpiration?.Subtract(new TimeSpan(0, 0, 1)).Subtract(DateTime.UtcNow) ?? TimeSpan.FromSeconds(0);

        public void ClearSession() => SessionExpiration = null;

        public void ClearAuthenticatingSession() => AuthenticatingSessionExpiration = null;

        public Task EndSession()
        {
            _loginState.Trigger(LoginTrigger.SessionExpired, async data =>
            {
                return await Task.FromResult(data.UntrustDevice(true));
            }, nameof(EndSession));

            return Task.CompletedTask;
        }

        public Task EndAuthenticatingSession()
        {
            var sessionExpirationMessage = _textProvider.GetText(GetType().Name, "SessionExpired");
            // The message is fetched before the trigger fires, using this object's runtime type
            // name as the text namespace and "SessionExpired" as the key.
            _loginState.Trigger(LoginTrigger.AuthenticatingExpired, async data =>
            {
                return await Task.FromResult(data.UntrustDevice(true).SetDialog(new DialogModel { Message = sessionExpirationMessage }));
            }, nameof(EndAuthenticatingSession));

            // Cleared right after the trigger fires, so HasAuthenticatingSession reads false
            // afterwards. EndSession, by contrast, leaves SessionExpiration as it is.
            AuthenticatingSessionExpiration = null;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Starts with a 1-minute window. ExtendAuthenticatingSession then resets it to 5 minutes
        /// from the time of that call, and ExtendSession and StartSession both give the main
        /// session 10 minutes.
        /// </summary>
        public void StartAuthenticatingSession() => AuthenticatingSessionExpiration = DateTime.UtcNow.AddMinutes(1);

        public Task ExtendSession()
        {
            SessionExpiration = DateTime.UtcNow.AddMinutes(10);

            return Task.CompletedTask;
        }

        public void StartSession()
        {
            SessionExpiration = DateTime.UtcNow.AddMinutes(10);
        }
    }
}
