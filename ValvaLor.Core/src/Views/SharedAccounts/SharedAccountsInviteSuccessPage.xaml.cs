/*
 * Code-behind for an MvvmCross Forms page whose view model type is
 * SharedAccountsInviteSuccessViewModel; it only loads its XAML-compiled layout.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharedAccountsInviteSuccessPage : MvxContentPage<ViewModels.SharedAccounts.SharedAccountsInviteSuccessViewModel>
    {
        public SharedAccountsInviteSuccessPage()
        {
            // Builds the controls declared in the paired XAML; without this call the page shows
            // none of them.
            InitializeComponent();
        }
    }
}
