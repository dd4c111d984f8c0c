/*
 * Shows the no-eligible-line result. It can receive a qualification response through Prepare.
 * Accepting closes the screen and opens the perks dashboard in the same order as the eligible
 * result.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerkNoEligibleLineViewModel : BaseViewModel<PersonPerkQualificationResponse>
    {
        /// <summary>
        /// Holds whatever Prepare received; nothing else in this class assigns it.
        /// </summary>
        private PersonPerkQualificationResponse _qualificationResponse;

        public PerkNoEligibleLineViewModel() : base(null, false)
        {
        }

        protected override string CaptureId { get => string.Empty; }


        #region Overrides

        public override void Prepare(PersonPerkQualificationResponse parameter) 
            => _qualificationResponse = parameter;

        #endregion

        #region Commands

        private IMvxAsyncCommand _acceptCommand;

        public IMvxAsyncCommand AcceptCommand
        {
            get => _acceptCommand ??
                   (_acceptCommand = new MvxAsyncCommand(async () =>
                   {
                       // Close completes before the dashboard navigation starts.
                       await NavigationService.Close();
                       await NavigationService.Navigate<PerksDashboardViewModel>();
                   }));
        }

        #endregion
    }
}
