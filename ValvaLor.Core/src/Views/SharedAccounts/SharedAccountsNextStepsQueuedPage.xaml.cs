/*
 * Code-behind for a Xamarin.Forms page whose view model, SharedAccountsNextStepsQueuedViewModel,
 * MvvmCross binds; its XAML is compiled at build time.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Login;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SharedAccountsNextStepsQueuedPage : MvxContentPage<ViewModels.SharedAccounts.SharedAccountsNextStepsQueuedViewModel>
	{
		public SharedAccountsNextStepsQueuedPage ()
		{
			// Builds the XAML-declared controls; named elements are unavailable until this runs.
			InitializeComponent ();
		}
	}
}
