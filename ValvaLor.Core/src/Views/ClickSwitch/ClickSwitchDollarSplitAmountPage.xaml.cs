/*
 * Defines a Xamarin.Forms page whose XAML layout is tied to ClickSwitchDollarSplitAmountViewModel
 * through the generic MvvmCross base class.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.Views;
using ValvaLor.Core.ViewModels.ClickSwitch;


namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchDollarSplitAmountPage : MvxContentPage<ClickSwitchDollarSplitAmountViewModel>
    {
        public ClickSwitchDollarSplitAmountPage()
        {
            // Loads the XAML-declared layout; named controls stay null until this call runs.
            InitializeComponent();
        }
    }
}
