using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.ClickSwitch;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClickSwitchAddNewDepositorPage : MvvmCross.Forms.Views.MvxContentPage<AddDepositorViewModel>
    {
        /// <summary>
        /// Page carries no logic; binding and behaviour come from
        /// AddDepositorViewModel via MvxContentPage.
        /// </summary>
        public ClickSwitchAddNewDepositorPage()
        {
            // Must run first in the constructor so XAML-declared controls exist before anything
            // touches them.
            InitializeComponent();
        }
    }
}
