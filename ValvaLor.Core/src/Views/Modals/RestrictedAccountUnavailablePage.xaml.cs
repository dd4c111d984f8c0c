/*
 * Code-behind for a page bound to RestrictedAccountUnavailableViewModel that builds its XAML
 * content and reports a modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Interfaces.Extensions;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RestrictedAccountUnavailablePage : MvxContentPage<RestrictedAccountUnavailableViewModel>, IPageTransition
    {
        public RestrictedAccountUnavailablePage()
        {
            // Creates the controls declared in the page's XAML.
            InitializeComponent();
        }
        /// <summary>
        /// Fixed value: this page always reports Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
