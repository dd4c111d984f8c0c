/*
 * Backs the wireless-number modal, whose accept command opens the configured my-account address
 * rather than the partner address. It then awaits invalidation of the cached perks profile before
 * opening the eligibility check and removing this page. OpenUri is called without awaiting, so the
 * later steps do not wait on the browser. The command is cached after first use.
 */
using System;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerkWirelessNumberViewModel : BaseViewModel
    {
        private readonly Config _config;
        private readonly IPlatformService _platformService;
        private readonly IPerksModel _perksModel;
        protected override string CaptureId => string.Empty;

        IMvxAsyncCommand _acceptCommand;

        public PerkWirelessNumberViewModel(Config config,
                                            IPlatformService platformService,
                                            IPerksModel perksModel)
        {
            _config = config;
            _platformService = platformService;
            _perksModel = perksModel;
        }

        public IMvxAsyncCommand AcceptCommand
        {
            get
            {
                return _acceptCommand ?? (_acceptCommand = new MvxAsyncCommand(async () =>
                {
                    _platformService.OpenUri(_config.ValvaLor.WebWrapUrls.MyAccountUrl);
                    await _perksModel.InvalidateCachedProfile();
                    await NavigationService.Navigate<PerkCheckEligibilityViewModel>();
                    NavigationService.RemovePreviousPage(GetType());
                }));
            }
        }
    }
}
