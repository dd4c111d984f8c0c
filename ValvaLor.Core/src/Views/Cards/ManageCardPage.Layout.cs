/*
 * Builds the card management screen in code as a scrollable vertical stack of buttons and a label,
 * each bound by property name to the page's view model. Every card option button binds the same
 * OptionSelectedCommand and differs only by the OptionState it passes as the command parameter, so
 * the view model tells the choices apart by that value.
 */
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Cards
{
    public partial class ManageCardPage : MvxContentPage<ManageCardViewModel>
    {
        public ManageCardPage()
        {
            // No XAML stands for this page, so its whole layout is built here.
            Content = BuildContent();
        }

        private View BuildContent()
        {
            var backButton = new Button { Text = "Back" };
            backButton.SetBinding(Button.CommandProperty, nameof(ManageCardViewModel.BackCommand));

            var expiringLabel = new Label { Text = "This card is expiring or has expired." };
            // A dotted path, so the label follows IsExpiringOrExpired on the view model's Card
            // property.
            expiringLabel.SetBinding(VisualElement.IsVisibleProperty, "Card.IsExpiringOrExpired");

            var blockOption = CreateOption("Block card", OptionState.DisableCard);

            var disableOption = CreateOption("Disable card", OptionState.DisableCard);
            // Only this option can be hidden, whenever CanDisable is false.
            disableOption.SetBinding(VisualElement.IsVisibleProperty, nameof(ManageCardViewModel.CanDisable));

            var replaceOption = CreateOption("Replace card", OptionState.DamagedCard);
            var lostOption = CreateOption("Report lost", OptionState.LostCard);
            var stolenOption = CreateOption("Report stolen", OptionState.StolenCard);

            var confirmButton = new Button { Text = "Confirm" };
            confirmButton.SetBinding(Button.CommandProperty, nameof(ManageCardViewModel.ConfirmCommand));

            var cancelButton = new Button { Text = "Cancel" };
            // Cancel and Back run the same command, so both leave the page the same way.
            cancelButton.SetBinding(Button.CommandProperty, nameof(ManageCardViewModel.BackCommand));

            // The Children order is the top-to-bottom order on screen.
            return new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        backButton,
                        expiringLabel,
                        blockOption,
                        disableOption,
                        replaceOption,
                        lostOption,
                        stolenOption,
                        confirmButton,
                        cancelButton
                    }
                }
            };
        }

        private static Button CreateOption(string text, OptionState state)
        {
            // The state is fixed when the button is made and reaches the shared command as its
            // parameter.
            var option = new Button { Text = text, CommandParameter = state };
            option.SetBinding(Button.CommandProperty, nameof(ManageCardViewModel.OptionSelectedCommand));
            return option;
        }
    }
}
