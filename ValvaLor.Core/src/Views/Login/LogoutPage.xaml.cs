/*
 * Logout screen bound to LogoutViewModel through MvvmCross, with its XAML compiled and loaded on
 * construction.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Login;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogoutPage : MvxContentPage<LogoutViewModel>, Interfaces.Extensions.IPageTransition
    {
        public LogoutPage() => InitializeComponent();

        /// <summary>
        /// Exposed through IPageTransition so this page is marked for a modal transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
