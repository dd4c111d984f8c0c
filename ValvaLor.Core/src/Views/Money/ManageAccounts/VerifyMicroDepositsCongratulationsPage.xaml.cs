/*
 * An MvvmCross Forms page tied to VerifyMicroDepositCongratulationsViewModel that loads its XAML
 * layout and reports a modal transition through IPageTransition.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.Interfaces.Extensions;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    public partial class VerifyMicroDepositCongratulationsPage : MvxContentPage<VerifyMicroDepositCongratulationsViewModel>, IPageTransition
    {
        public VerifyMicroDepositCongratulationsPage()
        {
            // InitializeComponent builds the controls declared in the paired XAML file.
            InitializeComponent();
        }

        /// <summary>
        /// The getter returns a constant, so every instance reports the Modal transition type.
        /// </summary>
        public TransitionType PageTransition { get { return TransitionType.Modal; } }
    }
}
