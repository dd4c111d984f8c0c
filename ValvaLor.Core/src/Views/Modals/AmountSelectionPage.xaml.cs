/*
 * Modal page code-behind whose MvxContentPage base types its view model as
 * AmountSelectionViewModel.
 */
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    public partial class AmountSelectionPage : MvxContentPage<AmountSelectionViewModel>
    {
        public AmountSelectionPage()
        {
            // Builds the controls declared in the page's XAML; without it the page shows nothing.
            InitializeComponent();
        }
    }
}
