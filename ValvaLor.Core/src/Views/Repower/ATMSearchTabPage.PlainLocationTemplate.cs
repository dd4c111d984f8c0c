/*
 * Builds the row template for a list of locations, where each row is a cell that stacks four
 * labels bound to a location's name, distance and two address lines.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Core.Models.Repower;

namespace ValvaLor.Core.Views.Repower
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ATMSearchTabPage : TabbedContentView<ATMSearchTabViewModel>
    {
        private static DataTemplate CreateLocationItemTemplate()
        {
            // The factory lambda runs once for each cell the list creates, so every row gets its
            // own labels.
            return new DataTemplate(() =>
            {
                var nameLabel = new Label();
                // Paths resolve against each row's binding context, and nameof keeps them in step
                // with property renames.
                nameLabel.SetBinding(Label.TextProperty, nameof(SelectableLocation.Name));

                var distanceLabel = new Label();
                distanceLabel.SetBinding(Label.TextProperty, nameof(SelectableLocation.Distance));

                var addressLine1Label = new Label();
                addressLine1Label.SetBinding(Label.TextProperty, nameof(SelectableLocation.AddressLine1));

                var address2Label = new Label();
                address2Label.SetBinding(Label.TextProperty, nameof(SelectableLocation.Address2));

                // Child order sets the top-to-bottom display order.
                return new ViewCell
                {
                    View = new StackLayout
                    {
                        Children =
                        {
                            nameLabel,
                            distanceLabel,
                            addressLine1Label,
                            address2Label
                        }
                    }
                };
            });
        }
    }
}
