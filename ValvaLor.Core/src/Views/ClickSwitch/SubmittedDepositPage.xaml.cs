/*
 * Code-behind for a MvvmCross Forms page typed to SubmittedDepositViewModel, whose layout is
 * compiled from XAML at build time.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    using ViewModels.ClickSwitch;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubmittedDepositPage : MvxContentPage<SubmittedDepositViewModel>
    {
        public SubmittedDepositPage()
        {
            // Builds the controls declared in the XAML; they cannot be used before this call.
            InitializeComponent();
        }
    }
}
