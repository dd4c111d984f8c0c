using System;
using System.Threading.Tasks;

namespace ValvaLor.Shared.Contracts.Services
{
    /// <summary>
    /// Manages the authentication state of the user with the API
    /// </summary>
    public interface IAuthenticationStateManager
    {
        /// <summary>
        /// Starts the session
        /// </summary>
        void StartSession();
        /// <summary>
        /// Extends the session
        /// </summary>
        Task ExtendSession();
        /// <summary>
        /// Ends the session
        /// </summary>
        Task EndSession();

        /// <summary>
        /// Ends the session while the user is waiting for auth.
        /// Use this method when you need to redirect the user from Waiting screen to the Login screen immidiately.
        /// </summary>
        Task EndAuthenticatingSession();
        /// <summary>
        /// Starts the session for Authenticating
        /// </summary>
        void StartAuthenticatingSession();
        /// <summary>
        /// Extends the authenticating session that runs while the user waits for sign-in.
        /// </summary>
        void ExtendAuthenticatingSession();
        /// <summary>
        /// Indicates if there is an authenticated session
        /// </summary>
        bool HasCurrentSession { get; }
        /// <summary>
        /// True while an authenticating session is active, separate from HasCurrentSession.
        /// </summary>
        bool HasAuthenticatingSession { get; }
        /// <summary>
        /// Gets the amount of time remaining before the user's session has expired
        /// </summary>
        TimeSpan SessionExpiresIn { get; }

        /// <summary>
        /// Gets the amount of time remaining before the user's authenticating session has expired
        /// </summary>
        TimeSpan AuthenticatingSessionExpiresIn { get; }
        /// <summary>
        /// Clears the current session
        /// </summary>
        void ClearSession();

        /// <summary>
        /// Clears only the authenticating session, leaving the main session alone.
        /// </summary>
        void ClearAuthenticatingSession();

    }
}
