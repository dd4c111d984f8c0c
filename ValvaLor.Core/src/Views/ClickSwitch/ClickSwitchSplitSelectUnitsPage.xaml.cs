/*
 * Xamarin.Forms page tied by MvvmCross to SplitTypeSelectionViewModel, with its layout compiled
 * from XAML at build time.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClickSwitchSplitSelectUnitsPage : MvxContentPage<SplitTypeSelectionViewModel>
	{
		public ClickSwitchSplitSelectUnitsPage ()
		{
			// Builds the controls declared in the XAML; they don't exist until this runs.
			InitializeComponent ();
		}
	}
}
