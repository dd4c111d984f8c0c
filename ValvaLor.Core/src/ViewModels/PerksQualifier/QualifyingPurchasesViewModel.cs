/*
 * Supplies two localized labels for a qualifying purchases screen. It also has a terms command
 * that opens an in-app web view, titled from localized text, at a URL taken from the content
 * settings in Config.
 */
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.PerksQualifier
{
    public class QualifyingPurchasesViewModel : BaseViewModel
    {
        private readonly Config _config;
        private IMvxAsyncCommand _termsAndConditionsCommand;
        
        protected override string CaptureId => string.Empty;
        
        public string BulletFiveLabel => GetCallerMemberText();

        public QualifyingPurchasesViewModel(Config config)
        {
            _config = config;
        }

        public string iOSDescriptionOneLabel => GetText("iOSDescriptionOneLabel");

        public IMvxAsyncCommand TermsAndConditionsCommand => _termsAndConditionsCommand
            ??= new MvxAsyncCommand(async () =>
            {
                // The web view model is passed as the navigation parameter, and the config URL is
                // used exactly as stored.
                await NavigationService.Navigate<CustomWebviewViewModel, CustomWebviewModel>(new CustomWebviewModel()
                {
                    Title = GetText("WebviewTitle"),
                    Url = _config.ValvaLor.Content.QualifyingPurcahsesTerms
                });
            });
    }
}
