/*
 * Code-behind for a compiled XAML page typed to MoveMoneyBillPayCongratulationsViewModel through
 * the MvvmCross generic page base.
 */
using ValvaLor.Core.ViewModels.Money.MoveMoney;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.MoveMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveMoneyBillPayCongratulationsPage : MvxContentPage<MoveMoneyBillPayCongratulationsViewModel>
    {
        public MoveMoneyBillPayCongratulationsPage()
        {
            // Builds the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
