/*
 * A MvvmCross page bound to UseTemporaryCardViewModel that reports, through IPageTransition, that
 * it should be shown modally.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    public partial class UseTemporaryCardPage : MvxContentPage<UseTemporaryCardViewModel>, IPageTransition
    {
        public UseTemporaryCardPage ()
        {
            InitializeComponent ();
        }
        /// <summary>
        /// Always Modal, whatever the navigation source.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
