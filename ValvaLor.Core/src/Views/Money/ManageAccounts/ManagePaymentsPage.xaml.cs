/*
 * Code-behind for a XAML page whose markup is compiled at build time and typed to
 * ManagePaymentsViewModel.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ManagePaymentsPage : MvxContentPage<ManagePaymentsViewModel>
	{
		public ManagePaymentsPage()
		{
			// Builds the controls declared in the XAML; they cannot be used before this call.
			InitializeComponent();
		}
	}
}
