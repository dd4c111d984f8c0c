/*
 * Popup page for updating a perks contact number, typed to its view model, with its XAML compiled
 * at build time.
 */
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksUpdateContactNumberPage : PopupPage<PerksUpdateContactNumberViewModel>
    {
        public PerksUpdateContactNumberPage()
        {
            // Builds the XAML-declared elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
