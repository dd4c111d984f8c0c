/*
 * Code-behind for a compiled XAML modal page that builds its layout from markup and reports a
 * slide-from-bottom transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Perks.Modal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksNonWirelessNotEligiblePage : IPageTransition
    {
        public PerksNonWirelessNotEligiblePage() => InitializeComponent();

        /// <summary>
        /// Fixed value, so this page always uses the same transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SlideFromBottom;
    }
}
