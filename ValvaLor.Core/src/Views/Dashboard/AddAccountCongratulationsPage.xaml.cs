/*
 * Code-behind for an MvvmCross Forms page whose view model type is
 * AddAccountCongratulationsViewModel.
 */
namespace ValvaLor.Core.Views.Dashboard
{
    public partial class AddAccountCongratulationsPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.Dashboard.AddAccountCongratulationsViewModel>
    {
        public AddAccountCongratulationsPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
