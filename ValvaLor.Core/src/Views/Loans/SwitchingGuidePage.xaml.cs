/*
 * Sets up a compiled-XAML page for SwitchingGuideViewModel that opens modally and routes its web
 * view's load-finished event and two named actions to view-model handlers.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Loans;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Loans
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SwitchingGuidePage : MvxContentPage<SwitchingGuideViewModel>, IPageTransition
	{
		public SwitchingGuidePage()
		{
			InitializeComponent();

			// Must follow InitializeComponent, because SwitchingGuideWebView is assigned only when
			// the XAML loads.
			RegisterWebViewCallbacks();
		}

		public TransitionType PageTransition => TransitionType.Modal;

		private void RegisterWebViewCallbacks()
		{
			SwitchingGuideWebView.FinishedLoading += ViewModel.WebContentFinishedLoading;
			SwitchingGuideWebView.RegisterAction("handleSetPin", ViewModel.OnSetPin);
			SwitchingGuideWebView.RegisterAction("handleExternalSite", ViewModel.OnExternalSite);
		}
	}
}
