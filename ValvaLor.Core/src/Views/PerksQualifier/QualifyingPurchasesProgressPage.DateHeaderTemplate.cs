/*
 * Builds in code the list cell that heads a group of transactions with their date. The cell is a
 * bold label inside a padded grey grid, bound to the item's Date through a converter. A data
 * trigger replaces that text with the view model's "today" text when the TransactionDate
 * converter's output matches "True". Colours, fonts and converters come from GetResource, which
 * checks the page's resources before the application's.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.PerksQualifier;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.PerksQualifier
{
    public partial class QualifyingPurchasesProgressPage : MvxContentPage<QualifyingPurchasesProgressViewModel>,
        IPageTransition
    {
        private ViewCell CreateDateHeaderCell()
        {
            // The binding's source is the page itself, so its path starts at ViewModel and not at
            // the cell's item.
            var todaySetter = new Setter
            {
                Property = Label.TextProperty,
                Value = new Binding("ViewModel.TodayTextLabel", source: this)
            };

            var todayTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Date", converter: GetResource<IValueConverter>("TransactionDate")),
                Value = "True"
            };
            todayTrigger.Setters.Add(todaySetter);

            var dateLabel = new Label
            {
                TextColor = GetResource<Color>("Black"),
                FontFamily = GetResource<string>("PrimaryFontBolder"),
                FontSize = 12d,
                VerticalOptions = LayoutOptions.Center,
                AutomationId = "TransactionDateHeaderLabel"
            };
            // This text holds until the trigger fires, when the trigger's setter takes precedence.
            dateLabel.SetBinding(Label.TextProperty,
                new Binding("Date", converter: GetResource<IValueConverter>("DateValueConverter"), converterParameter: "1"));
            dateLabel.SetValue(AttachedProperties.LetterSpacingProperty, 0.1m);
            dateLabel.Triggers.Add(todayTrigger);
            dateLabel.Effects.Add(new LetterSpacingEffect());

            var grid = new Grid
            {
                BackgroundColor = GetResource<Color>("LightGrey"),
                Padding = new Thickness(12d)
            };
            grid.Children.Add(dateLabel);

            return new ViewCell { View = grid };
        }

        private T GetResource<T>(string key)
        {
            // A found value that isn't of type T makes the cast throw.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;

            return (T)Application.Current.Resources[key];
        }
    }
}
