/*
 * Builds the perks dashboard as a list of perk views and a list of carousel indicator items. Each
 * view's view model is prepared and initialized before the view is added. Both lists use the same
 * two checks on the perks model, so the GYB and autopay entries appear or drop out together in
 * both. GetViewTypeForPerkType maps a numeric perk type back to the view class for that perk.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels;
using ValvaLor.Cobalt.Core.Views.Perks.Dashboard;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;

namespace ValvaLor.Cobalt.Core.Services
{
    public partial class PerksDashboardService : IPerksDashboardService
    {
        /// <summary>
        /// Views are created one at a time, each awaited in turn, so the order is fixed: APY, GYB,
        /// autopay, early direct deposit, card-linked offer. GetCarouselIndicatorItems follows the
        /// same order.
        /// </summary>
        public async Task<IList<MvxContentView>> GetPerksViews(IPerksModel perksModel)
        {
            var list = new List<MvxContentView>();

            await CreateAndAddDashboardView<PerksAPYView>(list);
            if (ShowGYB(perksModel)) await CreateAndAddDashboardView<PerksGotYourBackView>(list);
            if (ShowAutopay(perksModel)) await CreateAndAddDashboardView<PerksBillAutoPayView>(list);
            await CreateAndAddDashboardView<PerksEarlyDirectDepositView>(list);
            await CreateAndAddDashboardView<PerksCardLinkedOfferView>(list);

            return list;
        }

        /// <summary>
        /// Adds the view only when CreateDashboardView returns one, so a view whose view model has
        /// the wrong type is left out.
        /// </summary>
        private async Task CreateAndAddDashboardView<TView>(List<MvxContentView> list)
             where TView : MvxContentView
        {
            var view = await CreateDashboardView<TView>();
            if (view is not null)
            {
                list.Add(view);
            }
        }

        /// <summary>
        /// Builds the view with its parameterless constructor. The view is returned only if its
        /// view model is a BaseViewModel&lt;object&gt;; otherwise the result is null.
        /// </summary>
        private static async Task<MvxContentView> CreateDashboardView<TView>() 
            where TView : MvxContentView
        {
            var view = Activator.CreateInstance<TView>();
            var viewModel = view.GetViewModel();
            if (viewModel is BaseViewModel<object> context)
            {
                // Prepare runs with a null parameter and must come before Initialize, which is
                // awaited so the view model has loaded before the view goes into the list.
                context.Prepare(null);
                await context.Initialize();

                return view;
            }

            return null;
        }

        /// <summary>
        /// The indicator flags come from each perk's ActionRequired value. A missing perk model or
        /// perk item gives false.
        /// </summary>
        public MvxObservableCollection<CarouselIndicatorItem> GetCarouselIndicatorItems(IPerksModel perksModel)
        {
            // Two empty items come before the perk indicators. With all five perks the collection
            // holds nine items, and perk indicator i sits at index i + 2.
            var carouselItems = new MvxObservableCollection<CarouselIndicatorItem>()
            {
                new CarouselIndicatorItem(),
                new CarouselIndicatorItem(),
                new CarouselIndicatorItem
                {
                    IconSource = "IconApyWhite",
                    IsActionNeeded = perksModel?.PerkItemInterestPlan?.ActionRequired ?? false
                }
            };

            if (ShowGYB(perksModel))
            {
                carouselItems.Add(new CarouselIndicatorItem
                {
                    IconSource = "IconGybWhite",
                    IsActionNeeded = perksModel?.PerkItemOverdraftProtection?.ActionRequired ?? false
                });
            }

            if (ShowAutopay(perksModel))
            {
                carouselItems.Add(new CarouselIndicatorItem
                {
                    IconSource = "IconAutopayWhite",
                    IsActionNeeded = perksModel?.PerkItemAutoPay?.ActionRequired ?? false
                });
            }

            carouselItems.Add(new CarouselIndicatorItem
            {
                IconSource = "IconEarlyDepositWhite",
                IsActionNeeded = perksModel?.PerkItemDirectDeposit?.ActionRequired ?? false
            });

            // The card indicator never flags an action.
            carouselItems.Add(new CarouselIndicatorItem
            {
                IconSource = "IconCardWhite",
                IsActionNeeded = false
            });

            // Two empty items close the list, matching the two at its start.
            carouselItems.Add(new CarouselIndicatorItem());
            carouselItems.Add(new CarouselIndicatorItem());

            return carouselItems;
        }

        /// <summary>
        /// Hides GYB only when DisplayMode equals exactly the combination of Apy and LowBalance.
        /// Any other value, including Apy alone, shows it. perksModel is read without a null check
        /// here.
        /// </summary>
        private bool ShowGYB(IPerksModel perksModel) => !(perksModel.DisplayMode == (PerkDisplayMode.Apy | PerkDisplayMode.LowBalance));

        /// <summary>
        /// Shown when the person's perks hold the autopay perk.
        /// </summary>
        private bool ShowAutopay(IPerksModel perksModel) => perksModel?.PerkItemAutoPay != null;

        /// <summary>
        /// Compares the int to each PerkType value in turn. Any value that matches none of them
        /// returns null.
        /// </summary>
        public Type GetViewTypeForPerkType(int perkType)
        {
            if (perkType == (int)PerkType.APY)
            {
                return typeof(PerksAPYView);
            }
            if (perkType == (int)PerkType.GYB)
            {
                return typeof(PerksGotYourBackView);
            }
            if (perkType == (int)PerkType.EarlyDirectDeposit)
            {
                return typeof(PerksEarlyDirectDepositView);
            }
            if (perkType == (int)PerkType.AutoPay)
            {
                return typeof(PerksBillAutoPayView);
            }
            if (perkType == (int)PerkType.CLO)
            {
                return typeof(PerksCardLinkedOfferView);
            }

            return null;
        }
    }
}
