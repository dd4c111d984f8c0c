/*
 * Boots a Xamarin.Forms app on MvvmCross and sets its first screen. Initialize registers app
 * services, then the API services and models, picking mocks or real implementations from one
 * development flag. Next, on a background task, it prepares the device store, wipes local data on
 * first install, sets up navigation, starts the login, biometric and signup state machines and
 * registers deep links. The UI thread waits for that task, and then it opens the tour or the
 * welcome screen depending on whether a device token exists. OnResume re-checks biometric
 * availability so the biometric state machine follows changes made while the app was paused.
 */
using Acr.UserDialogs;
using ValvaLor.Api;
using ValvaLor.Api.Exceptions;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Services;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Dashboard;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Services;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Login;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Plugin.Fingerprint.Abstractions;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;

namespace ValvaLor.Core
{
    public abstract class AppBase : AppFormsBase
    {
        /// <summary>
        /// Name of the first-run marker file, resolved inside the UserData directory by
        /// InitializeApp. Its presence on disk is what separates a first launch from a later one.
        /// </summary>
        private string _initializeFile = "initialization.json";

        /// <summary>
        /// Order matters throughout. Services must be registered before the background task
        /// resolves them, the task must finish before the UI lambda reads the captured locals, and
        /// MainPage is set only at the end, after navigation has been initialized with the same
        /// page.
        /// </summary>
        public virtual void Initialize(Type type, Config config)
        {
            ThreadHelper.Init(SynchronizationContext.Current);
            
            // Both locals start as null and are assigned inside the init task. The UI-thread
            // lambda below dereferences them, so it depends on the wait after the task having
            // completed that task first.
            IDeviceStore deviceStore = null;
            IMvxNavigationService navService = null;
            // One page instance is shared by the navigation service and MainPage, so navigation
            // pushes land on the page that is actually shown.
            var navigationPage = new TransitionNavigationPage();

            RegisterServices(config);

            RegisterApiDependencies(config);

            var initAppTask = Task.Run(async () =>
            {
                // The store is initialized before InitializeApp runs, so a first-install wipe acts
                // on a store that is already loaded.
                deviceStore = Mvx.IoCProvider.Resolve<IDeviceStore>();

                await deviceStore.Initialize();

                InitializeApp(
                    Mvx.IoCProvider.Resolve<IFileStorage>(),
                    deviceStore,
                    Mvx.IoCProvider.Resolve<ISsoLoginService>(),
                    config
                );

                navService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();

                // Read before Initialize is called. The view-model mapping below runs only when
                // the service was not already initialized, but Initialize is still handed the new
                // page either way.
                var navigationInitialized = navService.IsInitialized();
                navService.Initialize(navigationPage);

                if (!navigationInitialized)
                {
                    // Maps the assembly of AppBase and then that of the concrete type, so view
                    // models from both the core and the platform app can be found.
                    navService.Map(typeof(AppBase));
                    navService.Map(type);
                }

                // Returns early without creating new machines when a login state machine is
                // already registered and running.
                await StartStateMachines(config);

                RegisterDeepLinkService();
            });

            // Blocks until all startup work in the task is done. Any exception from that work
            // surfaces here, depending on ThreadHelper, instead of being lost.
            ThreadHelper.SafeUIThreadWait(initAppTask);

            // Starts fetching string resources in parallel. The task is awaited only in the
            // no-token branch below; otherwise it finishes on its own and updates the text
            // provider whenever it completes.
            var contentEngineTask = Task.Run(async () =>
            {
                var resourceModel = Mvx.IoCProvider.Resolve<IResourceModel>();
                var resources = await resourceModel.GetStringResources();

                var textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
                textProvider.UpdateResources(resources);
            });

            ThreadHelper.RunOnUIThread(async () =>
            {
                // An empty or null token means this device has not registered yet, so the user
                // goes to the tour. A device with a token goes to the welcome screen with content
                // checking turned off.
                if (string.IsNullOrEmpty(deviceStore.DeviceToken))
                {
                    // make sure content engine gets run at least once if we don't have a device token yet because we send checkContent=false else where and we need this for localization keys
                    await contentEngineTask;

                    await navService.Navigate<TourViewModel>();
                }
                else
                {
                    await navService.Navigate<WelcomeViewModel, WelcomeModel>(new WelcomeModel
                    {
                        CheckContent = false
                    });
                }
            });

            // Runs once the init task has completed. If the login machine was left Locked, it is
            // forced to log out, so the app does not open into a locked session.
            if (Mvx.IoCProvider.TryResolve<ILoginStateMachine>(out var loginStateMachine))
                if (loginStateMachine.Current == LoginState.Locked)
                    loginStateMachine.Trigger(LoginTrigger.ForceLogout, null, "Initialize");

            MainPage = navigationPage;
        }

