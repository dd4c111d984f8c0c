/*
 * Xamarin.Forms page whose view model is typed as SecurityQuestionsViewModel through MvvmCross's
 * generic content page.
 */
using ValvaLor.Core.Controls.Signup;
using ValvaLor.Core.ViewModels.Signup;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Signup
{
    public partial class SecurityQuestionsPage : MvxContentPage<SecurityQuestionsViewModel>
    {
        public SecurityQuestionsPage()
        {
            // Builds the XAML-declared controls, which must exist before any are accessed.
            InitializeComponent();
        }
    }
}
