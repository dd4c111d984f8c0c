/*
 * Code-behind for a Xamarin.Forms page bound to CardActivatedViewModel through MvvmCross; it loads
 * the compiled XAML layout and reports TransitionType.Modal through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardActivatedPage : MvxContentPage<CardActivatedViewModel>, IPageTransition
    {
        public CardActivatedPage ()
        {
            // Builds the XAML-defined controls, so it must run before any named element is used.
            InitializeComponent ();
        }

        /// <summary>
        /// Constant value that does not depend on view-model state.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
