/*
 * Builds the details carousel when the page is constructed. The carousel's items come from the
 * special-models data, and a page indicator is shown only when there is more than one item. The
 * indicator then follows the carousel's position.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Forms.Views;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using specialmodels = ValvaLor.Core.Extensions.SpecialModels;

namespace ValvaLor.Core.Views.Transactions
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AccountDetailsPage : MvxContentPage<AccountDetailsViewModel>, IPageTransition
	{
		public AccountDetailsPage()
		{
			// Must run before SetUpCarousel, which uses the detailsCarousel and pageIndicator
			// controls.
			InitializeComponent();

			SetUpCarousel();
		}
		private void SetUpCarousel()
		{
			detailsCarousel.BindingContext = ViewModel;
			detailsCarousel.ItemsSource = specialmodels.RetrieveOnboardingData();

			// Counts items through InternalItemsSource. For example, three items give a visible
			// indicator with Count 3, while zero or one item hides it.
			int itemNum = detailsCarousel.InternalItemsSource.Cast<object>().Count();

			if (itemNum > 1)
			{
				pageIndicator.IsVisible = true;
				pageIndicator.Count = itemNum;
			}
			else
			{
				pageIndicator.IsVisible = false;
			}
		}

		private void DetailsCarousel_PositionChanged(object sender, PositionChangedEventArgs e)
		{
			// Copies the new position so the indicator highlights the visible item.
			pageIndicator.Position = e.CurrentPosition;
		}
	}
}
