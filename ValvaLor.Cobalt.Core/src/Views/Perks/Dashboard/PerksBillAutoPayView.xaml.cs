/*
 * Code-behind for a compiled XAML content view whose base class ties it to
 * PerksBillAutoPayViewModel.
 */
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksBillAutoPayView : BaseMvxContentView<PerksBillAutoPayViewModel>
    {
        public PerksBillAutoPayView ( )
        {
            // Builds the view from its XAML markup; named elements are not set until this runs.
            InitializeComponent();
        }
    }
}
