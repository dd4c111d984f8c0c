/*
 * Shows the eligible-line result. Accepting closes this screen and then opens the perks dashboard.
 */
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerkHaveEligibleLineViewModel : BaseViewModel
    {
        public PerkHaveEligibleLineViewModel() : base(null, null, null, null, false)
        {
        }

        protected override string CaptureId { get => string.Empty; }

        #region Commands

        private IMvxAsyncCommand _acceptCommand;

        public IMvxAsyncCommand AcceptCommand
        {
            get => _acceptCommand ??
                   (_acceptCommand = new MvxAsyncCommand(async () =>
                   {
                       // Closing comes first, so this modal is gone before the dashboard is pushed
                       // on top of what lay beneath it.
                       await NavigationService.Close();
                       await NavigationService.Navigate<PerksDashboardViewModel>();
                   }));
        }

        #endregion
        
    }
}
