/*
 * Code-behind page bound to AccountUpdateCongratulationsViewModel that builds its XAML layout and
 * reports a modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Modals
{
    public partial class AccountUpdateCongratulationsPage : MvxContentPage<AccountUpdateCongratulationsViewModel>, IPageTransition
    {
        public AccountUpdateCongratulationsPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
