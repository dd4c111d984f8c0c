/*
 * Builds a list item template that shows a SelectableLocation's name, distance and two address
 * lines as labels stacked top to bottom, each bound by property name to the item it displays.
 */
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.ViewModels.Repower;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Repower
{
    public partial class CashDepositSearchTabPage : ValvaLor.Core.Controls.TabbedContentView<CashDepositSearchTabViewModel>
    {
        private static DataTemplate CreateLocationItemTemplate()
        {
            // The factory runs each time the template is instantiated, so every row gets its own
            // labels rather than sharing one set.
            return new DataTemplate(() =>
            {
                var nameLabel = new Label();
                // Using nameof keeps each binding path in step if the property is renamed.
                nameLabel.SetBinding(Label.TextProperty, nameof(SelectableLocation.Name));

                var distanceLabel = new Label();
                distanceLabel.SetBinding(Label.TextProperty, nameof(SelectableLocation.Distance));

                var addressLine1Label = new Label();
                addressLine1Label.SetBinding(Label.TextProperty, nameof(SelectableLocation.AddressLine1));

                var address2Label = new Label();
                address2Label.SetBinding(Label.TextProperty, nameof(SelectableLocation.Address2));

                // Children follow StackLayout's default vertical order.
                return new StackLayout
                {
                    Children =
                    {
                        nameLabel,
                        distanceLabel,
                        addressLine1Label,
                        address2Label
                    }
                };
            });
        }
    }
}
