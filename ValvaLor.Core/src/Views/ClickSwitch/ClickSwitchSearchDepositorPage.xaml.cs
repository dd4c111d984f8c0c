/*
 * Code-behind for a MvvmCross Forms page bound to SearchDepositorViewModel, with its layout in the
 * paired XAML.
 */
using MvvmCross.Forms.Views;

using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchSearchDepositorPage : MvxContentPage<SearchDepositorViewModel>
    {
        public ClickSwitchSearchDepositorPage()
        {
            // Loads the controls declared in the XAML, so without this call the page shows
            // nothing.
            InitializeComponent();
        }
    }
}
