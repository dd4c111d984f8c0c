/*
 * Builds, in code, the cell that shows one location in the ATM search list. It has a narrow bar on
 * the left whose colour follows the item's Selected value, next to a grid holding the name, the
 * distance and two address lines. Every binding resolves against the cell's binding context, so
 * each row's item must expose Selected, Name, Distance, AddressLine1 and Address2. Styles, fonts
 * and colours come from the page's resources through FindResource.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Repower;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Repower
{
    public partial class ATMSearchTabPage : TabbedContentView<ATMSearchTabViewModel>
    {
        /// <summary>
        /// Each call returns a new ViewCell with no item attached, and the list supplies each row's
        /// binding context later. The declared return type is object, so callers get the cell
        /// untyped.
        /// </summary>
        private object CreateLocationCell()
        {
            var cell = new ViewCell();

            var layout = new Grid
            {
                ColumnSpacing = 0
            };
            // The first column is fixed at 8 units to match the bar's WidthRequest, and the second
            // column takes all the remaining width.
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var selectionBar = new BoxView
            {
                WidthRequest = 8,
                VerticalOptions = LayoutOptions.Fill
            };

            // There is one trigger per state, so the bar turns magenta when Selected matches True
            // and white when it matches False. If neither value matches, neither setter applies.
            var selectedTrigger = new DataTrigger(typeof(BoxView))
            {
                Binding = new Binding("Selected"),
                Value = "True"
            };
            selectedTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = FindResource("Magenta")
            });
            selectionBar.Triggers.Add(selectedTrigger);

            var unselectedTrigger = new DataTrigger(typeof(BoxView))
            {
                Binding = new Binding("Selected"),
                Value = "False"
            };
            unselectedTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = FindResource("White")
            });
            selectionBar.Triggers.Add(unselectedTrigger);

            layout.Children.Add(selectionBar);

            // This grid sits in column 1, beside the bar. Its three auto-height rows stack the
            // name, the first address line and the second address line. Its auto-width second
            // column keeps the distance at its natural width.
            var description = new Grid
            {
                Margin = new Thickness(16, 24, 24, 16),
                AutomationId = "StackLocationDescription"
            };
            Grid.SetColumn(description, 1);
            description.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            description.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            description.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            description.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            description.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // These casts require the resources to hold a Style, a string and a Color. A resource
            // of any other type makes the cast throw InvalidCastException.
            var nameLabel = new Label
            {
                Style = (Style)FindResource("Heading2bDarkLabelStyle"),
                HorizontalOptions = LayoutOptions.Start,
                AutomationId = "NameLabel"
            };
            Grid.SetColumn(nameLabel, 0);
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            description.Children.Add(nameLabel);

            var distanceLabel = new Label
            {
                FontFamily = (string)FindResource("SecondaryFont"),
                FontSize = 14,
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.End,
                LineBreakMode = LineBreakMode.NoWrap,
                AutomationId = "DistanceLabel"
            };
            Grid.SetColumn(distanceLabel, 1);
            // N1 gives one decimal place and uses the current culture's group separator. In an
            // English culture, 2.345 shows as "2.3 mi" and 1234.56 as "1,234.6 mi".
            distanceLabel.SetBinding(Label.TextProperty, new Binding("Distance", stringFormat: "{0:N1} mi"));
            description.Children.Add(distanceLabel);

            var addressLabel = new Label
            {
                Style = (Style)FindResource("StatusLabelStyle"),
                AutomationId = "AddressLabel"
            };
            addressLabel.SetBinding(Label.TextProperty, new Binding("AddressLine1"));
            Grid.SetRow(addressLabel, 1);
            // Spanning both columns lets the address run under the distance as well as under the
            // name.
            Grid.SetColumnSpan(addressLabel, 2);
            description.Children.Add(addressLabel);

            var addressSecondLineLabel = new Label
            {
                FontFamily = (string)FindResource("SecondaryFont"),
                FontSize = 14,
                TextColor = (Color)FindResource("Grey"),
                AutomationId = "AddressSecondLineLabel"
            };
            Grid.SetRow(addressSecondLineLabel, 2);
            Grid.SetColumnSpan(addressSecondLineLabel, 2);
            addressSecondLineLabel.SetBinding(Label.TextProperty, new Binding("Address2", BindingMode.OneWay));
            description.Children.Add(addressSecondLineLabel);

            layout.Children.Add(description);

            cell.View = layout;
            return cell;
        }
    }
}
