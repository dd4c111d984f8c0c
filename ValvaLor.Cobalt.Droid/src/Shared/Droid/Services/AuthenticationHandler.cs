using System.Threading.Tasks;
using AndroidX.Biometric;
using Java.Lang;
using Plugin.Fingerprint.Abstractions;

namespace ValvaLor.Shared.Droid.Services
{
    /// <summary>
    /// Turns the biometric prompt's callbacks into the result BiometricService awaits. A finger that
    /// is not recognized leaves the prompt open, so only success or an error ends the task.
    /// </summary>
    public class AuthenticationHandler : BiometricPrompt.AuthenticationCallback
    {
        private readonly TaskCompletionSource<BiometricAuthenticationResult> _completion =
            new TaskCompletionSource<BiometricAuthenticationResult>(TaskCreationOptions.RunContinuationsAsynchronously);

        public Task<BiometricAuthenticationResult> GetTask() => _completion.Task;

        public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result) =>
            _completion.TrySetResult(new BiometricAuthenticationResult { Status = BiometricAuthenticationResultStatus.Succeeded });

        /// <summary>
        /// Closing the prompt (its button, back, or a cancel from the app) counts as canceled; any
        /// other error as failed.
        /// </summary>
        public override void OnAuthenticationError(int errorCode, ICharSequence errString)
        {
            var status = errorCode == BiometricPrompt.ErrorUserCanceled || errorCode == BiometricPrompt.ErrorNegativeButton || errorCode == BiometricPrompt.ErrorCanceled
                ? BiometricAuthenticationResultStatus.Canceled
                : BiometricAuthenticationResultStatus.Failed;
            _completion.TrySetResult(new BiometricAuthenticationResult { Status = status, ErrorMessage = errString?.ToString() });
        }
    }
}
