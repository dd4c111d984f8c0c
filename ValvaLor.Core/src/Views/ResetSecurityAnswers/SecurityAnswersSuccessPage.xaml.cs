/*
 * A Xamarin.Forms page bound by MvvmCross to SecurityAnswersSuccessViewModel, with its XAML layout
 * compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Views;

using ValvaLor.Core.ViewModels.ResetSecurityAnswers;

namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SecurityAnswersSuccessPage : MvxContentPage<SecurityAnswersSuccessViewModel>
    {
        public SecurityAnswersSuccessPage()
        {
            // Builds the controls declared in the XAML; named elements are null until this has
            // run.
            InitializeComponent();
        }
    }
}
