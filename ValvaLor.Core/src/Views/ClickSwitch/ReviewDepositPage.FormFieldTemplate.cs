/*
 * Builds the row template for the review page's field list: each row is a two-column grid pairing
 * a field's Label with its Value. Both labels take a shared style, looked up first in the page's
 * resources, then in the application's, and otherwise left unstyled.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.ClickSwitch;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ReviewDepositPage : MvvmCross.Forms.Views.MvxContentPage<ReviewDepositViewModel>
    {
        private const string FormFieldListStyleKey = "FormfieldListStyle";

        private DataTemplate CreateFormFieldTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                // The star column takes the remaining width for the field name, while the auto
                // column sizes to the value and pushes it to the right edge.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var fieldLabel = new Label
                {
                    Style = FindFormFieldListStyle(),
                    AutomationId = "FormFieldLabel"
                };
                Grid.SetColumn(fieldLabel, 0);
                // The binding is by property name, so each row's binding context needs Label and
                // Value properties.
                fieldLabel.SetBinding(Label.TextProperty, nameof(DisplayFieldValuePair.Label));
                grid.Children.Add(fieldLabel);

                var valueLabel = new Label
                {
                    Style = FindFormFieldListStyle(),
                    AutomationId = "FormFieldValueLabel"
                };
                Grid.SetColumn(valueLabel, 1);
                valueLabel.SetBinding(Label.TextProperty, nameof(DisplayFieldValuePair.Value));
                grid.Children.Add(valueLabel);

                return new ViewCell { View = grid };
            });
        }

        private Style FindFormFieldListStyle()
        {
            object value;
            // Page resources take precedence, and a page entry under this key that is not a Style
            // returns null without checking the application resources.
            if (Resources != null && Resources.TryGetValue(FormFieldListStyleKey, out value))
                return value as Style;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(FormFieldListStyleKey, out value))
                return value as Style;
            return null;
        }
    }
}
