/*
 * Compiled-XAML Xamarin.Forms page that MvvmCross pairs with M2MDashboardViewModel and that only
 * loads its markup.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class M2MDashboardPage : MvxContentPage<M2MDashboardViewModel>
	{
		public M2MDashboardPage()
		{
			// Builds the XAML-declared controls, so named elements are null until this runs.
			InitializeComponent();
		}
	}
}
