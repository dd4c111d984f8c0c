/*
 * Builds a list-row template in which each cell shows an item's Name on the left and its Value on
 * the right, in bold, formatted as money. Fonts, colour and the converter are read from
 * application resources each time a cell is created.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using FFImageLoading.Forms;
using ValvaLor.Core.Controls;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    public partial class PerksAPYView : BaseMvxContentView<PerksAPYViewModel>
    {
        /// <summary>
        /// The returned template runs its factory once per cell, and each cell binds to an item
        /// that exposes Name and Value.
        /// </summary>
        DataTemplate LoadDataTemplate()
        {
            var template = new DataTemplate(() =>
            {

                var row = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                };

                // Sets the screen-reader text. With Name "Bonus" and Value 5 under an en-US
                // culture, it reads "Bonus ,$5.00".
                row.SetBinding(SemanticEffect.DescriptionProperty, new MultiBinding
                {
                    StringFormat = "{0} ,{1:C}",
                    Bindings = {

                        new Binding("Name"),
                        new Binding("Value")
                    }
                });

                var label = new Label
                {
                    Margin = 12,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    FontFamily = (string)Application.Current.Resources["PrimaryFontNormal"],
                    FontSize = 18,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // Uses StartAndExpand to take the spare width, which pushes the value label to the
                // right edge.
                label.SetBinding(Label.TextProperty, new Binding("Name"));
                    row.Children.Add(label);
                    var valueLabel = new Label
                    {

                        Margin = 12,
                        VerticalOptions = LayoutOptions.Center,
                        FontFamily = (string)Application.Current.Resources["PrimaryFontBolder"],
                        FontSize = 18,
                        VerticalTextAlignment = TextAlignment.Center,
                    };
                    valueLabel.TextColor = (Color)Application.Current.Resources["Black"];
                    // The shown value goes through the ToMoney converter, not the {1:C} format
                    // above, so the spoken text and the displayed text can differ.
                    valueLabel.SetBinding(Label.TextProperty, new Binding("Value", converter: (IValueConverter)Application.Current.Resources["ToMoney"]));
                    row.Children.Add(valueLabel);

                // Wraps the row in a ViewCell because list templates must produce a Cell rather
                // than a plain View.
                return new ViewCell { View = row };  
            });

            return template;
        }
    }
}
