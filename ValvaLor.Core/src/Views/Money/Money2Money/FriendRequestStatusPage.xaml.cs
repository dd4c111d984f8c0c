/*
 * Code-behind for an MvvmCross Forms page typed to FriendRequestStatusViewModel; it only loads its
 * XAML.
 */
using Xamarin.Forms;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Effects;
using ValvaLor.Core.ViewModels.Money.Money2Money;

namespace ValvaLor.Core.Views.Money.Money2Money
{
	public partial class FriendRequestStatusPage : MvxContentPage<FriendRequestStatusViewModel>
	{
		public FriendRequestStatusPage()
		{
			// Creates the controls declared in the page's XAML.
			InitializeComponent();
		}
  	}
}
