/*
 * Code-behind for a compiled XAML page that builds its layout on construction and reports a fixed
 * modal transition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgotPasswordPage : IPageTransition
    {
        public ForgotPasswordPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Expression-bodied property that returns Modal on every read.
        /// </summary>
        public Helpers.TransitionType PageTransition => Helpers.TransitionType.Modal;
    }
}
