/*
 * An MvvmCross Forms page for the perk upgrade plan view model, built from XAML, that asks to be
 * shown with a bottom-up transition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    public partial class PerkUpgradePlanPage : MvxContentPage<PerkUpgradePlanViewModel>, IPageTransition
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the page's XAML.
        /// </summary>
        public PerkUpgradePlanPage() => InitializeComponent();

        /// <summary>
        /// This is a constant, so every instance reports PresentFromBottom.
        /// </summary>
        public ValvaLor.Core.Helpers.TransitionType PageTransition =>
            ValvaLor.Core.Helpers.TransitionType.PresentFromBottom;
    }
}
