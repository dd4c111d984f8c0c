/*
 * Builds an MvvmCross Forms content page typed to KickoffDepositViewModel, whose constructor just
 * loads the page's compiled XAML layout.
 */
namespace ValvaLor.Core.Views.ClickSwitch
{
	using Xamarin.CommunityToolkit.Behaviors;
	using Xamarin.CommunityToolkit.Extensions;
	using Xamarin.CommunityToolkit.UI.Views;

	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class KickoffDepositPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.ClickSwitch.KickoffDepositViewModel>
	{
		public KickoffDepositPage()
		{
			// Creates the XAML-declared controls, so named elements stay null until this call
			// returns.
			InitializeComponent();
		}
	}
}
