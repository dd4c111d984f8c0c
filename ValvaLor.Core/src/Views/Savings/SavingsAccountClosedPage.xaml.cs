/*
 * Code-behind for an MvvmCross Xamarin.Forms page typed to SavingsAccountClosedViewModel, with its
 * layout compiled from XAML.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Savings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Savings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SavingsAccountClosedPage : MvxContentPage<SavingsAccountClosedViewModel>
    {
        public SavingsAccountClosedPage()
        {
            // Builds the XAML-declared controls; none exist before this call.
            InitializeComponent();
        }
    }
}
