/*
 * Code-behind for a MvvmCross Forms page typed to SharedAccountsPersonalInfoViewModel, which loads
 * its XAML layout.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsPersonalInfoPage : MvxContentPage<SharedAccountsPersonalInfoViewModel>
    {
        public SharedAccountsPersonalInfoPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
