/*
 * Builds the row template for a list of account splits, where each ViewCell shows a split amount,
 * an arrow icon and an account name in a three-column grid. The amount label has no direct Text
 * binding. Its text is set only by data triggers keyed on SplitType, so it shows a percentage, a
 * currency amount or remainder text, and stays empty for any other value. Styles and converters
 * come from GetResource, which checks the page's resources before the application's.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;

using FFImageLoading.Forms;

using Xamarin.Forms;

using Xamarin.Forms.Xaml;



namespace ValvaLor.Core.Views.ClickSwitch

{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public partial class ViewDetailsSummaryPage : MvvmCross.Forms.Views.MvxContentPage<ViewDetailsSummaryViewModel>

	{

		private DataTemplate CreateSplitAccountTemplate()

		{

			return new DataTemplate(() =>

			{

				var grid = new Grid();

				// The amount gets a fixed 80 units and the arrow 14 units, while the star column
				// gives the account name the remaining width.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });

				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(14) });

				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });



				var splitAmountLabel = new Label

				{

					Style = GetResource<Style>("SplitListStyle"),

					HorizontalTextAlignment = TextAlignment.Start,

					VerticalOptions = LayoutOptions.StartAndExpand,

					AutomationId = "SplitAmountLabel"

				};

				Grid.SetColumn(splitAmountLabel, 0);



				var percentageTrigger = new DataTrigger(typeof(Label))

				{

					Binding = new Binding("SplitType"),

					Value = "percentage"

				};

				// For example, a SplitAmount of 25 renders as "25%", and the N0 format shows no
				// decimal places.
				percentageTrigger.Setters.Add(new Setter

				{

					Property = Label.TextProperty,

					Value = new Binding("SplitAmount", stringFormat: "{0:N0}%")

				});

				splitAmountLabel.Triggers.Add(percentageTrigger);



				// SplitType is compared with "currency" as bound, with no converter applied first.
				var currencyTrigger = new DataTrigger(typeof(Label))

				{

					Binding = new Binding("SplitType"),

					Value = "currency"

				};

				currencyTrigger.Setters.Add(new Setter

				{

					Property = Label.TextProperty,

					Value = new Binding("SplitAmount", converter: GetResource<IValueConverter>("ToMoneyConverter"))

				});

				splitAmountLabel.Triggers.Add(currencyTrigger);



				// Before the comparison with "remainder", SplitType passes through
				// StringFormatConverter with the parameter "ToLower".
				var remainderTrigger = new DataTrigger(typeof(Label))

				{

					Binding = new Binding("SplitType", converter: GetResource<IValueConverter>("StringFormatConverter"), converterParameter: "ToLower"),

					Value = "remainder"

				};

				remainderTrigger.Setters.Add(new Setter

				{

					Property = Label.TextProperty,

					Value = new Binding(".", converter: GetResource<IValueConverter>("RemainderTextConverter"))

				});

				splitAmountLabel.Triggers.Add(remainderTrigger);

				grid.Children.Add(splitAmountLabel);



				var arrowIcon = new CachedImage

				{

					Source = "IconArrowRightBrand",

					VerticalOptions = LayoutOptions.StartAndExpand,

					HeightRequest = 13,

					WidthRequest = 14,

					Margin = new Thickness(0, 6, 0, 0),

					AutomationId = "ArrowRightIcon"

				};

				Grid.SetColumn(arrowIcon, 1);

				grid.Children.Add(arrowIcon);



				var accountNameLabel = new Label

				{

					Style = GetResource<Style>("SplitListStyle"),

					HorizontalTextAlignment = TextAlignment.End,

					VerticalOptions = LayoutOptions.StartAndExpand,

					Margin = new Thickness(0, -2, 0, 0),

					AutomationId = "AccountNameLabel"

				};

				Grid.SetColumn(accountNameLabel, 2);

				accountNameLabel.SetBinding(Label.TextProperty, "DisplayAccount");

				grid.Children.Add(accountNameLabel);



				return new ViewCell { View = grid };

			});

		}



		/// <summary>
		/// When the key is in neither dictionary, the application indexer throws. A value of
		/// another type fails the cast.
		/// </summary>
		private T GetResource<T>(string key)

		{

			if (Resources != null && Resources.TryGetValue(key, out var value))

				return (T)value;

			return (T)Application.Current.Resources[key];

		}

	}

}
