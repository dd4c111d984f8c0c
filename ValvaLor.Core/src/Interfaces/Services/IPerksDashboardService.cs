/*
 * Builds perk views and carousel indicator items from an IPerksModel, and maps a numeric perk type
 * to the type of its view.
 */
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Transactions;
using MvvmCross.Forms.Views;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IPerksDashboardService
    {
        Task<IList<MvxContentView>> GetPerksViews(IPerksModel perksModel);
        MvvmCross.ViewModels.MvxObservableCollection<Controls.CarouselIndicatorItem> GetCarouselIndicatorItems(IPerksModel perksModel);
        /// <summary>
        /// perkType is passed as an int rather than as the PerkType enum.
        /// </summary>
        Type GetViewTypeForPerkType(int perkType);
    }
}
