using System.Threading;
using System.Threading.Tasks;

namespace Plugin.Fingerprint.Abstractions
{
    
    /// <summary>
    /// Cross-platform abstraction for fingerprint authentication
    /// </summary>
    public interface IBiometricService
    {
        /// <summary>
        /// Checks for methods enabled on the device
        /// </summary>
        /// <param name="allowAlternativeAuthentication"></param>
        /// <returns></returns>
        Task<BiometricAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);

        /// <summary>
        /// Checks if authentication is possible
        /// </summary>
        /// <param name="allowAlternativeAuthentication"></param>
        /// <returns></returns>
        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);

        /// <summary>
        /// Authenticate using fingerprint
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="reason">Reason/description</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns></returns>
        Task<BiometricAuthenticationResult> AuthenticateAsync(string title, string reason, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Authenticate using fingerprint
        /// </summary>
        /// <param name="authRequestConfig">Authentication configration</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns></returns>
        Task<BiometricAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default);

        /// <summary>
        /// Get the AuthenticationType the user has setup on that device
        /// </summary>
        /// <returns>AuthenticationType</returns>
        Task<AuthenticationType> GetAuthenticationTypeAsync();
    }
}
