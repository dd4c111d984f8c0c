/*
 * Code-behind for a popup page typed to PerksRejectedViewModel, with its XAML compiled at build
 * time.
 */
using ValvaLor.Core.ViewModels.Perks;
using MvvmCross.Forms.Views;

using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksRejectedPage : PopupPage<PerksRejectedViewModel>
	{
		public PerksRejectedPage ()
		{
			// Builds the XAML-declared content, so named elements are null until this call runs.
			InitializeComponent();
		}
	}
}
