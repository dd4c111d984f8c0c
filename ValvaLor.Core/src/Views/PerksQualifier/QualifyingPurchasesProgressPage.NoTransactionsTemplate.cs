/*
 * Builds the list template shown when there are no transactions: one cell holding a vertical stack
 * of two centered, localized description labels. Text comes from a key through MvvmCross
 * localization, and the style comes from page resources before application resources.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.PerksQualifier;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.PerksQualifier
{
    public partial class QualifyingPurchasesProgressPage : MvxContentPage<QualifyingPurchasesProgressViewModel>, IPageTransition
    {
        private DataTemplate CreateNoTransactionsTemplate()
        {
            // The factory runs each time the template is inflated, so every cell gets its own
            // stack and labels.
            return new DataTemplate(() =>
            {
                var stack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 24d,
                    Padding = new Thickness(12d, 16d, 12d, 0d)
                };

                stack.Children.Add(CreateNoTransactionsLabel("NoTransactionsDescriptionOne", "NoTransactionsDescriptionOneLabel"));
                stack.Children.Add(CreateNoTransactionsLabel("NoTransactionsDescriptionTwo", "NoTransactionsDescriptionTwoLabel"));

                return new ViewCell { View = stack };
            });
        }

        private Label CreateNoTransactionsLabel(string textKey, string automationId)
        {
            return new Label
            {
                Text = (string)new MvxLang { Source = textKey }.ProvideValue(null),
                Style = FindNoTransactionsStyle("PerksSubDescriptionLabelStyle"),
                FontSize = 18d,
                HorizontalTextAlignment = TextAlignment.Center,
                AutomationId = automationId
            };
        }

        private Style FindNoTransactionsStyle(string key)
        {
            // Page resources win, and a non-Style value under the key returns null without
            // checking the application.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as Style;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }
    }
}
