/*
 * A Xamarin.Forms page typed through MvvmCross to SendMoneyViewModel, with its layout built from
 * XAML.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ValvaLor.Core.Views.Money.Money2Money {
    public partial class SendMoneyPage : MvvmCross.Forms.Views.MvxContentPage<SendMoneyViewModel> {
        public SendMoneyPage() {
            // Builds the XAML controls; code using them must run after this call.
            InitializeComponent ();
        }
    }
}
