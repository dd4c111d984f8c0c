/*
 * Code-behind for a tour tab, its XAML compiled at build time and typed to ATMViewModel.
 */
using ValvaLor.Cobalt.Core.ViewModels.Tour;
using ValvaLor.Core.Controls;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Tour
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ATMTab : BaseMvxContentView<ATMViewModel>
	{
		public ATMTab()
		{
			InitializeComponent();
		}
	}
}
