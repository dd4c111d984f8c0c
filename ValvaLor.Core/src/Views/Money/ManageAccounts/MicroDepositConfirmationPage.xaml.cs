/*
 * Code-behind for an MvvmCross page bound to the micro-deposit confirmation view model; it loads
 * its XAML layout and reports a modal transition type.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Views;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MicroDepositConfirmationPage : MvxContentPage<MicroDepositConfirmationViewModel>, IPageTransition
    {
        public MicroDepositConfirmationPage()
        {
            // Builds the controls declared in the page's compiled XAML.
            InitializeComponent();
        }

        public TransitionType PageTransition
        {
            // A fixed value, so this page always reports Modal.
            get { return TransitionType.Modal; }
        }
    }
}
