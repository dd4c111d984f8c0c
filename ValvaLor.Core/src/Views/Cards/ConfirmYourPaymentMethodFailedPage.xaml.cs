/*
 * Code-behind for a compiled-XAML MvvmCross page whose view model is
 * ConfirmYourPaymentMethodFailedViewModel; it adds no logic of its own.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmYourPaymentMethodFailedPage : MvxContentPage<ConfirmYourPaymentMethodFailedViewModel>
    {
        public ConfirmYourPaymentMethodFailedPage()
        {
            // This builds the elements declared in the page's XAML, so named elements stay null
            // until it runs.
            InitializeComponent();
        }
    }
}
