/*
 * Xamarin.Forms page, bound through MvvmCross to its typed view model, whose XAML is compiled at
 * build time and loaded when constructed.
 */
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorPersonalInformationIncorrectPage : MvxContentPage<ErrorPersonalInformationIncorrectViewModel>
    {
        public ErrorPersonalInformationIncorrectPage()
        {
            // Builds the controls declared in the XAML; without this call the page shows none of
            // them.
            InitializeComponent();
        }
    }
}
