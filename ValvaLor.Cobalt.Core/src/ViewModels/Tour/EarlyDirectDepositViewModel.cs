/*
 * Tour tab that adds a tagline string and a details command to the base image sizing and error
 * handling. Running the command first writes a log entry and then navigates to the early direct
 * deposit disclosure screen.
 */
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Commands;

namespace ValvaLor.Cobalt.Core.ViewModels.Tour
{
    /// <summary>
    /// tagline text
    /// text
    /// DETAILS button
    /// </summary>
    public class EarlyDirectDepositViewModel : TourTabViewModel
    {
        public EarlyDirectDepositViewModel(IPlatformService platformService) : base(platformService)
        {
        }

        protected override string CaptureId { get => string.Empty; }

        public string TagLineLabel => GetCallerMemberText();

        /// <summary>
        /// The getter builds a new command on every read rather than storing one in a field.
        /// </summary>
        public IMvxAsyncCommand DetailsCommand
            => new MvxAsyncCommand(async () =>
            {
                // The log call runs before the awaited navigation, so the entry is written
                // whatever the navigation does.
                LogCommand("tour.directDepositDisclaimer");
                await NavigationService.Navigate<EarlyDirectDepositDisclosureViewModel>();
            });
    }
}
