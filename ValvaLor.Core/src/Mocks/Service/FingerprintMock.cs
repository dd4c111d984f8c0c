/*
 * Stands in for biometric authentication by answering every call at once with success. Both
 * AuthenticateAsync overloads return a Succeeded result with an empty error message and ignore all
 * their arguments, including the cancellation token. The query methods report fingerprint as the
 * authentication type and report biometrics as available, whatever the alternative-authentication
 * flag says. Each call returns an already-completed task, so awaiting code continues without
 * delay.
 */
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace ValvaLor.Core.Mocks.Service
{
    public class FingerprintMock : IBiometricService
    {
        public Task<BiometricAuthenticationResult> AuthenticateAsync(string title, string reason, CancellationToken cancellationToken = new CancellationToken()) => 
            Task.FromResult(new BiometricAuthenticationResult { Status = BiometricAuthenticationResultStatus.Succeeded, ErrorMessage = string.Empty});

        public Task<BiometricAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = new CancellationToken()) => 
            Task.FromResult(new BiometricAuthenticationResult { Status = BiometricAuthenticationResultStatus.Succeeded, ErrorMessage = string.Empty});

        public Task<AuthenticationType> GetAuthenticationTypeAsync() => Task.FromResult(AuthenticationType.Fingerprint);

        public Task<BiometricAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(BiometricAvailability.Available);

        public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(true);
    }
}
