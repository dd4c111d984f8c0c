/*
 * Builds the row template for a location list: each row is a ViewCell holding a narrow colored
 * stripe that reflects the bound Selected value, beside a details grid showing the name, distance
 * and two address lines. Every binding resolves against the item given to the cell.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.ViewModels.Repower;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Repower
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CashDepositSearchTabPage : ValvaLor.Core.Controls.TabbedContentView<CashDepositSearchTabViewModel>
	{
		private DataTemplate LoadDataTemplate()
		{
			// The factory runs for each cell created, so every row gets its own controls, and the
			// resource lookups below happen then; a missing key throws at that moment.
			return new DataTemplate(() =>
			{
				// A fixed 8-unit column for the stripe, and a star column that takes the remaining
				// width for the details.
				var layout = new Grid
				{
					ColumnSpacing = 0,
					ColumnDefinitions = {
						new ColumnDefinition {Width = new GridLength(8)},
						new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)}
					}
				};

				// Two triggers watch Selected: the stripe turns Magenta when it matches "True" and
				// White when it matches "False", and any other value leaves the default
				// background.
				var boxView = new BoxView { WidthRequest = 8, VerticalOptions = LayoutOptions.Fill,
					Triggers = { new DataTrigger (typeof (BoxView)) {
							Binding = new Binding ("Selected"),
							Value = "True",
							Setters = {
								new Setter {
									Property = VisualElement.BackgroundColorProperty,
									Value = (Color)Application.Current.Resources ["Magenta"]
								}
							}
						}, new DataTrigger (typeof(BoxView)) { 
							Binding = new Binding ("Selected"), 
							Value = "False",
							Setters = {
								new Setter {
									Property = VisualElement.BackgroundColorProperty,
									Value = (Color)Application.Current.Resources ["White"]
								}
							} }
					}
				};
				layout.Children.Add(boxView);

				// Three auto-height rows: name and distance share row 0, and the two address lines
				// fill rows 1 and 2 across both columns.
				var description = new Grid
				{
					Margin = new Thickness(16, 24, 24, 16),
					AutomationId = "StackLocationDescription",
					RowDefinitions =
					{
						new RowDefinition { Height = new GridLength(0, GridUnitType.Auto) },
						new RowDefinition { Height = new GridLength(0, GridUnitType.Auto) },
						new RowDefinition { Height = new GridLength(0, GridUnitType.Auto) },
					},
					ColumnDefinitions =
					{
						new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) }
					}
				};
				Grid.SetColumn(description, 1);
                
				var nameLabel = new Label { Style = (Style)Application.Current.Resources["Heading2bDarkLabelStyle"], HorizontalOptions = LayoutOptions.Start };
				Grid.SetColumn(nameLabel, 0);
				nameLabel.SetBinding(Label.TextProperty, "Name");
                nameLabel.AutomationId = "NameLabel";
                description.Children.Add(nameLabel);

				var distanceLabel = new Label { FontFamily = (string)Application.Current.Resources["SecondaryFont"], FontSize = 14, TextColor = Color.Black, 
					HorizontalOptions = LayoutOptions.End, LineBreakMode = LineBreakMode.NoWrap };
				Grid.SetColumn(distanceLabel, 1);
				// N1 gives one decimal place with group separators, so 1234.56 shows as "1,234.6
				// mi" under an English culture.
				distanceLabel.SetBinding(Label.TextProperty, new Binding("Distance", stringFormat: "{0:N1} mi"));
                distanceLabel.AutomationId = "DistanceLabel";
				description.Children.Add(distanceLabel);

				var addressLabel1 = new Label { Style = (Style)Application.Current.Resources["StatusLabelStyle"] };
				Grid.SetRow(addressLabel1, 1);
				// Spanning both columns lets long address text use the width the distance column
				// takes in row 0.
				Grid.SetColumnSpan(addressLabel1, 2);
				addressLabel1.SetBinding(Label.TextProperty, "AddressLine1");
                addressLabel1.AutomationId = "AddressLabel";
				description.Children.Add(addressLabel1);

				var addressLabel2 = new Label { FontFamily = (string)Application.Current.Resources["SecondaryFont"], FontSize = 14, TextColor = (Color)Application.Current.Resources["Grey"] };
				Grid.SetRow(addressLabel2, 2);
				Grid.SetColumnSpan(addressLabel2, 2);
				addressLabel2.SetBinding(Label.TextProperty, "Address2");
                addressLabel2.AutomationId = "AddressSecondLineLabel";
                description.Children.Add(addressLabel2);

				layout.Children.Add(description);

				return new ViewCell { View = layout };
			});
		}
    }
}
