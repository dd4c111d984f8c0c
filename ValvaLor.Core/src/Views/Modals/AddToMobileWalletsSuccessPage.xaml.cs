/*
 * Code-behind for a modal page with compiled XAML, bound through the MvvmCross generic base to
 * AddToMobileWalletsSuccessViewModel.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Modals;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddToMobileWalletsSuccessPage : MvxContentPage<AddToMobileWalletsSuccessViewModel>
    {
        public AddToMobileWalletsSuccessPage()
        {
            // Builds the elements declared in the XAML, so it must run before the constructor
            // touches any of them.
            InitializeComponent();
        }
    }
}
