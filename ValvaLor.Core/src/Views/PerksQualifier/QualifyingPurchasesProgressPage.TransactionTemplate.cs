/*
 * Builds the row template for qualifying transactions and finds the fonts, colour and money
 * converter it needs among the resources. Each row shows an item's name on the left and its value,
 * formatted as money, on the right.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.PerksQualifier;
using MvvmCross.Forms.Views;
using Plugin.Settings.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ListViewCachingStrategy = Xamarin.Forms.ListViewCachingStrategy;

namespace ValvaLor.Core.Views.PerksQualifier
{
    public partial class QualifyingPurchasesProgressPage : MvxContentPage<QualifyingPurchasesProgressViewModel>, IPageTransition
    {
        private DataTemplate CreateTransactionTemplate()
        {
            // The factory runs each time a cell is created, so each new cell gets its own labels
            // and bindings.
            return new DataTemplate(() =>
            {
                var nameLabel = new Label
                {
                    Margin = new Thickness(12),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 18,
                    FontFamily = (string)FindStaticResource("PrimaryFontNormal"),
                    AutomationId = "TransactionNameLabel"
                };
                // Bindings resolve against the cell's binding context, which the list sets to the
                // item the row shows.
                nameLabel.SetBinding(Label.TextProperty, "Name");

                var amountLabel = new Label
                {
                    TextColor = (Color)FindStaticResource("Black"),
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 18,
                    Margin = new Thickness(12),
                    FontFamily = (string)FindStaticResource("PrimaryFontBolder"),
                    AutomationId = "TransactionAmountLabel"
                };
                amountLabel.SetBinding(Label.TextProperty, new Binding("Value", converter: (IValueConverter)FindStaticResource("ToMoney")));

                // The name label's StartAndExpand takes the spare width, which pushes the amount
                // to the end of the row.
                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { nameLabel, amountLabel }
                };

                return new ViewCell { View = layout };
            });
        }

        /// <summary>
        /// Page resources are checked first, so a key defined on the page overrides the
        /// application-wide one. If the page lacks the key, the application dictionary's indexer
        /// decides the result. When Application.Current is null, the result is null.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current?.Resources[key];
        }
    }
}
