/*
 * MvvmCross Forms page typed to SharedAccountsAcceptOrDeclineInviteViewModel, with its layout
 * defined in the paired XAML file.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.SharedAccounts;
namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsAcceptOrDeclineInvitePage : MvxContentPage<SharedAccountsAcceptOrDeclineInviteViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the XAML; without it the page would
        /// render empty.
        /// </summary>
        public SharedAccountsAcceptOrDeclineInvitePage() => InitializeComponent();
    }
}
