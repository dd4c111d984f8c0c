/*
 * Code-behind for the page bound to ManagePaymentStatusViewModel; it loads its compiled XAML and
 * reports a slide-from-right transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using ValvaLor.Core.Interfaces.Extensions;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ManagePaymentStatusPage : MvxContentPage<ManagePaymentStatusViewModel>, IPageTransition
	{
		public ManagePaymentStatusPage()
		{
			// Builds the controls declared in the XAML, so named elements are null until it runs.
			InitializeComponent();
		}
		public TransitionType PageTransition => TransitionType.SlideFromRight;
	}
}
