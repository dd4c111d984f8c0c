/*
 * Shows the AndroidX biometric prompt and reports whether biometric sign-in can be used.
 * Initialize must run first, because it stores the activity and creates the BiometricManager.
 * AuthenticateAsync depends on the activity, and the availability check depends on the manager.
 * AuthenticateAsync builds prompt settings, shows a BiometricPrompt and awaits the task of an
 * AuthenticationHandler callback. A cancellation token cancels the prompt while it is showing.
 * GetAvailabilityAsync checks the Android version, then the permission, then the manager.
 * GetAuthenticationTypeAsync and IsAvailableAsync both derive their answers from it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.Biometric;
using AndroidX.Fragment.App;
using Java.Util.Concurrent;
using Plugin.Fingerprint.Abstractions;
using static Android.OS.Build;
using App = Android.App.Application;
using BiometricManager = AndroidX.Biometric.BiometricManager;
using Debug = System.Diagnostics.Debug;

namespace ValvaLor.Shared.Droid.Services
{
    /// <summary>
    ///     Biometric authentication service for Android
    /// </summary>
    public class BiometricService : IBiometricService
    {
        /// <summary>
        /// Created from the activity in Initialize; GetAvailabilityAsync calls CanAuthenticate on
        /// it, so it must not run before Initialize.
        /// </summary>
        private BiometricManager _manager;
        /// <summary>
        /// Cast to FragmentActivity when the prompt is built, so the activity passed to Initialize
        /// must be a FragmentActivity or AuthenticateAsync fails with an invalid cast.
        /// </summary>
        private Activity _activity;

        public void Initialize(Activity activity)
        {
            _activity = activity;
            _manager = BiometricManager.From(activity);
        }

        /// <inheritdoc />
        public Task<BiometricAuthenticationResult> AuthenticateAsync(
            string title,
            string reason,
            CancellationToken cancellationToken = default)
        {
            return AuthenticateAsync(new AuthenticationRequestConfiguration(title, reason), cancellationToken);
        }

        /// <inheritdoc />
        public async Task<BiometricAuthenticationResult> AuthenticateAsync(
            AuthenticationRequestConfiguration authRequestConfig,
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(authRequestConfig.Title))
            {
                throw new ArgumentException("Title must not be null or empty on Android.",
                    nameof(authRequestConfig.Title));
            }

            // This text is used only when alternative authentication is off; a blank CancelTitle
            // falls back to the platform's own Cancel string.
            var negativeButtonText = string.IsNullOrWhiteSpace(authRequestConfig.CancelTitle)
                ? App.Context.GetString(global::Android.Resource.String.Cancel)
                : authRequestConfig.CancelTitle;

            var authCallback = new AuthenticationHandler();

            var promptInfoBuilder = new BiometricPrompt.PromptInfo.Builder()
                .SetTitle(authRequestConfig.Title)
                .SetDescription(authRequestConfig.Reason)
                .SetConfirmationRequired(false);

            // The prompt builder accepts device credentials or a negative button, not both, so
            // only one of the two is set.
            if (authRequestConfig.AllowAlternativeAuthentication)
            {
                promptInfoBuilder = promptInfoBuilder
                    .SetDeviceCredentialAllowed(authRequestConfig.AllowAlternativeAuthentication);
            }
            else
            {
                promptInfoBuilder = promptInfoBuilder
                    .SetNegativeButtonText(negativeButtonText);
            }


            var promptInfo = promptInfoBuilder.Build();

            // Prompt callbacks run on this background thread, and the handler's task completes
            // there.
            var executor = Executors.NewSingleThreadExecutor();


            // The prompt is disposed when the method returns, after the awaited result or
            // exception.
            using var dialog = new BiometricPrompt(
                (global::AndroidX.Fragment.App.FragmentActivity)_activity,
                executor,
                authCallback);

            // Cancelling the token while the prompt is up calls CancelAuthentication. The
            // registration is disposed on return, so later cancellation no longer reaches the
            // disposed prompt.
            await using var unused = cancellationToken.Register(() => dialog.CancelAuthentication());
            Exception exception = null;
            BiometricAuthenticationResult result = default;
            // Failures from showing the prompt or from the handler's task are held here and
            // rethrown below.
            try
            {
                dialog.Authenticate(promptInfo);
                result = await authCallback.GetTask();
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            // ExceptionDispatchInfo rethrows the original exception with its first stack trace
            // intact, rather than starting a new trace at this line.
            if (exception != null) ExceptionDispatchInfo.Capture(exception).Throw();

            return result;
        }

        /// <inheritdoc />
        public async Task<AuthenticationType> GetAuthenticationTypeAsync()
        {
            // NoPermission and NoFingerprint still count as Fingerprint here. For example, a
            // device with a sensor but no enrolled finger reports Fingerprint, while
            // IsAvailableAsync returns false.
            var availability = await GetAvailabilityAsync();

            switch (availability)
            {
                case BiometricAvailability.Available:
                case BiometricAvailability.NoFingerprint:
                case BiometricAvailability.NoPermission:
                    return AuthenticationType.Fingerprint;
                default:
                    return AuthenticationType.None;
            }
        }

        /// <inheritdoc />
        public Task<BiometricAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
        {
            // Devices below API 23 (Marshmallow) report NoApi before any permission or hardware
            // check.
            if (VERSION.SdkInt < BuildVersionCodes.M)
                return Task.FromResult(BiometricAvailability.NoApi);

            var c = Application.Context;

            // From API 28 (Pie) the USE_BIOMETRIC permission is checked; older devices check
            // USE_FINGERPRINT. A missing permission returns NoPermission before the manager is
            // asked.
            if (VERSION.SdkInt >= BuildVersionCodes.P)
            {
                if (c.CheckCallingOrSelfPermission(Android.Manifest.Permission.UseBiometric) != Permission.Granted)
                    return Task.FromResult(BiometricAvailability.NoPermission);
            }
            else
            {
                if (c.CheckCallingOrSelfPermission(Android.Manifest.Permission.UseFingerprint) != Permission.Granted)
                    return Task.FromResult(BiometricAvailability.NoPermission);
            }

            // Both a temporarily unavailable sensor and any unlisted status code map to Unknown;
            // only BiometricSuccess yields Available.
            return _manager.CanAuthenticate() switch
            {
                BiometricManager.BiometricErrorHwUnavailable => Task.FromResult(BiometricAvailability.Unknown),
                BiometricManager.BiometricErrorNoneEnrolled => Task.FromResult(BiometricAvailability.NoFingerprint),
                BiometricManager.BiometricErrorNoHardware => Task.FromResult(BiometricAvailability.NoSensor),
                BiometricManager.BiometricSuccess => Task.FromResult(BiometricAvailability.Available),
                _=>Task.FromResult(BiometricAvailability.Unknown)
            };
        }

        /// <inheritdoc />
        public async Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
        {
            // Only the Available state gives true; NoFingerprint, NoPermission, NoSensor, NoApi
            // and Unknown all give false.
            var availibility = await GetAvailabilityAsync();

            return availibility == BiometricAvailability.Available;
        }
    }
}
