/*
 * Compiled XAML page bound to DisableCardCongratsViewModel through MvvmCross, reporting a modal
 * transition through IPageTransition.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Cards;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisableCardCongratsPage : MvxContentPage<DisableCardCongratsViewModel>, IPageTransition
    {
        public DisableCardCongratsPage()
        {
            // Builds the controls declared in the page's XAML, so it must run before any of them
            // are used.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
