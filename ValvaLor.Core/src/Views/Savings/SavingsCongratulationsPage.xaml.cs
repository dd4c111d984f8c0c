/*
 * Xamarin.Forms page whose MvvmCross view model is SavingsCongratulationsViewModel, with XAML
 * compiled at build time.
 */
using ValvaLor.Core.ViewModels.Savings;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Savings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SavingsCongratulationsPage : MvxContentPage<SavingsCongratulationsViewModel>
    {
        public SavingsCongratulationsPage()
        {
            // Builds the XAML-declared controls before any of them are used.
            InitializeComponent();
        }
	}
}
