/*
 * Builds the process-wide service container when Android starts the application, before any
 * activity runs. OnCreate registers shared services in the MvvmCross IoC container, mostly as
 * singletons created on first resolve. It then installs process-wide hooks: crash logging, a
 * certificate check for HTTP requests, push notifications and a VM policy. MainActivity later
 * resolves the registered config, logger and services and initializes them with itself as the
 * activity.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using ValvaLor.Api.Interfaces;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Cobalt.Droid.Services;
using ValvaLor.Core;
using ValvaLor.Core.Interfaces;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Mocks.Service;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Services;
using ValvaLor.Interfaces;
using ValvaLor.Interfaces.Services;
using ValvaLor.Shared.Droid;
using ValvaLor.Shared.Droid.Services;
using Plugin.CurrentActivity;
using MvvmCross.Logging;
using System.Net.Http;
using Xamarin.Android.Net;
using System.Threading.Tasks;
using AndroidX.Work;
using Android.Webkit;
using Javax.Security.Cert;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using ValvaLor.Cobalt.Core;
using Acr.UserDialogs;
using ValvaLor.Shared.Droid;
using ValvaLor.Shared.Droid.Services;
using Android.Content;
using VmPolicy = Android.OS.StrictMode.VmPolicy;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Runtime;
using Config = ValvaLor.Config;

namespace ValvaLor.Cobalt.Droid
{
    /// <summary>
    /// LargeHeap asks Android for a larger managed heap for this process. Implementing
    /// Configuration.IProvider lets AndroidX WorkManager take its configuration from this
    /// Application when it initializes on demand.
    /// </summary>
    [global::Android.App.Application(LargeHeap = true)]
    public class DroidApp : global::Android.App.Application, Configuration.IProvider
    {
        private readonly Dictionary<Type, Mvx.IoCProvider.Container> _container = new Dictionary<Type, Mvx.IoCProvider.Container>();

        /// <summary>
        /// Each read builds a fresh default configuration, with nothing customized.
        /// </summary>
        public Configuration WorkManagerConfiguration => new Configuration.Builder().Build();
        /// <summary>
        /// Android creates the Application through JNI, so Xamarin.Android needs this handle
        /// constructor.
        /// </summary>
        public DroidApp(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override void OnCreate()
        {
            base.OnCreate();
            // Lets the plugin track the foreground activity, which MainActivity's dialog factory
            // reads through CrossCurrentActivity.Current.Activity.
            CrossCurrentActivity.Current.Init(this);
            Mvx.IoCProvider.Init(_container);
            // SetDataDirectorySuffix exists from API 28 and only takes effect if it is called
            // before any WebView is created in the process, which is why it sits near the top of
            // OnCreate.
            if ((int)Build.VERSION.SdkInt >= 28)
            {
                Android.Webkit.WebView.SetDataDirectorySuffix(("valvalor"));
            }

            #region IoC

            Mvx.IoCProvider.Init(_container);
            // One Logging instance serves as both IMvxLog and IHttpLogging, so app logs and HTTP
            // logs go through the same object.
            var logger = new Logging();
            Mvx.IoCProvider.RegisterSingleton<IMvxLog>(logger);

            Mvx.IoCProvider.RegisterSingleton<IHttpLogging>(logger);
            // Config is loaded once from the assembly and registered, and the same object is
            // handed to PlatformService, the SSL callback and Apptentive below.
            var config = Config.Load(typeof(DroidApp).Assembly, "/Config.json");
            Mvx.IoCProvider.RegisterSingleton(config);

            // These three are built eagerly because PlatformService takes the file provider,
            // config and logger in its constructor.
            var fileProviderService = new CobaltFileProviderService();
            var platformService = new PlatformService(fileProviderService, config, logger);
            var a11yService = new A11yService();

            Mvx.IoCProvider.RegisterSingleton<IFileProviderService>(fileProviderService);
            Mvx.IoCProvider.RegisterSingleton<ValvaLor.Core.Interfaces.Services.IPlatformService>(platformService);
            Mvx.IoCProvider.RegisterSingleton<IA11yService>(a11yService);

            // AndroidClientHandler sends HttpClient traffic through Android's native HTTP stack.
            Mvx.IoCProvider.RegisterSingleton<HttpMessageHandler>(new AndroidClientHandler());
            // Lazy registrations construct the type on first resolve and fill its constructor
            // parameters from the container; the factory registrations below run their lambda
            // once, on first resolve.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ICheckCameraService, LormenixService>();
            // ApplicationContext is read when the factory runs, which is after the Application
            // exists, so it is available.
            Mvx.IoCProvider.RegisterSingleton<IFileStorage>(() => new FileStorage(ApplicationContext));
            Mvx.IoCProvider.RegisterSingleton<IBaseUrlService>(() => new BaseUrlService());
            Mvx.IoCProvider.RegisterSingleton<ILayoutManager>(() => new LayoutManager());
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPermissionCheckerService, PermissionCheckerService>();
            Mvx.IoCProvider.RegisterSingleton<IApptentiveService>(() => new ApptentiveService());
            Mvx.IoCProvider.RegisterSingleton<IBiometricService>(() => new BiometricService());
            Mvx.IoCProvider.RegisterSingleton<IScreenshotService>(() => new ScreenshotService());
            // The push manager itself is configured further down, in SetupPushNotificationManager.
            Mvx.IoCProvider.RegisterSingleton<IPushNotificationManager>(() => CrossPushNotification.Current);
            // The SSO and wallet services are the head's whichever the mock flag says (the sign-in SDK and
            // Google Pay are the device's, not the bank's server); the mocks stay in the build.
            // MainActivity resolves ISsoLoginService and IWalletService without caring which one
            // it gets.
            if (config.ValvaLor.Development.EnableMockApiClients)
            {
                Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ISsoLoginService, CobaltSsoSdkLoginService>();
                Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IWalletService, WalletService>();
            }
            else
            {
                Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ISsoLoginService, CobaltSsoSdkLoginService>();
                Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IWalletService, WalletService>();
            }
            #endregion



            // Apptentive is registered with the survey name and extension taken from config.
            global::ApptentiveSDK.Android.Apptentive.Register(this, config.Ratings.SurveyName, config.Ratings.SurveyExtension);

            // The hooks are installed after the IoC setup, so the logger they resolve is already
            // registered.
            InitializeUnhandledExceptionListeners();
            InitializeSslValidation(config);

            SetupPushNotificationManager();
            // A policy built with no options enables no VM checks and replaces any policy set
            // before it.
            this.SetVmPolicy();

            // QA and development builds get UseSimple false; every other environment gets true.
            if (config.Environment.IsQA || config.Environment.IsDevelopment)
            {
                config.ValvaLor.Api.UseSimple = false;
            }
            else
            {
                config.ValvaLor.Api.UseSimple = true;
            }
            // DebugTree sends Timber log calls to the Android log.
            global::TimberLog.Timber.Plant(new global::TimberLog.Timber.DebugTree());
        }
        private void SetVmPolicy()
        {
            var builder = new VmPolicy.Builder();
            StrictMode.SetVmPolicy(builder.Build());
        }
        void SetupPushNotificationManager()
        {
            // Notification channels exist from Android O (API 26), so the default channel id, name
            // and high importance are set only there.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.O)
            {
                PushNotificationManager.DefaultNotificationChannelId = "DefaultChannel";
                PushNotificationManager.DefaultNotificationChannelName = "General";
                PushNotificationManager.DefaultNotificationChannelImportance = NotificationImportance.High;
            }

            // Firebase is initialized before the push manager starts.
            Firebase.FirebaseApp.InitializeApp(this);
            PushNotificationManager.Initialize(this, false, true, false);
        }

        /// <summary>
        /// Three sources of uncaught errors are hooked: managed exceptions reaching the Java side,
        /// unhandled AppDomain exceptions and faulted tasks that nobody awaited. Each handler only
        /// logs and does not mark the exception handled. TryResolve means nothing is logged if no
        /// IMvxLog is registered.
        /// </summary>
        void InitializeUnhandledExceptionListeners()
        {
            AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) =>
          {
              if (Mvx.IoCProvider.TryResolve(out IMvxLog logger))
              {
                  logger.ErrorException(args.Exception.Message, args.Exception);
              }
          };

            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
          {
              if (Mvx.IoCProvider.TryResolve(out IMvxLog logger))
              {
                  // ExceptionObject is typed object, so the cast assumes an Exception was thrown.
                  var ex = (Exception)args.ExceptionObject;
                  logger.ErrorException(ex.Message, ex);
              }
          };

            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (sender, args) =>
          {
              if (Mvx.IoCProvider.TryResolve(out IMvxLog logger))
              {
                  logger.ErrorException(args.Exception.Message, args.Exception);
              }
          };

        }

        private void InitializeSslValidation(Config config)
        {
            // The callback is process-wide for ServicePointManager-based requests, and the boolean
            // from CertificateUtils decides acceptance. It receives the config, the
            // SslPolicyErrors flags as an int, the sender cast to HttpWebRequest, and the
            // certificate subject and public key, both null when no certificate is given.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) =>
            {
                return CertificateUtils.ValidateServerCertificate(config, (int)sslPolicyErrors, (HttpWebRequest)sender, certificate?.Subject, certificate?.GetPublicKeyString());
            };
        }
    }
}
