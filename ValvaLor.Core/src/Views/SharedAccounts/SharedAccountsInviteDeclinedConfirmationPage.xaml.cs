/*
 * A popup page typed to the declined-invite confirmation view model, whose layout comes from XAML
 * compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Views.SharedAccounts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SharedAccountsInviteDeclinedConfirmationPage : PopupPage<SharedAccountsInviteDeclinedConfirmationViewModel>
	{
		public SharedAccountsInviteDeclinedConfirmationPage()
		{
			// Builds the controls declared in the XAML, so they exist only after this call.
			InitializeComponent();
		}
	}
}
