/*
 * Code-behind for a tour tab typed to AddMoneyViewModel.
 */
using ValvaLor.Cobalt.Core.ViewModels.Tour;
using ValvaLor.Core.Controls;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Tour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddMoneyTab : BaseMvxContentView<AddMoneyViewModel>
    {
        public AddMoneyTab()
        {
            // Builds the elements declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}
