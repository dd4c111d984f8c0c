/*
 * Tour tab that adds a tagline, a description string and a command that opens the perk APY
 * disclosure screen. Both strings are computed on each read, and the command is created once and
 * then reused.
 */
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;

namespace ValvaLor.Cobalt.Core.ViewModels.Tour
{
    /// <summary>
    /// tagline text
    /// text
    /// "Click here to learn about APY” button
    /// </summary>
    public class EarnAPYViewModel : TourTabViewModel
    {
        private IMvxAsyncCommand _apyDetailsCommand;

        public EarnAPYViewModel(IPlatformService platformService) : base(platformService)
        {
        }

        protected override string CaptureId { get => string.Empty; }

        public string TagLineLabel => GetCallerMemberText();

        /// <summary>
        /// Unlike TagLineLabel, this passes an explicit literal key to GetText.
        /// </summary>
        public string DescriptionLabel => GetText("EarnAPYDescriptionText");

        /// <summary>
        /// Built on the first read and kept in _apyDetailsCommand, so every later read returns that
        /// same instance.
        /// </summary>
        public IMvxAsyncCommand APYDetailsCommand
            => _apyDetailsCommand ?? (_apyDetailsCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
            }));
    }
}