        /// <summary>
        /// Lazy registrations build their instance on first resolve, while
        /// ConstructAndRegisterSingleton builds it immediately. Of the eager ones, the device store
        /// must exist before the init task resolves and initializes it.
        /// </summary>
        protected virtual void RegisterServices(Config config)
        {
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ILogService, LogService>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<GooglePayService, GooglePayService>();
            Mvx.IoCProvider.RegisterSingleton<IDialogs>(() => new ValvaLor.Core.Helpers.UserDialogs());
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDeviceInfo, DeviceInfoService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPermissions, PermissionsService>();
            Mvx.IoCProvider.RegisterSingleton(new EarlyLifeEngagementModel());
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<Core.Interfaces.Services.IAppVersionService, AppVersionService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ITransactionCompletedService, TransactionCompletedService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<Settings, Settings>();
            Mvx.IoCProvider.RegisterType(() => new ValvaLor.Api.Requests.ForgotUserPassRequest());

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPayeeService, PayeeService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAccountTransactionSettings, AccountTransactionSettings>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IScheduleConfigSettings, ScheduleConfigSettings>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<MoveMoneyTransferInSettings, MoveMoneyTransferInSettings>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<MoveMoneyTransferExSettings, MoveMoneyTransferExSettings>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<MoveMoneyTransferExLoanSettings, MoveMoneyTransferExLoanSettings>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<AddMoneyTransferInSettings, AddMoneyTransferInSettings>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPaymentService, PaymentService>();

            Mvx.IoCProvider.ConstructAndRegisterSingleton<IDeviceStore, Storage.DeviceStore>();
            // IAuthenticationStateManager is registered by the mock check at the end: the container
            // keeps the first registration of a type, so it is registered there only.

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ILocationExplanationViewModelService, LocationExplanationViewModelService>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IMapNavigationService, MapNavigationService>();
            
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPushNotificationService, PushNotificationService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IGeolocator, Geolocator>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IContactService, ContactService>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<INotificationService, NotificationService>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IDeepLinkNavigationService, DeepLinkNavigationService>();

            // The same flag also decides, in RegisterApiDependencies, whether the mock or the real
            // API services are registered.
            if (config.ValvaLor.Development.EnableMockApiClients)
            {
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IAuthenticationStateManager, Mocks.Service.AuthenticationStateManagerMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IConnectivity, Mocks.Service.ConnectivityMock>();
            }
            else
            {
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IAuthenticationStateManager, Services.AuthenticationStateManager>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IConnectivity, ConnectivityService>();
            }
        }

        /// <summary>
        /// Builds each machine with fixed starting data. The login data takes the runtime platform
        /// and the SSO flag from config. The machines are registered first, then the bio and login
        /// wireups are constructed and initialized, and only after that are the machines started,
        /// bio first, then login and signup.
        /// </summary>
        private async Task StartStateMachines(Config config)
        {
            // if already running, bail
            if (Mvx.IoCProvider.TryResolve<ILoginStateMachine>(out var stateMachine))
                if (stateMachine.IsRunning())
                    return;

            var loginStateMachine = new LoginStateMachine(
                new LoginData(
                    Xamarin.Forms.Device.RuntimePlatform,
                    LoginType.None,
                    default(LoginFailure?),
                    default(int?),
                    false,
                    default(TrustedFlag?),
                    config.ValvaLor.Api.EnableSso,
                    true,
                    0,
                    false,
                    (DialogModel)null,
                    (SessionModel)null,
                    (LoginQuestionResponse)null,
                    (ErrorModel)null,
                    false,
                    false,
                    false,
                    false,
                    (string)null,
                    (Dictionary<string, string>)null,
                    false
                )
            );

            var bioStateMachine = new BioStateMachine(
                new BioData(
                    false,
                    false,
                    false,
                    AuthenticationType.None
                )
            );

            var signupStateMachine = new SignupStateMachine(
                new SignupData(
                    SignupResult.None,
                    TrustedFlag.No
                )
            );

            Mvx.IoCProvider.RegisterSingleton<ILoginStateMachine>(loginStateMachine);
            Mvx.IoCProvider.RegisterSingleton<ISignupStateMachine>(signupStateMachine);
            Mvx.IoCProvider.RegisterSingleton<IBioStateMachine>(bioStateMachine);

            Mvx.IoCProvider.ConstructAndRegisterSingleton<IBioWireup, BioWireup>();
            await Mvx.IoCProvider.Resolve<IBioWireup>().Initialize();

            Mvx.IoCProvider.ConstructAndRegisterSingleton<ILoginWireup, LoginWireup>();
            await Mvx.IoCProvider.Resolve<ILoginWireup>().Initialize();

            var fingerprint = Mvx.IoCProvider.Resolve<Plugin.Fingerprint.Abstractions.IBiometricService>();

            await bioStateMachine.Start();
            // The trigger's callback asks the fingerprint plugin for the device's authentication
            // type and stores it on the bio data, so later states know which biometric kind is in
            // use.
            bioStateMachine.Trigger(BioTrigger.BioAvailable, async (data) => data.UpdateAuthenticationType(await fingerprint.GetAuthenticationTypeAsync()), "StartStateMachines");

            // check if Bio is setup for this device
            if (bioStateMachine.Current == BioState.Available)
                bioStateMachine.Trigger(BioTrigger.StartupAuthorization, null, "StartStateMachines");
            // The state is read again after the authorization trigger. If that trigger moved the
            // machine from Available to Authorized, startup authentication also fires in this same
            // pass.
            if (bioStateMachine.Current == BioState.Authorized)
                bioStateMachine.Trigger(BioTrigger.StartupAuthentication, null, "StartStateMachines");

            await loginStateMachine.Start();
            await signupStateMachine.Start();
        }

