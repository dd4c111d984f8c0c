/*
 * Code-behind for a page whose layout comes from XAML and whose view model is
 * ATMLocationsUnavailableViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    public partial class ATMLocationsUnavailablePage : MvvmCross.Forms.Views.MvxContentPage<ViewModels.Modals.ATMLocationsUnavailableViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the XAML-declared controls, so it must run before any of them
        /// is used.
        /// </summary>
        public ATMLocationsUnavailablePage() => InitializeComponent();
    }
}
