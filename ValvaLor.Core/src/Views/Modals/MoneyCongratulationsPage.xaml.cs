/*
 * Xamarin.Forms page tied by MvvmCross to MoneyCongratulationsViewModel, declaring a modal
 * transition through IPageTransition.
 */
namespace ValvaLor.Core.Views.Modals
{
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using ValvaLor.Core.ViewModels.Modals;
    using MvvmCross.Forms.Views;
    using Xamarin.Forms.Xaml;

    public partial class MoneyCongratulationsPage : MvxContentPage<MoneyCongratulationsViewModel>,IPageTransition
    {
        public MoneyCongratulationsPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value, so every instance reports a modal transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
