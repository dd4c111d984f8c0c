/*
 * Code-behind for a popup page typed to SharedAccountsHeadsUpViewModel, with its XAML compiled at
 * build time.
 */
using MvvmCross.Forms.Views;

using ValvaLor.Core.ViewModels.SharedAccounts;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharedAccountsHeadsUpPage : PopupPage<SharedAccountsHeadsUpViewModel>
    {
        public SharedAccountsHeadsUpPage()
        {
            // Builds the XAML-declared elements, which must exist before any code uses them.
            InitializeComponent();
        }
    }
}
