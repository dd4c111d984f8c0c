/*
 * Xamarin.Forms view for the tour perks tab, typed to its view model through its generic base.
 */
using Xamarin.Forms;

using ValvaLor.Core.Controls;

namespace ValvaLor.Cobalt.Core.Views.Tour
{
    public partial class PerksTab : BaseMvxContentView<ViewModels.Tour.PerksViewModel>
    {
        public PerksTab()
        {
            // Loads the layout declared in the paired XAML file and creates its controls.
            InitializeComponent();
        }
    }
}
