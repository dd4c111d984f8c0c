/*
 * Code-behind for a compiled XAML page that MvvmCross binds to
 * SettingsConfirmationMethodViewModel, adding nothing beyond loading its markup.
 */
using ValvaLor.Core.ViewModels.Settings;

using MvvmCross.Forms.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsConfirmationMethodPage : MvxContentPage<SettingsConfirmationMethodViewModel>
	{
		public SettingsConfirmationMethodPage()
		{
			// Builds the controls declared in the XAML; it must run before anything touches them.
			InitializeComponent();
		}
	}
}