        /// <summary>
        /// The config objects are registered first. Because ConstructAndRegisterSingleton builds
        /// instances at once, any service that a model constructor resolves has to be registered
        /// before the model block below. That is why services come first and models last, and the
        /// models are shared by both the mock and real setups.
        /// </summary>
        private void RegisterApiDependencies(Config config)
        {
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IApiConfig, Models.ApiConfig>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IHttpConfig, Models.HttpConfig>();

            if (config.ValvaLor.Development.EnableMockApiClients)
            {
                // mock services
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IAtmService, Mocks.Api.Services.AtmServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IPerkService, Mocks.Api.Services.PerkServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IClickSwitchService, Mocks.Api.Services.ClickSwitchServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IAccountService, Mocks.Api.Services.AccountServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IDeviceService, Mocks.Api.Services.DeviceServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IDocumentService, Mocks.Api.Services.DocumentServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ITaxFormsService, Mocks.Api.Services.TaxFormsServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IHealthService, Mocks.Api.Services.HealthServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ILoginService, Mocks.Api.Services.LoginServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IRepowerService, Mocks.Api.Services.RepowerServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IUserService, Mocks.Api.Services.UserServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IRdcService, Mocks.Api.Services.RdcServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ICardService, Mocks.Api.Services.CardServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ISupportService, Mocks.Api.Services.SupportServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IRightNowService, Mocks.Api.Services.RightNowServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IPartnerLoansService, Mocks.Api.Services.PartnerLoansServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IPartnerLinkLineService, Mocks.Api.Services.PartnerLinkLineServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IFunctionalLoggingService, Mocks.Api.Services.FunctionalLoggingServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ICCESettingsService, Mocks.Api.Services.CCESettingsServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IResourceService, Mocks.Api.Services.ResourceServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IOfferService, Mocks.Api.Services.OfferServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IMoneyService, Mocks.Api.Services.MoneyServiceMock>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<INotificationService, NotificationService>();
            }
            else
            {
                // services
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IAtmService, AtmService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IPerkService, PerkService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IClickSwitchService, ClickSwitchService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IAccountService, AccountService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IDeviceService, DeviceService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IDocumentService, DocumentService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ITaxFormsService, TaxFormsService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IHealthService, HealthService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ILoginService, LoginService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IRepowerService, RepowerService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IUserService, UserService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IRdcService, RdcService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ICardService, CardService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ISupportService, SupportService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IRightNowService, RightNowService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IPartnerLoansService, PartnerLoansService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IPartnerLinkLineService, PartnerLinkLineService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IFunctionalLoggingService, FunctionalLoggingService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<ICCESettingsService, CCESettingsService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IResourceService, ResourceService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IOfferService, OfferService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IMoneyService, MoneyService>();
                Mvx.IoCProvider.ConstructAndRegisterSingleton<INotificationService, NotificationService>();
            }

            // models
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IAtmModel, AtmModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IPerksModel, PerksModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IClickSwitchModel, ClickSwitchModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IAccountModel, ModelLayer.AccountModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IDeviceModel, DeviceModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IDocumentModel, DocumentModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ITaxFormsModel, TaxFormsModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IHealthModel, HealthModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ILoginModel, LoginModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IRepowerModel, RepowerModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IUserModel, UserModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IRdcModel, RdcModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ICardModel, CardModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ISupportModel, SupportModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IRightNowModel, RightNowModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IFunctionalLoggingModel, FunctionalLoggingModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ISwitchingGuideModel, SwitchingGuideModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IPerksLineLinkModel, PerksLineLinkModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ICCESettingsModel, CCESettingsModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IResourceModel, ResourceModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IOfferModel, OfferModel>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IMoneyModel, MoneyModel>();
        }

