/*
 * Popup page typed to AcceptInviteConfirmViewModel, with its layout defined in XAML.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.SharedAccounts;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class AcceptInviteConfirmPage : PopupPage<AcceptInviteConfirmViewModel>
    {
        public AcceptInviteConfirmPage()
        {
            // Builds the controls declared in XAML, so they must exist before use.
            InitializeComponent();
        }
    }
}
