/*
 * Xamarin.Forms page that MvvmCross binds to ActivateCardKickoffViewModel, and which reports a
 * modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Cards;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivateCardKickoffPage : MvxContentPage<ActivateCardKickoffViewModel>, IPageTransition
    {
        public ActivateCardKickoffPage()
        {
            // Builds the controls from the XAML, which is compiled at build time.
            InitializeComponent();
        }

        /// <summary>
        /// Always Modal for this page.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
