/*
 * A Xamarin.Forms page built from XAML, typed by MvvmCross to ReplaceCardConfirmationViewModel.
 */
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
	public partial class ReplaceCardConfirmationPage : MvxContentPage<ReplaceCardConfirmationViewModel>
    {
		/// <summary>
		/// InitializeComponent loads the companion XAML; without it the page has no controls.
		/// </summary>
		public ReplaceCardConfirmationPage() => InitializeComponent();
    }
}
