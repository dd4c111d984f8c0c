/*
 * Code-behind for a compiled XAML settings page whose MvvmCross base is typed to
 * TrueNameSettingsViewModel.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TrueNameSettingsPage : MvvmCross.Forms.Views.MvxContentPage<ViewModels.Settings.TrueNameSettingsViewModel>
	{
		public TrueNameSettingsPage()
		{
			// Builds the XAML-declared controls; they are unavailable until this runs.
			InitializeComponent();
		}
    }
}
