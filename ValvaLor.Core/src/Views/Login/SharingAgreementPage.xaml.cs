/*
 * Xamarin.Forms page that MvvmCross binds to the sharing agreement view model; it builds its
 * compiled XAML layout and reports a modal transition type.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Views;
using BM = ValvaLor.Core.ViewModels.Login;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharingAgreementPage : MvxContentPage<BM.SharingAgreementViewModel>, IPageTransition
    {
        public SharingAgreementPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expression-bodied, so every read returns Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
