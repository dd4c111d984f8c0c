/*
 * Code-behind for a Xamarin.Forms page, typed by MvvmCross to ResetSecurityNextStepsViewModel,
 * with its layout loaded from the named XAML file.
 */
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;

using ValvaLor.Core.ViewModels.ResetSecurityAnswers;

namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
    [XamlFilePath("Views/ResetSecurityAnswers/ResetSecurityNextStepsPage.xaml")]
    public partial class ResetSecurityNextStepsPage : MvxContentPage<ResetSecurityNextStepsViewModel>
    {
        public ResetSecurityNextStepsPage()
        {
            // Builds the controls declared in the XAML; without it the page shows nothing.
            InitializeComponent();
        }
    }
}
