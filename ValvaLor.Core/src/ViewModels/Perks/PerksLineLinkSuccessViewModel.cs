/*
 * Confirms a successful line link. Prepare picks a header from the public contactInfoUpdated
 * field, and after navigation the screen removes the link and dashboard pages behind it. It offers
 * commands to view APY details, or to close and open the perks dashboard.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerksLineLinkSuccessViewModel : BaseViewModel
    {
        private readonly IPerksModel _perksModel;
        /// <summary>
        /// Prepare reads this field; nothing in this class assigns it, so it stays false unless set
        /// from outside before Prepare runs.
        /// </summary>
        public bool contactInfoUpdated;

        public PerksLineLinkSuccessViewModel(IPerksModel perksModel) : base(null, null, null, null, false)
        {
            _perksModel = perksModel;
        }

        protected override string CaptureId { get => string.Empty; }

        #region Properties

        /// <summary>
        /// A plain auto-property with no change notification, set once during Prepare.
        /// </summary>
        public string Header { get; set; }

        #endregion

        #region Overrides

        public override void Prepare()
        {
            if (contactInfoUpdated)
            {
                Header = GetText("PersLineLinkSuccessTitle2");
            }
            else
            {
                Header = GetText("PersLineLinkSuccessTitle");
            }
        }

        // Skip redundant screen
        public override void OnNavigated()
        {
            base.OnNavigated();

            // Both removals run after this screen is shown, so going back skips the link screen
            // and the earlier dashboard.
            NavigationService.RemovePreviousPage(typeof(PerksLineLinkViewModel));
            NavigationService.RemovePreviousPage(typeof(PerksDashboardViewModel));
        }

        #endregion

        #region View Command

        private IMvxAsyncCommand _apyDetailsCommand;

        public IMvxAsyncCommand APYDetailsCommand
        {
            get => _apyDetailsCommand ?? (_apyDetailsCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
            }));
        }

        #endregion

        #region View Commands

        private IMvxAsyncCommand _myPerksCommand;

        public IMvxAsyncCommand MyPerksCommand
        {
            get => _myPerksCommand ?? (_myPerksCommand = new MvxAsyncCommand(async () =>
            {
                // Closes this screen before pushing the dashboard, so the dashboard opens above
                // the screen that was beneath this one.
                await Dismiss();
                await NavigationService.Navigate<PerksDashboardViewModel>();
            }));
        }

        public async Task Dismiss()
        {
            await NavigationService.Close();
        }

        #endregion
    }
}
