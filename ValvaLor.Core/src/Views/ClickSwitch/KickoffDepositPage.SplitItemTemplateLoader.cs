/*
 * Builds in code the row template for the kickoff deposit page's split list: a ViewCell holding a
 * three-column grid with an amount label, an arrow icon and the account name. The amount label's
 * text is set by data triggers on the item's SplitType. Styles and converters come from
 * FindResource, which searches parentValues in order and then the application resources.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class KickoffDepositPage : MvxContentPage<KickoffDepositViewModel>
    {
        private sealed partial class SplitItemTemplateLoader
        {
            /// <summary>
            /// Each call builds a new ViewCell tree. The row's data is supplied by whatever binding
            /// context the list gives that cell.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var amountLabel = new Label
                {
                    Style = (Style)FindResource("SplitListStyle"),
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    AutomationId = "SplitAmountLabel"
                };

                // SplitType is lower-cased by StringFormatConverter before comparison, so
                // "Percentage" and "PERCENTAGE" both match. If SplitType matches none of the three
                // values, no trigger sets Text and the label keeps its default.
                var percentageTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("SplitType", converter: (IValueConverter)FindResource("StringFormatConverter"), converterParameter: "ToLower"),
                    Value = "percentage"
                };
                // With N0 formatting, a SplitAmount of 25 shows as "25%", and 12.6 rounds to
                // "13%".
                percentageTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding("SplitAmount", stringFormat: "{0:N0}%") });
                amountLabel.Triggers.Add(percentageTrigger);

                var currencyTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("SplitType", converter: (IValueConverter)FindResource("StringFormatConverter"), converterParameter: "ToLower"),
                    Value = "currency"
                };
                currencyTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding("SplitAmount", converter: (IValueConverter)FindResource("ToMoneyConverter")) });
                amountLabel.Triggers.Add(currencyTrigger);

                var remainderTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("SplitType", converter: (IValueConverter)FindResource("StringFormatConverter"), converterParameter: "ToLower"),
                    Value = "remainder"
                };
                // The "." path binds the whole item rather than one property, so
                // RemainderTextConverter can read any of its fields.
                remainderTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding(".", converter: (IValueConverter)FindResource("RemainderTextConverter")) });
                amountLabel.Triggers.Add(remainderTrigger);

                Grid.SetColumn(amountLabel, 0);

                var arrowIcon = new FFImageLoading.Forms.CachedImage
                {
                    Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("IconArrowRightBrand"),
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HeightRequest = 13,
                    WidthRequest = 14,
                    Margin = new Thickness(0, 6, 0, 0),
                    AutomationId = "ArrowRightIcon"
                };
                Grid.SetColumn(arrowIcon, 1);

                var accountNameLabel = new Label();
                Grid.SetColumn(accountNameLabel, 2);
                accountNameLabel.SetBinding(Label.TextProperty, new Binding("DisplayAccount"));
                accountNameLabel.Style = (Style)FindResource("SplitListStyle");
                accountNameLabel.HorizontalTextAlignment = TextAlignment.End;
                accountNameLabel.VerticalOptions = LayoutOptions.StartAndExpand;
                accountNameLabel.Margin = new Thickness(0, -2, 0, 0);
                accountNameLabel.AutomationId = "AccountNameLabel";

                var grid = new Grid();
                // The 14-wide column matches the arrow icon's WidthRequest. The star column gives
                // the account name all remaining width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(14) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.Children.Add(amountLabel);
                grid.Children.Add(arrowIcon);
                grid.Children.Add(accountNameLabel);

                return new ViewCell { View = grid };
            }

            /// <summary>
            /// Returns the first match, so a key in an earlier parent overrides the same key in
            /// later parents and in the application. Returns null when no dictionary has the key.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // Entries that are not VisualElements, or that have no resource
                        // dictionary, are skipped rather than ending the search.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }

                // Application.Current can be null, for example outside a running app, so the
                // null-conditional keeps this fallback from throwing.
                var appResources = Application.Current?.Resources;
                if (appResources != null && appResources.TryGetValue(key, out var appValue))
                    return appValue;

                return null;
            }
        }
    }
}
