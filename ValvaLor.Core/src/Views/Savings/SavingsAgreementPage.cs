/*
 * Declares an MvvmCross Xamarin.Forms page typed to SavingsAgreementViewModel, whose only code
 * loads its XAML-declared layout.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.ViewModels.Savings;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Savings
{
    public partial class SavingsAgreementPage : MvxContentPage<SavingsAgreementViewModel>
    {
        public SavingsAgreementPage()
        {
            // Builds the controls declared in the page's XAML, so it must run before anything
            // touches them.
            InitializeComponent();
        }
    }
}
