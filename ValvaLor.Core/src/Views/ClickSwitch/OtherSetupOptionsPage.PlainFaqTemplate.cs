/*
 * Builds the data template for one FAQ entry: a header row with the question and a toggle symbol,
 * and the answer below it. Each label binds by property name to the item's binding context, so
 * expanding or collapsing an entry only needs its IsVisible value to change.
 */
using MvvmCross.Forms.Views;
using MvvmCross.Presenters;
using Xamarin.CommunityToolkit.Extensions;
using ValvaLor.Core.ViewModels.ClickSwitch;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using MvvmCross.ViewModels;
using Xamarin.CommunityToolkit.UI.Views.Options.TextTransformations;
using static ValvaLor.Core.Core.Utilities.Services.UrlService;
using PancakeView = Xamarin.Forms.PancakeView.PancakeView;
using Xamarin.Forms.Extended;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class OtherSetupOptionsPage : MvxContentPage<OtherSetupOptionsViewModel>
    {
        private static DataTemplate CreateFaqItemTemplate()
        {
            // The factory lambda runs once per item the template creates, so each entry gets its
            // own labels and bindings.
            return new DataTemplate(() =>
            {
                var expandedSymbolLabel = new Label();
                expandedSymbolLabel.SetBinding(Label.TextProperty, nameof(DisplayDirectDepositFaq.ExpandedSymbol));

                var questionLabel = new Label();
                questionLabel.SetBinding(Label.TextProperty, nameof(DisplayDirectDepositFaq.Question));

                var answerLabel = new Label();
                answerLabel.SetBinding(Label.TextProperty, nameof(DisplayDirectDepositFaq.Answer));
                // When IsVisible is false only the answer is hidden; the header row stays visible.
                answerLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(DisplayDirectDepositFaq.IsVisible));

                // The star column gives the question all remaining width, and the auto column
                // sizes to the symbol.
                var headerGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };
                // Arguments are column then row, so both labels share row 0.
                headerGrid.Children.Add(questionLabel, 0, 0);
                headerGrid.Children.Add(expandedSymbolLabel, 1, 0);

                // The answer is stacked beneath the header row.
                return new StackLayout
                {
                    Children =
                    {
                        headerGrid,
                        answerLabel
                    }
                };
            });
        }
    }
}
