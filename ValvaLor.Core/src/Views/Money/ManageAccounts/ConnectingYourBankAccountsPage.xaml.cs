/*
 * Code-behind for an MvvmCross Forms page bound to ConnectingYourBankAccountsViewModel, which
 * loads its XAML layout and declares a modal page transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    public partial class ConnectingYourBankAccountsPage : MvxContentPage<ConnectingYourBankAccountsViewModel>, IPageTransition
    {
        public ConnectingYourBankAccountsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value is fixed, so every instance reports Modal to any code reading IPageTransition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
