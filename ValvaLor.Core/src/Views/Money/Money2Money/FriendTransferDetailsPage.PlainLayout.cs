/*
 * Builds the transfer details page in code: a back-and-title row above labels bound to the view
 * model, all scrollable.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class FriendTransferDetailsPage : MvxContentPage<FriendTransferDetailsViewModel>
    {
        /// <summary>
        /// Bindings resolve against the page's BindingContext; amount and note use dotted paths
        /// into the nested FriendTransfer object.
        /// </summary>
        private void InitializeComponent()
        {
            var backButton = new Button
            {
                Text = "Back",
                HorizontalOptions = LayoutOptions.Start
            };
            backButton.SetBinding(Button.CommandProperty, nameof(FriendTransferDetailsViewModel.BackCommand));

            var titleLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Center
            };
            titleLabel.SetBinding(Label.TextProperty, nameof(FriendTransferDetailsViewModel.TransferTitle));

            var amountLabel = new Label
            {
                FontSize = 24,
                HorizontalOptions = LayoutOptions.Center
            };
            amountLabel.SetBinding(Label.TextProperty, "FriendTransfer.Amount");

            var dateLabel = new Label();
            dateLabel.SetBinding(Label.TextProperty, nameof(FriendTransferDetailsViewModel.DateValue));

            var fromLabel = new Label();
            fromLabel.SetBinding(Label.TextProperty, nameof(FriendTransferDetailsViewModel.FromValue));

            var destinationLabel = new Label();
            destinationLabel.SetBinding(Label.TextProperty, nameof(FriendTransferDetailsViewModel.DestinationValue));

            var noteLabel = new Label();
            noteLabel.SetBinding(Label.TextProperty, "FriendTransfer.Note");

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = 16,
                    Spacing = 12,
                    Children =
                    {
                        new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            Children = { backButton, titleLabel }
                        },
                        amountLabel,
                        dateLabel,
                        fromLabel,
                        destinationLabel,
                        noteLabel
                    }
                }
            };
        }
    }
}
