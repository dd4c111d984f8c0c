/*
 * Result screen shown after contact info is updated. Once it is navigated to, it removes the
 * contact info page from the navigation stack. It also offers a command that opens an external
 * link whose URL and app name come from localized text.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class ContactInfoUpdatedViewModel : BaseViewModel
    {
        protected override string CaptureId => "settings.setEmailOrPhone";

        /// <summary>
        /// Runs after navigation completes and asks the navigation service to remove the earlier
        /// ContactInfoViewModel page.
        /// </summary>
        public override void OnNavigated() => NavigationService.RemovePreviousPage(typeof(ContactInfoViewModel));

        IMvxAsyncCommand _changeIdCommand;
        public IMvxAsyncCommand ChangeIdCommand => _changeIdCommand ?? (_changeIdCommand = new MvxAsyncCommand(async () =>
        {
            // ExternalApp is left null, and only the URL and display name are filled from
            // resources.
            await NavigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel()
            {
                Url = GetText("ExternalLinkUrl"),
                ExternalApp = null,
                AppName = GetText("AppName")
            });
        }));
    }
}
