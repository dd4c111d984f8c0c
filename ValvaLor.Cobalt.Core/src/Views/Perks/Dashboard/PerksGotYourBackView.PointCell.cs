/*
 * Builds the template cell for a list of numbered points. Each cell shows a round black badge with
 * the item's Number in a narrow left column and the item's Description, rendered through a
 * converter, in the column to its right. Both bindings resolve against whatever item the list
 * gives the cell as its binding context. Brushes, fonts, styles and the converter come from
 * FindPointResource, which checks the view's own resources before the application's.
 */
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    public partial class PerksGotYourBackView : BaseMvxContentView<PerksGotYourBackViewModel> {

        /// <summary>
        /// Returns a new cell on each call, so no controls are shared between rows.
        /// </summary>
        private ViewCell CreatePointCell()
        {
            var cell = new ViewCell();

            var cellGrid = new Grid
            {
                ColumnSpacing = 0d
            };
            // The fixed 22-unit column fits the 20-unit badge with one unit to spare on each side.
            // The star column gives the description all remaining width.
            cellGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(22d) });
            cellGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var badgeGrid = new Grid
            {
                RowSpacing = 0d,
                ColumnSpacing = 0d,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0d, 3d, 0d, 0d)
            };

            var badge = new Ellipse
            {
                WidthRequest = 20d,
                HeightRequest = 20d,
                Aspect = Stretch.Fill,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                StrokeThickness = 0d,
                Fill = (Brush)FindPointResource("BlackSolidColorBrush"),
                Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(0d, 6d, 0d, 0d) : new Thickness(0d)
            };
            badgeGrid.Children.Add(badge);

            var numberLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 16d,
                LineHeight = 1.2,
                FontFamily = (string)FindPointResource("PrimaryFontNormal"),
                TextColor = (Color)FindPointResource("White"),
                AutomationId = "PointNumberLabel"
            };
            numberLabel.SetBinding(Label.TextProperty, "Number");
            badgeGrid.Children.Add(numberLabel);

            cellGrid.Children.Add(badgeGrid);

            var descriptionLabel = new Label
            {
                Margin = new Thickness(6d, 0d, 0d, 0d),
                VerticalTextAlignment = TextAlignment.Start,
                Style = (Style)FindPointResource("PerksPointLabelStyle"),
                AutomationId = "PointDescriptionLabel"
            };
            // Description goes to FormattedText through the converter, so items can supply markup
            // rather than plain text.
            descriptionLabel.SetBinding(Label.FormattedTextProperty, new Binding("Description", converter: (IValueConverter)FindPointResource("HtmlLabelConverter")));
            Grid.SetColumn(descriptionLabel, 1);
            cellGrid.Children.Add(descriptionLabel);

            cell.View = cellGrid;
            return cell;
        }

        private object FindPointResource(string key)
        {
            // The page's own dictionary wins over the application's. The casts in CreatePointCell
            // rely on each key holding the expected type.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
