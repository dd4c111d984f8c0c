/*
 * A Xamarin.Forms page tied by MvvmCross to SharedAccountsInviteOwnerViewModel, which serves as
 * the page's view model.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsInviteOwnerPage : MvxContentPage<SharedAccountsInviteOwnerViewModel>
    {
        public SharedAccountsInviteOwnerPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // nothing.
            InitializeComponent();
        }
    }
}
