/*
 * Handles the upgrade-plan modal with the same steps as the open-account modal. The accept command
 * opens the configured partner address, awaits invalidation of the cached perks profile, navigates
 * to the eligibility check and then removes the page of this view model's runtime type. Only the
 * accept command carries behavior, and it is built lazily and reused.
 */
using System;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerkUpgradePlanViewModel : BaseViewModel
    {
        private readonly Config _config;
        private readonly IPlatformService _platformService;
        private readonly IPerksModel _perksModel;
        protected override string CaptureId => string.Empty;

        IMvxAsyncCommand _acceptCommand;

        public PerkUpgradePlanViewModel(Config config,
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
                    await _perksModel.InvalidateCachedProfile();
                    await NavigationService.Navigate<PerkCheckEligibilityViewModel>();
                    // Runs after Navigate returns, so the new screen exists before this one is
                    // removed.
                    NavigationService.RemovePreviousPage(GetType());
                }));
            }
        }
    }
}
