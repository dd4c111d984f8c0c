/*
 * Code-behind for an MvvmCross Forms page typed to LoginAnswerViewModel; its layout comes from the
 * linked XAML file.
 */
using ValvaLor.Core.ViewModels.Login;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlFilePath("Views/Login/LoginAnswerPage.xaml")]
    public partial class LoginAnswerPage : MvxContentPage<LoginAnswerViewModel>
    {
        public LoginAnswerPage()
        {
            // Builds the controls declared in XAML, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
