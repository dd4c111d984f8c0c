/*
 * Forms page whose view model type, AccountSelectionViewModel, is set by the generic MvvmCross
 * base class.
 */
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    public partial class AccountSelectionPage : MvxContentPage<AccountSelectionViewModel>
    {
        public AccountSelectionPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
