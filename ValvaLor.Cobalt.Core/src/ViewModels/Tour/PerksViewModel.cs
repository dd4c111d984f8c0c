/*
 * Tour tab that picks which description to show from the runtime platform and the inherited
 * DownloadError flag, and offers two commands that open the APY and Got Your Back disclosure
 * screens. The description strings are fetched on each read, while each command is built on first
 * use and reused afterwards.
 */
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Perks;
using MvvmCross.Commands;
using Xamarin.Forms;

namespace ValvaLor.Cobalt.Core.ViewModels.Tour
{
    /// <summary>
    /// Description
    /// "Click here to learn about Got Your Back” and “Simple Overdraft"
    ///     and "Get early paydays" and "Click or Tap here to learn about Simple Cash 0 APY"
    /// </summary>
    public class PerksViewModel : TourTabViewModel
    {
        private IMvxAsyncCommand _apyDetailsCommand;
        private IMvxAsyncCommand _gotYourBackCommand;

        public PerksViewModel(IPlatformService platformService) : base(platformService)
        {
        }

        protected override string CaptureId { get => string.Empty; }

        /// <summary>
        /// Each label passes its own property name through nameof, so renaming a property changes
        /// the key handed to GetText.
        /// </summary>
        public string DescriptionLabel => GetText(nameof(DescriptionLabel));

        public string iOSDescriptionLabel => GetText(nameof(iOSDescriptionLabel));

        public string ErrorDescriptionLabel => GetText(nameof(ErrorDescriptionLabel));

        /// <summary>
        /// True only on Android with no download error. On iOS, ShowiOSDescription applies instead,
        /// and on any other platform both are false.
        /// </summary>
        public bool ShowDescription
            => !DownloadError && Device.RuntimePlatform == Device.Android;

        public bool ShowiOSDescription
            => !DownloadError && Device.RuntimePlatform == Device.iOS;

        /// <summary>
        /// On the first read the command is stored in _apyDetailsCommand, and later reads return
        /// that same instance.
        /// </summary>
        public IMvxAsyncCommand APYDetailsCommand => _apyDetailsCommand ?? (_apyDetailsCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
        }));

        /// <summary>
        /// Cached in _gotYourBackCommand the same way, so the command is created at most once per
        /// view model.
        /// </summary>
        public IMvxAsyncCommand GotYourBackCommand => _gotYourBackCommand ?? (_gotYourBackCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<PerkGYBDisclosureViewModel>();
        }));
    }
}
