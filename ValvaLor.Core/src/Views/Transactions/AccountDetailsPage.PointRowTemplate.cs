/*
 * Builds in code a list row template for the account details page, where each row shows a number
 * over a small filled circle beside a description rendered from markup. Styling values come from
 * resources found first on the page, then on the application. Each row binds to "Number" and
 * "Description" on its item.
 */
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Transactions;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
    [MvxContentPagePresentation(WrapInNavigationPage = true, NoHistory = false)]
    public partial class AccountDetailsPage : MvxContentPage<AccountDetailsViewModel>, IPageTransition
    {
        public AccountDetailsPage() => InitializeComponent();

        /// <summary>
        /// Page resources win over application ones; a key missing from both makes the application
        /// indexer throw, and a value of the wrong type makes the caller's cast throw.
        /// </summary>
        private object FindResource(string key) =>
            Resources != null && Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];

        /// <summary>
        /// The factory runs once per created cell, so each row gets its own views and bindings.
        /// </summary>
        private DataTemplate CreatePointTemplate() => new DataTemplate(() =>
        {
            // With no row or column definitions, the circle and the number share one cell and
            // overlap; the 6-unit top margin lines the marker up with the first text line.
            var markerGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, 6, 0, 0)
            };

            markerGrid.Children.Add(new Ellipse
            {
                WidthRequest = 16,
                HeightRequest = 16,
                Aspect = Stretch.Fill,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                StrokeThickness = 0,
                Fill = (Brush)FindResource("BlackSolidColorBrush"),
                Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(0, 3, 0, 0) : new Thickness(0)
            });

            var numberLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 10,
                LineHeight = 1.2,
                FontFamily = (string)FindResource("PrimaryFontNormal"),
                TextColor = (Color)FindResource("White"),
                AutomationId = "PointNumberLabel"
            };
            numberLabel.SetBinding(Label.TextProperty, "Number");
            markerGrid.Children.Add(numberLabel);

            var descriptionLabel = new Label
            {
                TextColor = (Color)FindResource("Black"),
                FontSize = 16,
                FontFamily = (string)FindResource("PrimaryFontNormal"),
                AutomationId = "PointDescriptionLabel"
            };
            // The converter turns the description into formatted text.
            descriptionLabel.SetBinding(Label.FormattedTextProperty, "Description",
                converter: (IValueConverter)FindResource("HtmlLabelConverter"));
            Grid.SetColumn(descriptionLabel, 1);

            // The 18-wide first column fits the 16-wide circle, and the star column gives the
            // description the rest of the width.
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = 18 },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            grid.Children.Add(markerGrid);
            grid.Children.Add(descriptionLabel);

            return new ViewCell { View = grid };
        });
    }
}
