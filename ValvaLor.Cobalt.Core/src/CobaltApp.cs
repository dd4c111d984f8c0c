/*
 * Sets up the dependency container, styles and document list when the app starts. The constructor
 * hands off to Initialize. Initialize registers the navigation service and the text provider,
 * merges the shared styles and calls the base initialization. It then overwrites config.Documents
 * with a fixed list. RegisterServices adds the app's own services, some before and one after the
 * base registrations.
 */
using ValvaLor.Core;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Cobalt.Core;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using Xamarin.Forms;
using ITourService = ValvaLor.Core.Interfaces.Services.ITourService;
using TourService = ValvaLor.Cobalt.Core.Services.TourService;
using ValvaLor.Cobalt.Core.Services;

namespace ValvaLor.Cobalt.Core
{
    public sealed class CobaltApp : AppBase
    {
        public CobaltApp(Config config) => Initialize(typeof(CobaltApp), config);

        public override void Initialize(Type type, Config config)
        {
            // The factory runs when the navigation service is first resolved, so IPlatformService
            // must be registered by then.
            Mvx.IoCProvider.RegisterSingleton<IMvxNavigationService>(() => new NavigationService(Mvx.IoCProvider.Resolve<IPlatformService>()));
            // The text provider is filled from the merged JSON tables that TextProviderBuilder
            // reads from embedded resources.
            Mvx.IoCProvider.RegisterSingleton<IMvxTextProvider>(() => new TextProvider(new TextProviderBuilder()));
            // The colours, fonts and styles the pages name (their converters read the text provider).
            Resources.MergedDictionaries.Add(new ClientStyles());
            // Comes after the two registrations and the style merge, so anything the base
            // initialization resolves or looks up can already find them.
            base.Initialize(type, config);
            // Runs last, so this fixed list replaces whatever Documents the config held after base
            // initialization.
            ConfigLoad.LoadDocuments(config);
        }

        protected override void RegisterServices(Config config)
        {
            // Constructed at once, so these constructors' dependencies must already be registered.
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ITourService, TourService>();
            Mvx.IoCProvider.ConstructAndRegisterSingleton<IPerksDashboardService, PerksDashboardService>();
            // The lazy registrations build their instance only on first resolve.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ISettingsViewModelService, SettingsViewModelService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ValvaLor.Shared.Contracts.Services.IClientAssemblyService, CobaltAssemblyService>();
            base.RegisterServices(config);
            // Registered after the base call, so it replaces any registration of this interface
            // that the base made.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAuthenticateResponseHandler, AuthenticateResponseHandler>();
        }
    }

    public static class ConfigLoad
    {
        /// <summary>
        /// GroupId 1 holds only the deposit slip and GroupId 2 holds the disclosures; only the
        /// privacy policy sets ExternalWebLink.
        /// </summary>
        public static void LoadDocuments(Config config) => config.Documents = new System.Collections.Generic.List<Document>{

            new Document { Id = 1, Name = "Deposit Slip", Url = "https://files.mobilebank.example/public/deposit-slip.pdf", GroupId = 1 },

            new Document { Id = 2, Name = "Account Disclosures / Terms and Conditions", Url = "https://cdn.mobilebank.example/disclosures/terms_conditions.pdf", GroupId = 2 },
            new Document { Id = 3, Name = "Privacy Policy", Url = "https://www.mobilebank.example/en/privacy-policy.html", GroupId = 2, ExternalWebLink = true },
            new Document { Id = 4, Name = "\"Got Your Back\" Terms and Conditions", Url = "https://cdn.mobilebank.example/disclosures/gyb.pdf", GroupId = 2 },
            new Document { Id = 5, Name = "Direct Deposit Terms and Conditions", Url = "https://cdn.mobilebank.example/disclosures/clickswitch_tos.pdf", GroupId = 2 },
            new Document { Id = 6, Name = "", Url = "https://cdn.mobilebank.example/disclosures/esign.pdf", GroupId = 2 },
            new Document { Id = 7, Name = "", Url = "https://cdn.mobilebank.example/disclosures/disclosures_terms_conditions_combined.pdf", GroupId = 2 },
        };
    }
}
