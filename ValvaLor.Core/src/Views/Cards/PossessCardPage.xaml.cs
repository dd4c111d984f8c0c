/*
 * Page code-behind binding the XAML-defined view to PossessCardViewModel through MvvmCross.
 */
namespace ValvaLor.Core.Views.Cards
{
    using ValvaLor.Core.ViewModels.Cards;
    using MvvmCross.Forms.Views;

    public partial class PossessCardPage : MvxContentPage<PossessCardViewModel>
    {
        public PossessCardPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