        /// <summary>
        /// Decides first run from the marker file. If the file reads back as an object, the method
        /// returns and changes nothing. If the file is missing, or its content deserializes to
        /// null, it writes a fresh marker with the current UTC time, wipes the device store and,
        /// when SSO is enabled, tells the SSO service to forget the device.
        /// </summary>
        public void InitializeApp(IFileStorage fileStorage, IDeviceStore deviceStore, ISsoLoginService ssoLoginService, Config config)
        {
            InitializeAppCenter();

            // check if the app was installed, persisted by initialization.json file in UserData
            Initialization initialization;

            var fso = new StorageOptions
            {
                DirectoryType = DirectoryType.UserData
            };

            // Only a FileNotFoundException, thrown directly or as the inner exception, is treated
            // as a first install. Any other read or JSON error propagates out of InitializeApp and
            // from there out of the init task.
            try
            {
                var initializeFile = fileStorage.ReadAsString(_initializeFile, fso);

                initialization = JsonConvert.DeserializeObject<Initialization>(initializeFile);
            }
            catch (Exception ex) when ((ex.InnerException is System.IO.FileNotFoundException) || (ex is System.IO.FileNotFoundException))
            {
                // set the initialization object to null
                // if the file doesn't exist the app is getting installed, but we still need the wipe
                initialization = null;
            }

            // if we've already been initialized it's okay to return
            if (initialization != null)
                return;

            // write out the "we have initialized" token
            initialization = new Initialization()
            {
                FirstRun = DateTime.UtcNow
            };

            // The marker is written before the wipe. If the wipe or the SSO call then throws, the
            // next launch sees the marker and does not repeat the wipe.
            fileStorage.WriteAsString(_initializeFile, JsonConvert.SerializeObject(initialization), fso);

            deviceStore.WipeStore();
            if (config.ValvaLor.Api.EnableSso)
            {
                ssoLoginService.ForgetDevice();
            }
        }

        /// <summary>
        /// Runs in the background without being awaited, so resume is not blocked and any exception
        /// inside the task goes unobserved. It resolves the bio state machine, which
        /// StartStateMachines registers during startup.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            var fingerprint = Mvx.IoCProvider.Resolve<Plugin.Fingerprint.Abstractions.IBiometricService>();
            var bioStateMachine = Mvx.IoCProvider.Resolve<IBioStateMachine>();

            // kicking this off in a task and letting it go
            Task.Run(async () => {
                // assume that we are not available if the call doesn't succeed
                bool available = !await fingerprint.IsAvailableAsync();

                // ensure the call succeeded
                if (!available)
                    available = await fingerprint.GetAvailabilityAsync() != BiometricAvailability.Available;

                // if biometric auth is NOT available, trigger Unavailable
                if (available)
                    bioStateMachine.Trigger(BioTrigger.BioUnavailable, null, "OnResume");

                // if biometric auth IS available AND bio sm state is in the Unavailable state, trigger Available
                else if (bioStateMachine.Current == BioState.Unavailable)
                    bioStateMachine.Trigger(BioTrigger.BioAvailable, null, "OnResume");
            });
        }

        /// <summary>
        /// Called at the end of the init task, once navigation and the state machines are set up.
        /// The service is constructed, registered and then asked to add its deep links in one step.
        /// </summary>
        private void RegisterDeepLinkService()
        {
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IDeepLinkService, DeepLinkService>();
            IDeepLinkService deepLinkService = Mvx.IoCProvider.Resolve<IDeepLinkService>();
            deepLinkService.AddDeepLinks();
        }
    }
}
