/*
 * A XAML-compiled MvvmCross content page typed to PerkHaveEligibleLineViewModel, which reports a
 * fade as its page transition through IPageTransition.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Perks.Modal;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;


namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerkHaveEligibleLinePage : MvxContentPage<PerkHaveEligibleLineViewModel>, IPageTransition
    {
        /// <summary>
        /// Loads the compiled XAML layout, so the page's controls exist once construction ends.
        /// </summary>
        public PerkHaveEligibleLinePage() => InitializeComponent();
        /// <summary>
        /// Fixed value, the same Fade on every read.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Fade;
    }
}
