/*
 * MvvmCross content page for the card-disable confirmation, typed to its view model and marked for
 * modal presentation.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    public partial class DisableCardConfirmationPage : MvxContentPage<DisableCardConfirmationViewModel>, IPageTransition
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the page's XAML.
        /// </summary>
        public DisableCardConfirmationPage() => InitializeComponent();

        /// <summary>
        /// Reports a modal transition through IPageTransition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
