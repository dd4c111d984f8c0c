/*
 * Confirmation screen after security answers are saved. HomeCommand first switches the root tab to
 * the Home page with a presentation hint, then closes this screen.
 */
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Presenters.Hints;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.ViewModels.ResetSecurityAnswers
{
	public class SecurityAnswersSuccessViewModel : BaseViewModel
	{

        protected override string CaptureId => string.Empty;

		private IMvxAsyncCommand _homeCommand;

		public IMvxAsyncCommand HomeCommand => _homeCommand ??
			(_homeCommand = new MvxAsyncCommand(async () =>
			{
				await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Helpers.Pages.Home));
				// Closing happens only after the tab change completes, so the Home tab is already
				// selected when this screen goes away.
				await NavigationService.Close();
			}));
	}
}
