/*
 * Constructor half of a partial MvvmCross Forms page typed to ClickSwitchAddNewDepositorViewModel;
 * it only builds the page's compiled XAML layout.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Bindings;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using Acr.UserDialogs;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClickSwitchAddNewDepositorPage : MvxContentPage<ClickSwitchAddNewDepositorViewModel>
    {
        public ClickSwitchAddNewDepositorPage()
        {
            // The XAML-generated method creates the page's controls, and its x:Name fields stay
            // null until this call runs.
            InitializeComponent();
        }
    }
}
