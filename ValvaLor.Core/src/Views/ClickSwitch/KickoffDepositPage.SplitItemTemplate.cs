/*
 * Builds in code the row template for a list of deposit splits, where each row is a three-column
 * grid holding the split amount, an arrow icon and the account name. The amount label gets its
 * text only from data triggers keyed on the item's split type, and CreateSplitTypeTrigger builds
 * each of them. Styles and converters are looked up by key through FindResource, which checks the
 * page's resources before the application's.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KickoffDepositPage : MvxContentPage<KickoffDepositViewModel>
    {
        private DataTemplate CreateSplitItemTemplate()
        {
            // The factory runs once for each row created, so every row gets its own grid and
            // controls.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                // Amount and arrow columns have fixed widths of 80 and 14, and the account name
                // column takes the remaining width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(14) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var splitAmountLabel = new Label();
                Grid.SetColumn(splitAmountLabel, 0);
                splitAmountLabel.Style = (Style) FindResource("SplitListStyle");
                splitAmountLabel.HorizontalTextAlignment = TextAlignment.Start;
                splitAmountLabel.VerticalOptions = LayoutOptions.StartAndExpand;
                splitAmountLabel.AutomationId = "SplitAmountLabel";
                // The label has no base text binding, so if the split type matches none of the
                // three trigger values, no trigger applies and the label stays empty.
                splitAmountLabel.Triggers.Add(CreateSplitTypeTrigger("percentage",
                    new Binding("SplitAmount", stringFormat: "{0:N0}%")));
                splitAmountLabel.Triggers.Add(CreateSplitTypeTrigger("currency",
                    new Binding("SplitAmount", converter: (IValueConverter) FindResource("ToMoneyConverter"))));
                splitAmountLabel.Triggers.Add(CreateSplitTypeTrigger("remainder",
                    new Binding(".", converter: (IValueConverter) FindResource("RemainderTextConverter"))));
                grid.Children.Add(splitAmountLabel);

                var arrowRightIcon = new FFImageLoading.Forms.CachedImage();
                Grid.SetColumn(arrowRightIcon, 1);
                arrowRightIcon.Source = (ImageSource) new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("IconArrowRightBrand");
                arrowRightIcon.VerticalOptions = LayoutOptions.StartAndExpand;
                arrowRightIcon.HeightRequest = 13.0;
                arrowRightIcon.WidthRequest = 14.0;
                arrowRightIcon.Margin = new Thickness(0.0, 6.0, 0.0, 0.0);
                arrowRightIcon.AutomationId = "ArrowRightIcon";
                grid.Children.Add(arrowRightIcon);

                var accountNameLabel = new Label();
                Grid.SetColumn(accountNameLabel, 2);
                accountNameLabel.SetBinding(Label.TextProperty, nameof(DepositAccount.DisplayAccount));
                accountNameLabel.Style = (Style) FindResource("SplitListStyle");
                accountNameLabel.HorizontalTextAlignment = TextAlignment.End;
                accountNameLabel.VerticalOptions = LayoutOptions.StartAndExpand;
                accountNameLabel.Margin = new Thickness(0.0, -2.0, 0.0, 0.0);
                accountNameLabel.AutomationId = "AccountNameLabel";
                grid.Children.Add(accountNameLabel);

                var viewCell = new ViewCell();
                viewCell.View = grid;
                return viewCell;
            });
        }

        private DataTrigger CreateSplitTypeTrigger(string splitType, BindingBase textBinding)
        {
            var trigger = new DataTrigger(typeof(Label));
            // The trigger values are lowercase, and SplitType passes through the converter with
            // the "ToLower" parameter before the DataTrigger compares the result to Value.
            trigger.Binding = new Binding("SplitType",
                converter: (IValueConverter) FindResource("StringFormatConverter"),
                converterParameter: "ToLower");
            trigger.Value = splitType;
            // The setter's value is a binding, so while the trigger is active the text follows the
            // bound property, and the setter is removed when the split type stops matching.
            trigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = textBinding });
            return trigger;
        }

        private object FindResource(string key)
        {
            // Page resources are checked first, so a page key hides an application key with the
            // same name.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // Returning null makes the casts at the call sites yield null, for example a binding
            // with no converter.
            return null;
        }
    }
}
