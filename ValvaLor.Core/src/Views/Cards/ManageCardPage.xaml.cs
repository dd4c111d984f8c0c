/*
 * Code-behind for an MvvmCross page typed to ManageCardViewModel, with its layout defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    public partial class ManageCardPage : MvvmCross.Forms.Views.MvxContentPage<ViewModels.Cards.ManageCardViewModel>
    {
        public ManageCardPage()
        {
            // Builds the XAML-declared controls, so nothing should use them before this call.
            InitializeComponent();
        }
    }
}
