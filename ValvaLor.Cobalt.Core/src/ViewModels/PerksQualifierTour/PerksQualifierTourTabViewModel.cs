/*
 * View models for the pages of a perks qualifier tour. The base class reads the screen size once
 * in its constructor and exposes the width as the tour image width. Both subclasses add localized
 * description text and a cached command that navigates to a disclosure page.
 */
using System;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels;
using MvvmCross.Commands;

namespace ValvaLor.Cobalt.Core.ViewModels.PerksQualifierTour
{
    public class PerksQualifierTourTabViewModel : BaseViewModel
    {
        IPlatformService _platformService;

        protected override string CaptureId => string.Empty;

        public double TourImageWidth { get; private set; }

        public PerksQualifierTourTabViewModel(IPlatformService platformService)
        {
            _platformService = platformService;

            // Only the width is used; the tour image is sized to the full screen width.
            var (width, height) = _platformService.GetScreenSize();
            TourImageWidth = width;
        }
    }

    public class UnlockGybViewModel : PerksQualifierTourTabViewModel
    {
        IMvxAsyncCommand _gotYourBackCommand;

        public string DescriptionLabel => GetCallerMemberText(nameof(DescriptionLabel));

        public UnlockGybViewModel(IPlatformService platformService) : base(platformService)
        {
        }

        /// <summary>
        /// The command is created on first access and the same instance is returned afterwards.
        /// </summary>
        public IMvxAsyncCommand GotYourBackCommand => _gotYourBackCommand ?? (_gotYourBackCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<ValvaLor.Core.ViewModels.Perks.PerkGYBDisclosureViewModel>()));
    }


    public class UnlockHigherApyViewModel : PerksQualifierTourTabViewModel
    {
        IMvxAsyncCommand _apyDetailsCommand;

        public string DescriptionTwo => GetCallerMemberText(nameof(DescriptionTwo));
        /// <summary>
        /// The localized template receives the inactive and active APY, each with two decimals, and
        /// the required purchase count; for example, 1.5 becomes "1.50".
        /// </summary>
        public string DescriptionThree => string.Format(GetText("DescriptionThree"), _config.Perks.InactiveAPY.ToString("0.00"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired);

        protected override string CaptureId => string.Empty;

        readonly Config _config;

        public UnlockHigherApyViewModel(IPlatformService platformService, Config config) : base(platformService)
        {
            _config = config;
        }

        public IMvxAsyncCommand APYDetailsCommand => _apyDetailsCommand ?? (_apyDetailsCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<ValvaLor.Core.ViewModels.Perks.PerkAPYDisclosureViewModel>()));
    }
}
