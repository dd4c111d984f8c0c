/*
 * Builds list rows for verified depositors: each row is a button showing the bound item's Name,
 * and tapping it sends that item to the page view model's details command. Styles come from page
 * resources first, then application resources.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.ClickSwitch
{
	public partial class SearchDepositorPage : MvxContentPage<SearchDepositorViewModel>
	{
		private DataTemplate CreateVerifiedDepositorItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var nameLabel = new Label
				{
					Style = FindStyle("VerifiedDepositorNameLabelStyle"),
					AutomationId = "VerifiedDepositorNameLabel"
				};
				nameLabel.SetBinding(Label.TextProperty, nameof(TargetItem.Name));

				var content = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Spacing = 7d,
					Children = { nameLabel }
				};

				var button = new ContentButton
				{
					Padding = new Thickness(0d, 8d, 0d, 8d),
					Margin = new Thickness(0d),
					Content = content
				};
				// The binding source is the page, not the row's item, so the path reaches the
				// page's ViewModel.
				button.SetBinding(ContentButton.CommandProperty, new Binding("ViewModel.VerifiedDepositorDetailsCommand", source: this));
				// "." passes the whole row item as the command parameter.
				button.SetBinding(ContentButton.CommandParameterProperty, new Binding("."));

				return new ViewCell { View = button };
			});
		}

		private Style FindStyle(string key)
		{
			// A page key shadows the application's, and a non-Style value here yields null without
			// falling through.
			if (Resources != null && Resources.TryGetValue(key, out var value))
			{
				return value as Style;
			}

			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
			{
				return appValue as Style;
			}

			return null;
		}
	}
}
