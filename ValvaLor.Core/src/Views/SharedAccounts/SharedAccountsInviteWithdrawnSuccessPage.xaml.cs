/*
 * Xamarin.Forms page tied by MvvmCross to its shared-accounts view model; its code only loads the
 * XAML layout.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsInviteWithdrawnSuccessPage : MvxContentPage<SharedAccountsInviteWithdrawnSuccessViewModel>
    {
        public SharedAccountsInviteWithdrawnSuccessPage()
        {
            // Builds the controls declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
