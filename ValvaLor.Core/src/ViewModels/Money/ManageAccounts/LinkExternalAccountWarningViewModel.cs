/*
 * Backs a warning screen with two commands. One command opens the certification screen. The other
 * asks the account model for a one-time token and opens that token's hosted link URL through the
 * platform service while a loading dialog is shown.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class LinkExternalAccountWarningViewModel : BaseViewModel
    {
        readonly IPlatformService _platformService;
        readonly IAccountModel _accountModel;
        readonly IDialogs _userDialogs;

        IAsyncCommand _certifyCommand;

        protected override string CaptureId => string.Empty;

        public LinkExternalAccountWarningViewModel(IAccountModel accountModel, IPlatformService platformService, IDialogs userDialogs) : base()
        {
            _accountModel = accountModel;
            _platformService = platformService;
            _userDialogs = userDialogs;
        }

        public IAsyncCommand ShowExternalAccountCertification
        {
            // The getter builds a new AsyncCommand on every read, so each binding gets its own
            // instance and nothing is cached, unlike CertifyCommand.
            get => new AsyncCommand(async () =>
            {
                await NavigationService.Navigate<ExternalPlaidAccountCertificationViewModel>();
            });
        }

        /// <summary>
        /// Created lazily on first read and then reused, so every later read returns the same
        /// command instance.
        /// </summary>
        public IAsyncCommand CertifyCommand => _certifyCommand ?? (_certifyCommand =
            new AsyncCommand(async () =>
            {
                LogCommand("LinkExternalAccount.Certify");
                // Disposing the loading handle closes the dialog when the block exits, and that
                // also happens if the token request throws.
                using (_userDialogs.Loading())
                {
                    OneTimeTokenItem result = await _accountModel.GetOneTimeTokenWithUrl();
                    var url = result.HostedLinkUrl;

                    _platformService.OpenUri(url);                    
                }
            }));
    }
}
