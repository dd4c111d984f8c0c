/*
 * Code-behind for a compiled XAML page that MvvmCross shows without keeping it in navigation
 * history.
 */
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
	[MvxContentPagePresentation(NoHistory = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplitByPercentagePage
	{
		public SplitByPercentagePage()
		{
			// Builds the controls declared in the page's XAML; they stay null until this runs.
			InitializeComponent();
		}
	}
}
