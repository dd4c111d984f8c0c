/*
 * MvvmCross Forms page whose view model type is VerifySecurityQuestionViewModel, with its layout
 * defined in XAML.
 */
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Settings
{
    public partial class VerifySecurityQuestionPage : MvxContentPage<VerifySecurityQuestionViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the page's controls from the paired XAML file.
        /// </summary>
        public VerifySecurityQuestionPage() => InitializeComponent();
    }
}
