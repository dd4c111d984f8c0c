// Stand-in for AndroidX.Biometric. BiometricPrompt.Authenticate starts the Intent
// "androidx.biometric.action.AUTHENTICATE" (title and description as extras), which the host plays
// as the system's fingerprint prompt: the user's OK is a recognised finger, an OK with the extra
// result=failed a finger not recognised (the prompt then asks again), Cancel the negative button.
// BiometricManager reports the sensor from VALVALOR_BIOMETRICS: "enrolled" (the default),
// "none-enrolled" or "no-hardware".
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;
using Java.Util.Concurrent;

namespace AndroidX.Biometric
{
    public class BiometricManager : Java.Lang.Object
    {
        public const int BiometricSuccess = 0;
        public const int BiometricErrorHwUnavailable = 1;
        public const int BiometricErrorNoneEnrolled = 11;
        public const int BiometricErrorNoHardware = 12;

        BiometricManager()
        {
        }

        public static BiometricManager From(Context context) => new BiometricManager();

        public int CanAuthenticate() => (System.Environment.GetEnvironmentVariable("VALVALOR_BIOMETRICS") ?? "enrolled").ToLowerInvariant() switch
        {
            "none-enrolled" => BiometricErrorNoneEnrolled,
            "no-hardware" => BiometricErrorNoHardware,
            _ => BiometricSuccess
        };
    }

    public class BiometricPrompt : Java.Lang.Object
    {
        public const string ActionAuthenticate = "androidx.biometric.action.AUTHENTICATE";
        public const int ErrorCanceled = 5;
        public const int ErrorUserCanceled = 10;
        public const int ErrorNegativeButton = 13;

        readonly IExecutor _executor;
        readonly AuthenticationCallback _callback;
        PromptActivity _prompt;

        /// <summary>
        /// The fragment activity is not kept. AndroidX hosts the prompt's fragment in it.
        /// </summary>
        public BiometricPrompt(AndroidX.Fragment.App.FragmentActivity fragmentActivity, IExecutor executor, AuthenticationCallback callback)
        {
            _executor = executor;
            _callback = callback;
        }

        public void Authenticate(PromptInfo info)
        {
            var prompt = _prompt = new PromptActivity(this, info);
            new Handler(Looper.MainLooper).Post(prompt.Ask);
        }

        public void CancelAuthentication()
        {
            var prompt = _prompt;
            _prompt = null;
            if (prompt != null && prompt.Close())
                Report(c => c.OnAuthenticationError(ErrorCanceled, new Java.Lang.String("Authentication canceled")));
        }

        void Report(Action<AuthenticationCallback> call) => _executor.Execute(new Runnable(() => call(_callback)));

        // The requester of the prompt's Intent, which gets the user's answer back.
        sealed class PromptActivity : global::Android.App.Activity
        {
            readonly BiometricPrompt _owner;
            readonly PromptInfo _info;
            bool _closed;

            public PromptActivity(BiometricPrompt owner, PromptInfo info)
            {
                _owner = owner;
                _info = info;
            }

            public bool Close()
            {
                if (_closed)
                    return false;
                _closed = true;
                return true;
            }

            public void Ask()
            {
                if (_closed)
                    return;
                var intent = new Intent(ActionAuthenticate);
                intent.PutExtra(Intent.ExtraTitle, _info.Title);
                if (_info.Description != null)
                    intent.PutExtra("description", _info.Description);
                if (_info.NegativeButtonText != null)
                    intent.PutExtra("negative_button", _info.NegativeButtonText);
                StartActivityForResult(intent, 1);
            }

            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
            {
                if (_closed)
                    return;
                if (resultCode == Result.Ok && data?.GetStringExtra("result") == "failed")
                {
                    _owner.Report(c => c.OnAuthenticationFailed());
                    Ask();
                    return;
                }
                _closed = true;
                if (resultCode == Result.Ok)
                    _owner.Report(c => c.OnAuthenticationSucceeded(new AuthenticationResult()));
                else if (_info.DeviceCredentialAllowed)
                    _owner.Report(c => c.OnAuthenticationError(ErrorUserCanceled, new Java.Lang.String("Authentication canceled by user")));
                else
                    _owner.Report(c => c.OnAuthenticationError(ErrorNegativeButton, new Java.Lang.String(_info.NegativeButtonText ?? "Cancel")));
            }
        }

        public abstract class AuthenticationCallback : Java.Lang.Object
        {
            public virtual void OnAuthenticationError(int errorCode, ICharSequence errString)
            {
            }

            public virtual void OnAuthenticationFailed()
            {
            }

            public virtual void OnAuthenticationSucceeded(AuthenticationResult result)
            {
            }
        }

        public class AuthenticationResult : Java.Lang.Object
        {
        }

        public class PromptInfo : Java.Lang.Object
        {
            PromptInfo()
            {
            }

            public string Title { get; private set; }
            public string Description { get; private set; }
            public string NegativeButtonText { get; private set; }
            /// <summary>
            /// ConfirmationRequired is stored but never read by this prompt. In AndroidX it asks
            /// for an explicit confirmation after passive biometrics such as face.
            /// </summary>
            public bool ConfirmationRequired { get; private set; }
            public bool DeviceCredentialAllowed { get; private set; }

            public class Builder : Java.Lang.Object
            {
                readonly PromptInfo _info = new PromptInfo();

                public Builder SetTitle(string title)
                {
                    _info.Title = title;
                    return this;
                }

                public Builder SetDescription(string description)
                {
                    _info.Description = description;
                    return this;
                }

                public Builder SetNegativeButtonText(string negativeButtonText)
                {
                    _info.NegativeButtonText = negativeButtonText;
                    return this;
                }

                public Builder SetConfirmationRequired(bool confirmationRequired)
                {
                    _info.ConfirmationRequired = confirmationRequired;
                    return this;
                }

                public Builder SetDeviceCredentialAllowed(bool deviceCredentialAllowed)
                {
                    _info.DeviceCredentialAllowed = deviceCredentialAllowed;
                    return this;
                }

                /// <summary>
                /// Build does no checks here. AndroidX's build throws IllegalArgumentException when
                /// the title is empty, or when the negative button text is missing without device
                /// credential or is set alongside it.
                /// </summary>
                public PromptInfo Build() => _info;
            }
        }
    }
}
