/*
 * Content view typed to PerksCardLinkedOfferViewModel through its generic base, with its layout
 * defined in the paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    public partial class PerksCardLinkedOfferView : ValvaLor.Core.Controls.BaseMvxContentView<PerksCardLinkedOfferViewModel>
    {
        public PerksCardLinkedOfferView ()
        {
            // Builds the XAML layout; named elements stay null until this runs.
            InitializeComponent ();
        }
    }
}
