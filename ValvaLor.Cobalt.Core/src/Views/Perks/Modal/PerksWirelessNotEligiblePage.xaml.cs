/*
 * Page bound to PerksWirelessNotEligibleViewModel, built from compiled XAML, that reports a flip
 * transition through IPageTransition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksWirelessNotEligiblePage : MvxContentPage<PerksWirelessNotEligibleViewModel>, IPageTransition
    {
        /// <summary>
        /// Builds the controls declared in the page's XAML.
        /// </summary>
        public PerksWirelessNotEligiblePage() => InitializeComponent();

        /// <summary>
        /// Fixed value, so this page always reports the flip transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.FlipTransition;
    }
}
