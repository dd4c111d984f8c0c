/*
 * Code-behind for a Xamarin.Forms page tied by MvvmCross to OnlineOnlyDepositorViewModel, whose
 * XAML is compiled ahead of time.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnlineOnlyDepositorPage : MvxContentPage<OnlineOnlyDepositorViewModel>
    {
        public OnlineOnlyDepositorPage()
        {
            // Builds the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
