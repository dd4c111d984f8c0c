/*
 * Code-behind for a MvvmCross Forms page typed to its view model; it only loads its XAML layout.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.SharedAccounts;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
public partial class SharedAccountsInviteIneligiblePage : MvxContentPage<SharedAccountsInviteIneligibleViewModel>
{
	public SharedAccountsInviteIneligiblePage ()
	{
		// Builds the controls declared in the paired XAML; without it the page has no content.
		InitializeComponent();
	}
}
}
