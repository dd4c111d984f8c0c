/*
 * Code-behind for an MvvmCross Forms page typed to AddVerifiedPayeeAddressViewModel that only
 * builds its XAML-defined UI.
 */
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    public partial class AddVerifiedPayeeAddressPage : MvxContentPage<AddVerifiedPayeeAddressViewModel>
    {
        public AddVerifiedPayeeAddressPage()
        {
            // Creates the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
