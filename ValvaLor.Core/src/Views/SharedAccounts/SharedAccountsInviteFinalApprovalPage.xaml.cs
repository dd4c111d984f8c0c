/*
 * Pairs a XAML-defined page with its view model type through the MvvmCross generic base class.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsInviteFinalApprovalPage : MvxContentPage<SharedAccountsInviteFinalApprovalViewModel>
    {
        public SharedAccountsInviteFinalApprovalPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
