/*
 * Code-behind for a page typed to SplitByPercentageExplanationViewModel that loads its XAML layout
 * and reports a modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using Xamarin.Forms;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class SplitByPercentageExplanationPage : MvxContentPage<SplitByPercentageExplanationViewModel>, IPageTransition
    {
        public SplitByPercentageExplanationPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
