/*
 * Code-behind for a page with compiled XAML, tied through MvvmCross to an
 * AccountMultiSelectionViewModel.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Modals;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountMultiSelectionPage : MvxContentPage<AccountMultiSelectionViewModel>
    {
        public AccountMultiSelectionPage()
        {
            // Builds the controls declared in the XAML; named elements are usable only after this
            // call.
            InitializeComponent();
        }
    }
}
