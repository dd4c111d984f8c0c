/*
 * Builds the row template for friend transfers: each row stacks the friend's name, note and
 * amount, then an empty view that shows only when the row's IsLastItem is true.
 */
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentActivityPage : MvxContentPage<PaymentActivityViewModel>
    {
        private static DataTemplate CreateFriendTransferTemplate()
        {
            // The factory runs once per created row, so no two rows share label instances.
            return new DataTemplate(() =>
            {
                var nameLabel = new Label();
                // Binding paths are property names resolved against each row's item, so nameof
                // keeps them valid across renames.
                nameLabel.SetBinding(Label.TextProperty, nameof(FriendTransferData.FriendName));

                var noteLabel = new Label();
                noteLabel.SetBinding(Label.TextProperty, nameof(FriendTransferData.Note));

                var amountLabel = new Label();
                amountLabel.SetBinding(Label.TextProperty, nameof(FriendTransferData.Amount));

                // This view has no content here; only its visibility is bound.
                var lastItemView = new ContentView();
                lastItemView.SetBinding(VisualElement.IsVisibleProperty, nameof(FriendTransferData.IsLastItem));

                // StackLayout defaults to vertical, so the children appear top to bottom in this
                // order.
                return new StackLayout
                {
                    Children =
                    {
                        nameLabel,
                        noteLabel,
                        amountLabel,
                        lastItemView
                    }
                };
            });
        }
    }
}
