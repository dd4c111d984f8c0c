/*
 * Popup page, with its XAML compiled at build time, typed to RoutingAndAccountNumberViewModel.
 */
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RoutingAndAccountNumberPage : PopupPage<RoutingAndAccountNumberViewModel>
    {
        public RoutingAndAccountNumberPage()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
