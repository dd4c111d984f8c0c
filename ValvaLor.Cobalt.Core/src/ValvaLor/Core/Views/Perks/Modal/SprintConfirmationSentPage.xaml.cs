/*
 * Xamarin.Forms page bound to SprintConfirmationSentViewModel through MvvmCross; it builds its
 * layout from XAML and reports a fixed left-slide transition through IPageTransition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Perks.Modal;

namespace ValvaLor.Core.Views.Perks.Modal
{
    public partial class SprintConfirmationSentPage : MvxContentPage<SprintConfirmationSentViewModel>, IPageTransition
    {
        public SprintConfirmationSentPage ()
        { 
            InitializeComponent();
        }
        /// <summary>
        /// Constant, so this page always slides left.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SlideLeft;
    }  
}
