/*
 * Shows the not-eligible modal for a wireless number and offers an upgrade. Each time it is
 * reached, it removes the SprintWirelessNumberViewModel page. The upgrade command opens the
 * configured partner address, awaits invalidation of the cached perks profile, opens the
 * eligibility check and then removes this page, the same steps as the upgrade-plan modal.
 */
using System;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerksWirelessNotEligibleViewModel : BaseViewModel
    {
        private readonly IPerksModel _perksModel;
        private readonly IPlatformService _platformService;
        private readonly Config _config;

        protected override string CaptureId => string.Empty;

        public PerksWirelessNotEligibleViewModel(IPerksModel perksModel,
                                            Config config,
                                            IPlatformService platformService)
        {
            _platformService = platformService;
            _perksModel = perksModel;
            _config = config;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
        }
        public override void OnNavigated()
        {
            base.OnNavigated();
            NavigationService.RemovePreviousPage(typeof(SprintWirelessNumberViewModel));
        }

        IMvxAsyncCommand _upgradeCommand;
        public IMvxAsyncCommand UpgradeCommand
        {
            get
            {
                return _upgradeCommand ?? (_upgradeCommand = new MvxAsyncCommand(async () =>
                {
                    _platformService.OpenUri(_config.ValvaLor.WebWrapUrls.PartnerUrl);
                    await _perksModel.InvalidateCachedProfile();
                    await NavigationService.Navigate<PerkCheckEligibilityViewModel>();
                    // GetType() returns the runtime type, so a subclass would remove its own page.
                    NavigationService.RemovePreviousPage(GetType());
                }));
            }
        }
    }
}
