/*
 * Builds the row template for depositor detail fields, each row showing a bound Label and Value
 * side by side. Styles are looked up by key in the page's resources first, then the application's.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchVerifiedDepositorDepositSummaryPage
    {
        private DataTemplate CreateDepositorDetailTemplate()
        {
            // The factory runs for each cell created, so every row gets its own labels bound to
            // that row's item.
            return new DataTemplate(() =>
            {
                var fieldLabel = new Label
                {
                    AutomationId = "VerifiedDepositorDetailsFormFieldLabel",
                    Style = FindStyle("DetailHeaderLightLabelStyle")
                };
                // Binds to the item's Label property, which is resolved at runtime by name.
                fieldLabel.SetBinding(Label.TextProperty, "Label");

                var fieldValue = new Label
                {
                    AutomationId = "VerifiedDepositorDetailsFormFieldValueLabel",
                    Style = FindStyle("DetailTextLightLabelStyle")
                };
                fieldValue.SetBinding(Label.TextProperty, "Value");

                var row = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                row.Children.Add(fieldLabel);
                row.Children.Add(fieldValue);

                return new ViewCell
                {
                    View = row
                };
            });
        }

        private Style FindStyle(string key)
        {
            object value;
            // When both define the key, page resources win over application ones; the cast throws
            // if the entry is not a Style.
            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                return (Style)value;
            }
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return (Style)value;
            }
            // A missing key gives null, so the label gets no explicit style.
            return null;
        }
    }
}
