/*
 * Backs a confirmation screen that, once confirmed, sends the user on to another app or to a web
 * address. Prepare must run first: it copies the URL and the target app from the navigation
 * parameter and builds the title and description text. ContinueCommand then launches one of the
 * known apps through the platform service, or opens the stored URL when no app matches. It closes
 * the screen in every case.
 */
using System;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.More
{
    public class OpenExternalLinkViewModel : BaseViewModel<OpenExternalLinkModel>
    {
        private readonly IPlatformService _platformService;

        public string Url { get; set; }
        private string _filledDescription;
        private string _openExternalTitle;
        private ExternalApps? _externalApp;
        private IMvxAsyncCommand _continueCommand;

        protected override string CaptureId => string.Empty;

        public string FilledDescription
        {
            get => _filledDescription;
            set { SetProperty(ref _filledDescription, value); }
        }
        public string OpenExternalTitle
        {
            get => _openExternalTitle;
            set { SetProperty(ref _openExternalTitle, value); }
        }

        public OpenExternalLinkViewModel(IPlatformService platformService) : base(null)
        {
            _platformService = platformService;
        }

        public override void Prepare(OpenExternalLinkModel parameter)
        {
            if (parameter == null) throw new Exception("OpenExternalLinkModel can not be null in OpenExternalLinkViewModel");
            Url = parameter.Url;
            // A null title in the parameter falls back to the shared localized external-link
            // title.
            OpenExternalTitle = parameter.OpenExternalTitle ?? GetText("Shared", "ExternalUrlTitle");
            // The localized description is a format string whose first placeholder receives the
            // app name from the parameter.
            FilledDescription = string.Format(GetText("DescriptionLabel"), parameter.AppName);
            _externalApp = parameter.ExternalApp;
        }

        /// <summary>
        /// The command is built on first access and cached, so every binding reuses one instance.
        /// </summary>
        public IMvxAsyncCommand ContinueCommand => _continueCommand = _continueCommand ?? new MvxAsyncCommand(async () =>
        {
            switch (_externalApp)
            {
                case ExternalApps.CashApp:
                    _platformService.LaunchCashApp();
                    await NavigationService.Close();
                    return;
                case ExternalApps.PayPal:
                    _platformService.LaunchPaypal();
                    await NavigationService.Close();
                    return;
                case ExternalApps.Venmo:
                    _platformService.LaunchVenmo();
                    await NavigationService.Close();
                    return;
                case ExternalApps.Settings:
                    _platformService.OpenSettingsApp(SystemSettingsPage.Location);
                    await NavigationService.Close();
                    return;
            }

            // Reached when the app is null or is none of the four listed cases; the stored Url is
            // opened as given.
            _platformService.OpenUri(Url);
            await NavigationService.Close();
        });
    }
}
