/*
 * MvvmCross content page typed to its view model, with XAML compiled at build time.
 */
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmYourPaymentMethodSuccessPage : MvxContentPage<ConfirmYourPaymentMethodSuccessViewModel>
    {
        public ConfirmYourPaymentMethodSuccessPage()
        {
            // Builds the XAML controls; named elements stay null before this call.
            InitializeComponent();
        }
    }
}
