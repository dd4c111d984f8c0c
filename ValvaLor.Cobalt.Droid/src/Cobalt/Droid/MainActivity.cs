/*
 * Hosts the Xamarin.Forms app as the single launcher activity and ties Android lifecycle events to
 * the shared services DroidApp registered. OnCreate initializes UI libraries, hands the activity
 * to the platform, biometric, SSO, camera and wallet services, loads CobaltApp and processes the
 * launch intent. Resume and pause drive the login and biometric state machines, while activity
 * results are routed by request code to Google Pay provisioning or camera capture. Links and
 * notification taps arrive through OnCreate or OnNewIntent and go to IDeepLinkService, and the
 * back button is handled entirely here.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Views;
using FFImageLoading.Config;
using FFImageLoading.Forms.Platform;
using Acr.UserDialogs;
using System.Threading.Tasks;
using Android.Util;
using Android.Runtime;
using ValvaLor.Core;
using ValvaLor.Core.Services;
using ValvaLor.Cobalt.Core;
using MvvmCross;
using ValvaLor.Shared.Droid.Services;
using ValvaLor.Shared.Droid;
using ValvaLor.Cobalt.Droid.Services;
using ValvaLor.Interfaces.Services;
using ValvaLor.Interfaces;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.Framework;
using MvvmCross.Navigation;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Dashboard;
using Android.Content;
using ValvaLor.LormenixSdk.Flow.Droid;
using ValvaLor.Core.Interfaces.Services;
using Android.Service.Autofill;
using Plugin.CurrentActivity;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Android.Net;
using ValvaLor.Core.Interfaces;
using ValvaLor.Api.Interfaces;
using Android.Runtime;
using Acr.UserDialogs;
using CarouselView.FormsPlugin.Android;
using Android.App;

namespace ValvaLor.Cobalt.Droid
{
    /// <summary>
    /// SingleTask keeps one instance, so later links and notification taps reach OnNewIntent
    /// instead of starting a new activity. The listed configuration changes are handled in place
    /// rather than recreating the activity and losing Forms state. The splash theme is swapped for
    /// MainTheme in OnCreate.
    /// </summary>
    [Activity(
        Icon = "@mipmap/appicon",
        Theme = "@style/Theme.Splash",
        MainLauncher = true,
        LaunchMode = Android.Content.PM.LaunchMode.SingleTask,
        TaskAffinity = "",
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Mcc | ConfigChanges.Mnc,
        ScreenOrientation = ScreenOrientation.Portrait)]
    [IntentFilter(new[] { Intent.ActionView },
        Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
        DataScheme = "https",
        DataHost = "secure.walletbank.example",
        DataPathPrefix = "/",
        AutoVerify = true
    )]
    [IntentFilter(new[] { Intent.ActionView },
        Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
        DataScheme = "http",
        DataHost = "secure.walletbank.example",
        DataPathPrefix = "/",
        AutoVerify = true
    )]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity, GoogleApiClient.IOnConnectionFailedListener, GoogleApiClient.IConnectionCallbacks
    {
        GooglePayService _googlePayService;
        // Resolved on first use and cached; Resolve fails at that point if no GooglePayService is
        // registered.
        private GooglePayService GooglePayService
        {
            get
            {
                if (_googlePayService == null)
                {
                    _googlePayService = Mvx.IoCProvider.Resolve<GooglePayService>();
                }

                return _googlePayService;
            }
        }

        ILoginStateMachine _loginState;
        // TryResolve leaves this null until the state machine is registered and retries on each
        // read; once found, it is cached for the activity's life.
        private ILoginStateMachine LoginState
        {
            get
            {
                if (_loginState == null && Mvx.IoCProvider.TryResolve(out ILoginStateMachine state))
                {
                    _loginState = state;
                }

                return _loginState;
            }
        }

        IBioStateMachine _bioState;
        // Uses the same lazy, cached lookup as LoginState, here for the biometric state machine.
        private IBioStateMachine BioState
        {
            get
            {
                if (_bioState == null && Mvx.IoCProvider.TryResolve(out IBioStateMachine state))
                {
                    _bioState = state;
                }

                return _bioState;
            }
        }

        private IAndroidCheckCameraService _checkCameraServiceImpl;
        private IAndroidCheckCameraService CheckCameraServiceImpl
        {
            get
            {
                if (_checkCameraServiceImpl == null)
                {
                    // The cast assumes the registered ICheckCameraService also implements
                    // IAndroidCheckCameraService, as LormenixService is expected to.
                    _checkCameraServiceImpl = (IAndroidCheckCameraService)Mvx.IoCProvider.Resolve<ICheckCameraService>();
                }
                return _checkCameraServiceImpl;
            }
        }

        // Order matters here. The theme, tab and toolbar layouts and image config are set before
        // base.OnCreate, and the Forms flags before Forms.Init. Services that need the activity
        // are initialized just before or right after LoadApplication.
        protected override void OnCreate(Bundle bundle)
        {
            Xamarin.FormsGoogleMaps.Init(this, bundle); // initialize for Xamarin.Forms.GoogleMaps
            SetTheme(Resource.Style.MainTheme);
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // Requests a full-screen window and clears any flag that forces it out of full screen.
            Window.AddFlags(WindowManagerFlags.Fullscreen);
            Window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);

            // LowProfile dims the system bars rather than hiding them.
            Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LowProfile;
            // This is FFImageLoading's configuration, applied before any Forms page can load
            // images.
            var imageConfig = new Configuration()
            {
                HttpHeadersTimeout = 20, // seconds
                HttpReadTimeout = 60, // seconds
                ClearMemoryCacheOnOutOfMemory = true
            };
            FFImageLoading.ImageService.Instance.Initialize(imageConfig);
            base.OnCreate(bundle);
            global::Xamarin.Forms.Forms.SetFlags("Shapes_Experimental", "Expander_Experimental", "Brush_Experimental", "Accessibility_Experimental");
            global::Xamarin.Essentials.Platform.Init(this, bundle);
            global::Xamarin.Forms.Forms.Init(this, bundle);
            CarouselViewRenderer.Init();
            CachedImageRenderer.Init(true);
            Android.Glide.Forms.Init(this); /* GlideX Forms Embedded Images */
            // The factory runs each time a dialog is shown, so dialogs attach to whichever
            // activity is current, as tracked by the plugin DroidApp initialized.
            UserDialogs.Init(() =>
            {
                return CrossCurrentActivity.Current.Activity;
            });

            var platformService = Mvx.IoCProvider.Resolve<ValvaLor.Core.Interfaces.Services.IPlatformService>();
            // The platform service receives the activity and the system font scale.
            platformService.Initialize(this, Resources.Configuration.FontScale);


            // The cast relies on DroidApp registering BiometricService for IBiometricService.
            var biometricService = (BiometricService)Mvx.IoCProvider.Resolve<IBiometricService>();
            biometricService.Initialize(this);

            var config = Mvx.IoCProvider.Resolve<Config>();

            // The SSO SDK gets the activity only when EnableSso is on, though the lifecycle
            // methods below resolve ISsoLoginService in either case.
            if (config.ValvaLor.Api.EnableSso)
            {
                var sdkService = Mvx.IoCProvider.Resolve<ISsoLoginService>();
                sdkService.Initialize(this);
            }

            // LoadApplication sets Xamarin.Forms.Application.Current, which the soft-input setting
            // below needs.
            LoadApplication(new CobaltApp(config));

            var cameraCheckService = Mvx.IoCProvider.Resolve<ICheckCameraService>();
            ((IAndroidCheckCameraService)cameraCheckService).Initialize(this);


            var walletService = Mvx.IoCProvider.Resolve<IWalletService>();
            walletService.Initialize(this);

            // Resize mode shrinks the page when the keyboard opens instead of panning it.
            Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.UseWindowSoftInputModeAdjust(Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>(), Xamarin.Forms.PlatformConfiguration.AndroidSpecific.WindowSoftInputModeAdjust.Resize);

            // Handles the intent that started the activity, which covers a cold start from a
            // notification or link.
            SetupPushNotifications(Intent);
        }

        // With SingleTask, intents for the running instance arrive here, so they are processed the
        // same way as at launch.
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            SetupPushNotifications(intent);
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            CheckSDK();
        }

        // Closes the SSO SDK whenever it is still running; it is called on restart and at the end
        // of OnResume.
        private void CheckSDK()
        {
            var sso = Mvx.IoCProvider.Resolve<ISsoLoginService>();

            if (sso.IsRunning)
            {
                sso.Close();
            }
        }

        // While the SSO SDK is running, the state machines are left alone. Otherwise a lockout
        // state fires LockedOut, a ChangePassword state fires PasswordChanged and a biometric
        // TurningOn state fires Resume, each checked against the state current at that step.
        protected override void OnResume()
        {
            base.OnResume();
            var sso = Mvx.IoCProvider.Resolve<ISsoLoginService>();

            if (sso.IsRunning)
            {
                return;
            }

            if (LoginState.Current == ValvaLor.Core.StateMachine.LoginState.LoginLockout)
            {
                LoginState.Trigger(LoginTrigger.LockedOut);
            }

            ////This means the app has been back after Change password webview
            if (LoginState.Current == ValvaLor.Core.StateMachine.LoginState.ChangePassword)
            {
                LoginState.Trigger(LoginTrigger.PasswordChanged);
            }

            if (BioState.Current == ValvaLor.Core.StateMachine.BioState.TurningOn)
            {
                BioState.Trigger(BioTrigger.Resume);
            }

            CheckSDK();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            Mvx.IoCProvider.Resolve<ISsoLoginService>()?.Destroy();
        }

        // The two request codes are checked independently. For Google Pay push tokenization,
        // Canceled reports failure on the main thread, Ok passes the issuer token id from the
        // result extras to ProvisionSuccess on a thread-pool task, and any other result code does
        // nothing.
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == WalletService.REQUEST_CODE_PUSH_TOKENIZE)
            {
                if (resultCode == Result.Canceled)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GooglePayService.ProvisonFailed();
                    });
                }
                else if (resultCode == Result.Ok)
                {
                    //do stuff with data like acquire the token id
                    var tokenId = data.GetStringExtra("extra_issuer_token_id");

                    Task.Run(async () =>
                    {
                        await GooglePayService.ProvisionSuccess(tokenId);
                    });
                }
            }

            // A camera capture counts as a result only with Ok and a data intent; a missing intent
            // or any other result code is reported as a cancel.
            if (REQUEST_CODE_CAMERA_CAPTURE == requestCode)
            {
                if (resultCode == Result.Ok && data != null)
                {
                    CheckCameraServiceImpl.OnCaptureResult(resultCode, data);
                }
                else
                {
                    CheckCameraServiceImpl.OnCaptureCancel();
                }
            }
        }

        // Pairs with OnResume: leaving the app in ChangingPassword fires GoToChangePassword, which
        // OnResume answers once it finds ChangePassword. The biometric check reads the login state
        // after that trigger, firing SignIn when bio validation is pending and login is in
        // ChangePassword or VerifyingOldPassword.
        protected override void OnPause()
        {
            base.OnPause();

            if (LoginState.Current == ValvaLor.Core.StateMachine.LoginState.ChangingPassword)
            {
                LoginState.Trigger(LoginTrigger.GoToChangePassword);
            }

            if (BioState.Current == ValvaLor.Core.StateMachine.BioState.ValidateBioPassword)
            {
                if (LoginState.Current == ValvaLor.Core.StateMachine.LoginState.ChangePassword ||
                    LoginState.Current == ValvaLor.Core.StateMachine.LoginState.VerifyingOldPassword)
                {
                    BioState.Trigger(BioTrigger.SignIn);
                }
            }
        }

        // base.OnBackPressed is never called, so the system default never runs. Without a
        // NavigationPage, or on the final page, the task moves to the back and stays alive instead
        // of finishing, though the root tabbed page can veto that through ShouldExitApp. Otherwise
        // the page view model's BackCommand handles the press, and a page with any other binding
        // context ignores it.
        public override void OnBackPressed()
        {


            Page currentPage;
            if (Xamarin.Forms.Application.Current.MainPage is Xamarin.Forms.NavigationPage navPage)
            {
                currentPage = navPage.CurrentPage;
                if (Mvx.IoCProvider.Resolve<IMvxNavigationService>().IsOnFinalPage)
                {
                    if (currentPage is MvxTabbedPage<RootTabbedViewModel> rootTabbedPage
                        && rootTabbedPage.ViewModel != null
                        && !rootTabbedPage.ViewModel.ShouldExitApp())
                    {
                        return;
                    }

                    MoveTaskToBack(false);
                    return;
                }
            }
            else
            {
                MoveTaskToBack(false);
                return;
            }

            // BaseViewModel is tested first, with BaseViewModel<object> as the fallback.
            if (currentPage.BindingContext is BaseViewModel vm)
            {
                vm.BackCommand.Execute(null);
            }
            else if (currentPage.BindingContext is BaseViewModel<object> vmBase)
            {
                vmBase.BackCommand.Execute(null);
            }
        }

        // A Google API connection failure is reported as a failed provisioning, while the connect
        // and suspend callbacks do nothing.
        public void OnConnectionFailed(ConnectionResult result)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GooglePayService.ProvisonFailed();
            });
        }

        public void OnConnected(Bundle connectionHint)
        {
        }

        public void OnConnectionSuspended(int cause)
        {
        }

        void SetupPushNotifications(Intent intent)
        {
            var pushService = Mvx.IoCProvider.Resolve<IPushNotificationService>();

            // The icon is looked up by resource name, and GetIdentifier returns 0 if the drawable
            // is missing.
            PushNotificationManager.IconResource = Resources.GetIdentifier("ic_notification", "drawable", PackageName);
            // The notification payload is handled before any link in the same intent.
            PushNotificationManager.ProcessIntent(this, intent, true);

            ProcessDeepLinks(intent); //deeplink due to app being closed

        }

        // Nothing happens for a null intent, a missing data URI or no last path segment, such as a
        // bare "/". A path containing "addexternal/processing" in any case uses that fixed string
        // as the key, so /addexternal/processing/x sends "addexternal/processing". Any other path
        // sends its last segment, so /accounts/summary sends "summary". The raw query goes along
        // in both cases.
        void ProcessDeepLinks(Intent intent)
        {
            Android.Net.Uri data = intent?.Data;
            if (data != null)
            {
                if (string.IsNullOrEmpty(data.LastPathSegment)) return;

                var pathSegment = data.LastPathSegment;

                var deepLinkService = Mvx.IoCProvider.Resolve<IDeepLinkService>();
                //Workaround to add external bank links from email has addexternal/processing/=data
                var processingPath = "addexternal/processing";
                var path = data.Path;
                var isAddExternalPath = path.Contains(processingPath, StringComparison.OrdinalIgnoreCase);
                if (isAddExternalPath)
                {
                    deepLinkService.ProcessLinkResponse(processingPath, data.Query);
                }
                else
                {
                    deepLinkService?.ProcessLinkResponse(data.LastPathSegment, data.Query);
                }
            }
        }

        // These must equal the request codes that the camera capture and permission requests were
        // started with.
        const int REQUEST_CODE_CAMERA_CAPTURE = 3;
        const int REQUEST_PERMISSION = 25;
        // For REQUEST_PERMISSION, a denied permission whose rationale Android will no longer show
        // is recorded as never-ask-again. It is always recorded under LocationWhenInUse, whichever
        // permission it was. Every result is then passed to Xamarin.Essentials so that its pending
        // permission requests complete.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (requestCode == REQUEST_PERMISSION)
            {
                for (int i = 0, len = permissions.Length; i < len; i++)
                {
                    var permission = permissions[i];

                    if (grantResults[i] == Android.Content.PM.Permission.Denied)
                    {
                        var showRationale = ShouldShowRequestPermissionRationale(permission);

                        if (!showRationale)
                        {
                            var permissionCheckerService = Mvx.IoCProvider.Resolve<IPermissionCheckerService>();
                            permissionCheckerService.NeverAskAgain<Xamarin.Essentials.Permissions.LocationWhenInUse>();
                        }
                    }
                }
            }

            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

    }
}
