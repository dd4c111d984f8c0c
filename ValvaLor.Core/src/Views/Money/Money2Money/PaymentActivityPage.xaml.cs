/*
 * A Xamarin.Forms page, typed to PaymentActivityViewModel through MvvmCross, that only loads its
 * compiled XAML.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentActivityPage : MvxContentPage<PaymentActivityViewModel>
    {
        public PaymentActivityPage()
        {
            // Builds the controls declared in the XAML; they are not available before this call.
            InitializeComponent();
        }
    }
}
