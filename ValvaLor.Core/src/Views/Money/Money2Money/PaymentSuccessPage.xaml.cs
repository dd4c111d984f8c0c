/*
 * Compiled XAML page whose MvvmCross base class binds it to PaymentSuccessViewModel; the
 * code-behind only loads the markup.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Plugin.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentSuccessPage : MvxContentPage<PaymentSuccessViewModel>
    {
        public PaymentSuccessPage()
        {
            // Creates the controls declared in the page's XAML, which is compiled at build time.
            InitializeComponent();
        }

    }
}
