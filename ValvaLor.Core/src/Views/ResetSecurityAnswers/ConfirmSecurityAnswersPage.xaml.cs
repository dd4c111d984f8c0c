/*
 * Code-behind for a XAML-defined Xamarin.Forms page whose MvvmCross base class types it to
 * ConfirmSecurityAnswersViewModel.
 */
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;

namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmSecurityAnswersPage : MvxContentPage<ConfirmSecurityAnswersViewModel>
    {
        public ConfirmSecurityAnswersPage()
        {
            // Builds the controls declared in the page's XAML, which is compiled at build time.
            InitializeComponent();
        }
    }
}
