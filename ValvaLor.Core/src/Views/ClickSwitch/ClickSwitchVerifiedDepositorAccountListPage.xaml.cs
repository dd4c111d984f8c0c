/*
 * MvvmCross content page whose XAML layout is compiled ahead and shown for its typed view model,
 * adding no logic of its own.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClickSwitchVerifiedDepositorAccountListPage:MvxContentPage<ClickSwitchVerifiedDepositorAccountListViewModel>
	{
		public ClickSwitchVerifiedDepositorAccountListPage()
		{
		    // Builds the controls declared in the paired XAML, so it must run before anything
		    // touches them.
		    InitializeComponent ();
		}
	}
}
