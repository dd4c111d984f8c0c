/*
 * Supplies the pages for the app tour and for the perks qualifier tour.
 */
using System.Collections.Generic;
using ValvaLor.Cobalt.Core.Views.PerksQualifierTour;
using ValvaLor.Cobalt.Core.Views.Tour;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Forms.Views;

namespace ValvaLor.Cobalt.Core.Services
{
    public class TourService : ITourService
    {
        /// <summary>
        /// Creates new view instances on each call, in the order the tabs appear, starting with
        /// ReadyTab.
        /// </summary>
        public IList<MvxContentView> GetTabs() =>
            new List<MvxContentView>
            {
                new ReadyTab(),
                new EarnAPYTab(),
                new PerksTab(),
                new EarlyDirectDepositTab(),
                new AddMoneyTab(),
                new ATMTab(),
                new MoveMoneyTab(),
                new CardTab()
            };

        /// <summary>
        /// Each call also creates new instances here: UnlockHigherApyTab first, then UnlockGybTab.
        /// </summary>
        public IList<MvxContentView> GetPerksQualifierTabs() =>
            new List<MvxContentView>
            {
                new UnlockHigherApyTab(),
                new UnlockGybTab()
            };
    }
}
