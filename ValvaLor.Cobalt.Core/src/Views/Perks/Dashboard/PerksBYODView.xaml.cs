/*
 * Code-behind for a Xamarin.Forms content view typed to PerksBYODViewModel, whose XAML is compiled
 * at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Controls;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksBYODView : BaseMvxContentView<ViewModels.Perks.Dashboard.PerksBYODViewModel>
    {
        public PerksBYODView()
        {
            // Builds the controls declared in the paired XAML, so the view is empty until this
            // runs.
            InitializeComponent();
        }
    }
}
