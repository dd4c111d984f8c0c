/*
 * Code-behind for an MvvmCross page typed to CheckDepositConfirmViewModel, with its XAML compiled
 * at build time.
 */
using ValvaLor.Core.ViewModels.DepositCheck;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.DepositCheck
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckDepositConfirmPage : MvxContentPage<CheckDepositConfirmViewModel>
    {
        public CheckDepositConfirmPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
