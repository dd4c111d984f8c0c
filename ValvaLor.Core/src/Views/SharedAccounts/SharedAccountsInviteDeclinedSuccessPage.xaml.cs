/*
 * Xamarin.Forms page bound by MvvmCross to SharedAccountsInviteDeclinedSuccessViewModel; its only
 * code loads the XAML layout.
 */
using System.Runtime.CompilerServices;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Commands;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsInviteDeclinedSuccessPage : MvvmCross.Forms.Views.MvxContentPage<SharedAccountsInviteDeclinedSuccessViewModel>
    {
        public SharedAccountsInviteDeclinedSuccessPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows no
            // content.
            InitializeComponent();
        }
    }
}
