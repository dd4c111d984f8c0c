/*
 * MvvmCross Forms page typed to ConfirmSavingsAccountCloseViewModel, adding no logic of its own.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Savings;

namespace ValvaLor.Core.Views.Savings
{
    public partial class ConfirmSavingsAccountClosePage : MvxContentPage<ConfirmSavingsAccountCloseViewModel>
    {
        /// <summary>
        /// Builds the controls declared in this page's XAML markup.
        /// </summary>
        public ConfirmSavingsAccountClosePage() => InitializeComponent();
    }
}
