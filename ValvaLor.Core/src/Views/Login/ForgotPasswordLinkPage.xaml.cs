/*
 * Declares the MvvmCross page bound to ForgotPasswordLinkViewModel, with its XAML compiled at
 * build time.
 */
using ValvaLor.Core.ViewModels.Login;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgotPasswordLinkPage : MvvmCross.Forms.Views.MvxContentPage<ForgotPasswordLinkViewModel>
    {
        public ForgotPasswordLinkPage()
        {
            // Builds the XAML-declared controls; they are unset before this call.
            InitializeComponent();
        }
    }
}
