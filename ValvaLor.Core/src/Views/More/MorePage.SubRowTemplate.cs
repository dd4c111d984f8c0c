/*
 * Builds, in code, the list cell for a sub-row of the More page: a horizontal row holding a
 * notification badge, a name label and a chevron image. The row's screen-reader description is
 * bound to the item's name, and two data triggers replace it with a localized name-plus-count
 * text, one for a count of exactly 1 and one for larger counts. Fonts, colors, styles and the
 * converter come from the application's resource dictionary through FindResource. Bindings and
 * format strings are made through A11y and Lang.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.Framework;
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Forms.Bindings;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Effects.Semantic;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.More
{
    public partial class MorePage : MvxContentPage<MoreViewModel>
    {
        private sealed partial class MoreSubRowTemplate
        {
            /// <summary>
            /// Each call builds a new ViewCell, so every row gets its own layout, triggers and
            /// bindings.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                var row = new StackLayout { Orientation = StackOrientation.Horizontal };

                // This is the default description; the triggers below override it when
                // NotificationCount matches.
                row.SetBinding(SemanticEffect.DescriptionProperty, A11y("Source.Name"));
                row.SetBinding(SemanticEffect.HintProperty, A11y("Source.A11y_Hint"));

                // Fires when the bound NotificationCount equals 1 and sets the singular format
                // string.
                var singleNotificationTrigger = new DataTrigger(typeof(StackLayout))
                {
                    Binding = new Binding("NotificationCount"),
                    Value = 1
                };
                singleNotificationTrigger.Setters.Add(new Setter
                {
                    Property = SemanticEffect.DescriptionProperty,
                    Value = A11y("Source.Name | Source.NotificationCount", Lang("NotificationFormat"))
                });
                row.Triggers.Add(singleNotificationTrigger);

                // Fires when IsGreaterThanConverter, given the parameter "1", returns true for
                // NotificationCount, and then uses the plural format. When neither trigger
                // matches, the description stays the plain name.
                var multipleNotificationsTrigger = new DataTrigger(typeof(StackLayout))
                {
                    Binding = new Binding(
                        "NotificationCount",
                        converter: (IValueConverter)FindResource("IsGreaterThanConverter"),
                        converterParameter: "1"),
                    Value = true
                };
                multipleNotificationsTrigger.Setters.Add(new Setter
                {
                    Property = SemanticEffect.DescriptionProperty,
                    Value = A11y("Source.Name | Source.NotificationCount", Lang("NotificationsFormat"))
                });
                row.Triggers.Add(multipleNotificationsTrigger);

                // The corner radius is half of the 18-unit width and height, which makes the badge
                // round.
                var notificationButton = new Button
                {
                    CornerRadius = 9,
                    WidthRequest = 18,
                    HeightRequest = 18,
                    Margin = new Thickness(0, 2, 8, 0),
                    FontSize = 12,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    FontFamily = (string)FindResource("SecondaryFontBold"),
                    TextColor = (Color)FindResource("White"),
                    BackgroundColor = (Color)FindResource("Magenta")
                };
                notificationButton.SetBinding(Button.TextProperty, "NotificationCount");
                // The badge shows only while HasNotification is true.
                notificationButton.SetBinding(VisualElement.IsVisibleProperty, "HasNotification");
                // The badge is kept out of the semantic tree because the triggers above already
                // put the count into the row description.
                notificationButton.SetValue(SemanticEffect.SemanticInclusionProperty, SemanticInclusion.Exclude);
                notificationButton.AutomationId = "NotificationButton";
                row.Children.Add(notificationButton);

                var nameLabel = new Label
                {
                    Style = (Style)FindResource("LocalLinkLabel4Style"),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Margin = new Thickness(0, 12, 0, 12),
                    TextColor = (Color)FindResource("Black"),
                    AutomationId = "MoreSubRowTemplateLabel"
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");
                row.Children.Add(nameLabel);

                // Loads the chevron through FFImageLoading's converter from a named image source,
                // with the fade animation turned off.
                var chevron = new FFImageLoading.Forms.CachedImage
                {
                    Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("IconChevronRightMediumBlack"),
                    BitmapOptimizations = true,
                    FadeAnimationEnabled = false,
                    Margin = new Thickness(6, 0, 0, 0),
                    WidthRequest = 14,
                    HeightRequest = 14,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End
                };
                row.Children.Add(chevron);

                cell.View = row;
                return cell;
            }

            /// <summary>
            /// Builds a binding through the A11yText markup extension by calling ProvideValue with
            /// no service provider. StringFormat is set only when a format is given.
            /// </summary>
            private static BindingBase A11y(string values, string stringFormat = null)
            {
                var text = new A11yText();
                if (stringFormat != null)
                {
                    text.StringFormat = stringFormat;
                }
                text.Values = values;
                return text.ProvideValue(null);
            }

            /// <summary>
            /// Resolves a localized string for the key, looked up under the MoreViewModel text
            /// base.
            /// </summary>
            private static string Lang(string source)
            {
                var lang = new MvxLang { Source = source, Base = nameof(MoreViewModel) };
                return (string)lang.ProvideValue(null);
            }

            /// <summary>
            /// Returns null when there is no current application, no resource dictionary, or no
            /// such key. Callers cast the result directly, so a null here reaches the casts to
            /// Color, Style and string.
            /// </summary>
            private static object FindResource(string key)
            {
                object value = null;
                Application.Current?.Resources?.TryGetValue(key, out value);
                return value;
            }
        }
    }
}
