/*
 * Code-behind for a tab view typed to PerksBillAutoPayViewModel, whose XAML layout is compiled at
 * build time.
 */
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksBillAutoPayTab : ValvaLor.Core.Controls.TabbedContentView<PerksBillAutoPayViewModel>
    {
        public PerksBillAutoPayTab()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
