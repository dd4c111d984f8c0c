/*
 * Hosts ResendCardConfirmationViewModel in an MvvmCross Forms content page whose layout comes from
 * XAML.
 */
using MvvmCross.Forms.Views;

using ValvaLor.Core.ViewModels.Cards;

namespace ValvaLor.Core.Views.Cards
{
    public partial class ResendCardConfirmationPage : MvxContentPage<ResendCardConfirmationViewModel>
    {
        public ResendCardConfirmationPage()
        {
            // Builds the controls declared in the paired XAML file for this page.
            InitializeComponent();
        }
    }
}
