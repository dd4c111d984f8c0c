/*
 * Code-behind for a XAML page that builds its markup on construction and reports a modal page
 * transition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    public partial class PerkNoEligibleLinePage : IPageTransition
    {
        public PerkNoEligibleLinePage() => InitializeComponent();

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
