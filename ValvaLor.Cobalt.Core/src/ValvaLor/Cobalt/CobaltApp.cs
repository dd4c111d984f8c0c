/*
 * Sets up the app's MvvmCross container at startup: the constructor runs Initialize, which
 * registers navigation and text services, calls the base setup, then loads config documents from
 * App.Config.
 */
using System;
using ValvaLor.Cobalt.Core;
using ValvaLor.Cobalt.Core.Services;
using ValvaLor.Core;
using ValvaLor.Shared.Contracts;
using ValvaLor.Shared.Contracts.Services;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using Plugin.DeviceInfo;

namespace ValvaLor.Cobalt
{
    public class CobaltApp : AppBase
    {
        public CobaltApp()
        {
            this.Initialize(typeof(CobaltApp));
        }

        public override void Initialize(Type type)
        {
            Mvx.IoCProvider.RegisterSingleton<IMvxNavigationService>(() => new NavigationService());

            ValvaLor.Cobalt.Core.TextProviderBuilder textProviderBuilder = new TextProviderBuilder();
            // The factory captures the one builder created above, so the singleton text provider
            // is built from that instance.
            Mvx.IoCProvider.RegisterSingleton<IMvxTextProvider>(() => new global::TextProvider((ITextProviderBuilder)textProviderBuilder));

            base.Initialize(type);

            // Runs after base.Initialize, once base setup is complete.
            ConfigLoad.LoadDocuments(App.Config);
        }

        protected override void RegisterServices()
        {
            // Lazy registrations create their instance on first resolve.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IClientAssemblyService, CobaltAssemblyService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ValvaLor.Core.Interfaces.Services.ISettingsViewModelService, ValvaLor.Cobalt.Core.Services.SettingsViewModelService>();

            base.RegisterServices();

            // Constructed immediately, so TourService's dependencies must already be registered,
            // e.g. by base.RegisterServices above.
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ValvaLor.Core.Interfaces.Services.ITourService, ValvaLor.Cobalt.Core.Services.TourService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ValvaLor.Core.Interfaces.Services.IAuthenticateResponseHandler, ValvaLor.Cobalt.Core.Services.AuthenticateResponseHandler>();
        }
    }
}
