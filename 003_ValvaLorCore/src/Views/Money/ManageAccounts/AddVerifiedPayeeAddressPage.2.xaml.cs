using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddVerifiedPayeeAddressPage : MvxContentPage<AddVerifiedPayeeAddressViewModel>
    {
        /// <summary>
        /// Page for adding a verified payee address; its view model type comes from the generic
        /// MvxContentPage argument.
        /// </summary>
        public AddVerifiedPayeeAddressPage()
        {
            // Builds the compiled XAML controls; must run before any bindings or control access.
            InitializeComponent();
        }
    }
}
