/*
 * Shows a modal whose accept command opens the partner web address from config through the
 * platform service, waits for the cached perks profile to be invalidated, then opens the
 * eligibility check screen and removes this page behind it. The command is created on first read
 * and cached in a field, so every binding gets the same instance.
 */
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;
using System;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerkOpenWirelessAccountViewModel : BaseViewModel
    {
        private readonly Config _config;
        private readonly IPlatformService _platformService;
        private readonly IPerksModel _perksModel;
        protected override string CaptureId => string.Empty;

        IMvxAsyncCommand _acceptCommand;

        public PerkOpenWirelessAccountViewModel(Config config,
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
                    _platformService.OpenUri(_config.ValvaLor.WebWrapUrls.PartnerUrl);
                    // Awaited before navigating, so the eligibility screen opens only after
                    // invalidation completes.
                    await _perksModel.InvalidateCachedProfile();
                    await NavigationService.Navigate<PerkCheckEligibilityViewModel>();
                    NavigationService.RemovePreviousPage(GetType());
                }));
            }
        }
    }
}
