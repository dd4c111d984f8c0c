/*
 * Xamarin.Forms page code-behind, bound by MvvmCross to EligibleNumbersInfoViewModel, with its
 * layout defined in XAML.
 */
namespace ValvaLor.Cobalt.Core.Views.Settings
{
	using ValvaLor.Core.Controls;
	using MvvmCross.Forms.Views;
	using Xamarin.Forms.Xaml;

	public partial class EligibleNumbersInfoPage : MvxContentPage<ViewModels.Settings.EligibleNumbersInfoViewModel>
	{
		public EligibleNumbersInfoPage()
		{
			// Loads the XAML layout, so named controls stay null until this runs.
			this.InitializeComponent();
		}
	}
}
