/*
 * Code-behind for a MvvmCross Forms page bound to EnableCardConfirmationViewModel that reports a
 * modal transition through IPageTransition.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Cards;
namespace ValvaLor.Core.Views.Cards
{
    public partial class EnableCardConfirmationPage : MvxContentPage<EnableCardConfirmationViewModel>, ValvaLor.Core.Interfaces.Extensions.IPageTransition
    {
        public EnableCardConfirmationPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter returns Modal on every read, so this page's transition never varies.
        /// </summary>
        public ValvaLor.Core.Helpers.TransitionType PageTransition => ValvaLor.Core.Helpers.TransitionType.Modal;
    }
}
