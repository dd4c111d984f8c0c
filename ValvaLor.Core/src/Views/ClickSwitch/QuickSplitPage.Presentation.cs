/*
 * Code-behind for an MvvmCross content page bound to QuickSplitViewModel, presented without a
 * wrapping navigation page, with its XAML compiled at build time.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
	[MvxContentPagePresentation(WrapInNavigationPage = false)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class QuickSplitPage : MvxContentPage<QuickSplitViewModel>
	{
		public QuickSplitPage ()
		{
			// Builds the page's elements from the compiled XAML, so named elements are only usable
			// after this call.
			InitializeComponent ();
		}
	}
}
