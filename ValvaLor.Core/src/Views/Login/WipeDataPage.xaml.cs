/*
 * Code-behind for a compiled-XAML MvvmCross page bound to WipeDataViewModel, which reports a modal
 * transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Login;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WipeDataPage : MvxContentPage<WipeDataViewModel>, IPageTransition
    {
        public WipeDataPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expression-bodied and constant, so every read returns Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
