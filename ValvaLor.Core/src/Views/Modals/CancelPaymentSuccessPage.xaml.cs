/*
 * Xamarin.Forms page bound through MvvmCross to CancelPaymentSuccessViewModel that reports, via
 * IPageTransition, that it is presented modally.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CancelPaymentSuccessPage : MvxContentPage<CancelPaymentSuccessViewModel>, IPageTransition
    {
        public CancelPaymentSuccessPage()
        {
            // Builds the controls declared in the page's XAML, compiled at build time.
            InitializeComponent();
        }

        /// <summary>
        /// Constant, so every navigation to this page uses the modal transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
