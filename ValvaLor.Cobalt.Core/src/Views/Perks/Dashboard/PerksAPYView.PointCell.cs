/*
 * Builds in code the cell that shows one numbered point: a white number over a filled 20-unit
 * circle in a 22-unit column, beside a description label whose formatted text comes from the bound
 * Description through an HTML converter. Resources are looked up on the view first and then on the
 * application. The bindings set no source, so they resolve against whatever item becomes the
 * cell's binding context.
 */
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core.Controls;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    public partial class PerksAPYView : BaseMvxContentView<PerksAPYViewModel>
    {
        public PerksAPYView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the view's own resources first and falls back to the application dictionary,
        /// whose indexer throws if the key is in neither.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }

        private object LoadPointDataTemplate()
        {
            var cell = new ViewCell();

            var grid = new Grid
            {
                ColumnSpacing = 0
            };
            // The same converted Description is also set as the grid's semantic description, so
            // accessibility tools get it for the whole row.
            grid.SetBinding(SemanticEffect.DescriptionProperty,
                new Binding("Description", converter: (IValueConverter)FindResource("HtmlLabelConverter")));
            // The fixed 22-unit column leaves 2 units around the 20-unit circle, and the star
            // column takes the rest of the width for the description.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(22) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var numberGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, 3, 0, 0)
            };

            // On iOS alone the circle gets a 5-unit top margin; other platforms use no margin.
            var circle = new Ellipse
            {
                WidthRequest = 20,
                HeightRequest = 20,
                Aspect = Stretch.Fill,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                StrokeThickness = 0,
                Fill = (Brush)FindResource("BlackSolidColorBrush"),
                Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(0, 5, 0, 0) : default(Thickness)
            };
            numberGrid.Children.Add(circle);

            var numberLabel = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 16,
                LineHeight = 1.2,
                FontFamily = (string)FindResource("PrimaryFontNormal"),
                TextColor = (Color)FindResource("White"),
                AutomationId = "PointNumberLabel"
            };
            numberLabel.SetBinding(Label.TextProperty, new Binding("Number"));
            // Added after the circle in the same single-cell grid, so the number draws on top of
            // it.
            numberGrid.Children.Add(numberLabel);

            grid.Children.Add(numberGrid);

            var descriptionLabel = new Label
            {
                Margin = new Thickness(8, 0, 0, 0),
                Style = (Style)FindResource("PerksPointLabelStyle"),
                AutomationId = "PointDescriptionLabel"
            };
            descriptionLabel.SetBinding(Label.FormattedTextProperty,
                new Binding("Description", converter: (IValueConverter)FindResource("HtmlLabelConverter")));
            // Without this the label would stay in column 0 and overlap the number.
            Grid.SetColumn(descriptionLabel, 1);
            grid.Children.Add(descriptionLabel);

            cell.View = grid;
            return cell;
        }
    }
}
