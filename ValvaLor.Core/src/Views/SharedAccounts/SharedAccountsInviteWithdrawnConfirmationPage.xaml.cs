/*
 * Code-behind for a popup page bound to its confirmation view model, with the layout declared in
 * XAML.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
	public partial class SharedAccountsInviteWithdrawnConfirmationPage : PopupPage<ViewModels.SharedAccounts.SharedAccountsInviteWithdrawnConfirmationViewModel>
	{
		/// <summary>
		/// InitializeComponent builds the controls from the paired XAML markup.
		/// </summary>
		public SharedAccountsInviteWithdrawnConfirmationPage() => InitializeComponent();
	}
}
