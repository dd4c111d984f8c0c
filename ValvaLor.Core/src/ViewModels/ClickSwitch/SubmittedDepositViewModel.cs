/*
 * Final screen after a direct deposit switch is submitted. Going back records a
 * "direct_deposit_submitted" engagement with the injected service and returns to the dashboard's
 * root tabbed view. Whenever the view disappears, the stored direct deposit data is reset through
 * the shared mixin helper before base handling runs.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class SubmittedDepositViewModel : BaseViewModel, IClickSwitchMixin
    {
        private readonly IApptentiveService _apptentiveService;
        public DirectDeposit DirectDeposit;

        protected override string CaptureId => "directDeposit.final";

        public SubmittedDepositViewModel(IApptentiveService apptentiveService)
        {
            _apptentiveService = apptentiveService;
        }

        public override IMvxAsyncCommand BackCommand => new MvxAsyncCommand(async () =>
        {
            _apptentiveService.Engage("direct_deposit_submitted");
            await NavigationService.BackNavigate<ViewModels.Dashboard.RootTabbedViewModel>();
        });

        /// <summary>
        /// Runs on every disappearance, not only through BackCommand, so leaving by any route
        /// clears the stored deposit data.
        /// </summary>
        public override void ViewDisappeared()
        {
            this.ResetStoredDirectDepositData();
            base.ViewDisappeared();
        }
    }
}
