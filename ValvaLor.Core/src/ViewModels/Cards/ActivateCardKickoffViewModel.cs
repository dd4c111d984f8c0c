/*
 * Ends the activate-card kickoff flow. Its one command, created lazily and cached, returns to the
 * root tabbed screen and then selects that screen's My Card tab.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.ViewModels.Cards
{
    /// <summary>
    /// Finish kickoff for Activate Card
    /// </summary>
    public class ActivateCardKickoffViewModel : BaseViewModel
    {
        #region Overrides

        protected override string CaptureId { get { return string.Empty; } }

        #endregion

        #region Commands

        /// <summary>
        /// Activate Card Command
        /// </summary>
        private IMvxAsyncCommand _activateCardCommand;
        public IMvxAsyncCommand ActivateCardCommand
        {
            get
            {
                return _activateCardCommand ?? (_activateCardCommand = new MvxAsyncCommand((async () =>
                {
                    // The awaits run in sequence, so the tab change is requested only after the
                    // back navigation has completed.
                    await NavigationService.BackNavigate<RootTabbedViewModel>();
                    await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
                })));
            }
        }

        #endregion
    }
}
