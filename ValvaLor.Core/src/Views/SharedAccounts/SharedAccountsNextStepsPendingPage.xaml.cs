/*
 * Code-behind for an MvvmCross Forms page typed to SharedAccountsNextStepsPendingViewModel; its
 * constructor only loads the XAML layout.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsNextStepsPendingPage : MvxContentPage<SharedAccountsNextStepsPendingViewModel>
    {
        public SharedAccountsNextStepsPendingPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
