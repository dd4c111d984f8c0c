/*
 * Builds the card tab's layout in code. It is a scrolling column with the card status, the last
 * four digits and a new-card prompt, followed by one button per card action. Each button takes its
 * text from the view model's indexer through a "[key]" path and its command from the named
 * property. When a third path is given, the button's visibility follows it too, so the view model
 * alone decides what shows and what runs. Paths are strings resolved against the BindingContext at
 * run time, so a mistyped path gives an empty value rather than a build error.
 */
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Cards
{
    /// <summary>
    /// The card tab. No XAML stands for it, and its code versions (CardsPage.xaml.cs, CardsPage.WalletButtonBindings.cs) read view
    /// model members that stand nowhere, so its layout is built here from CardsViewModel's members.
    /// Texts are the view model's own keys, read through its indexer.
    /// </summary>
    [MvxContentPagePresentation(WrapInNavigationPage = true)]
    public class CardsPage : MvxContentPage<CardsViewModel>
    {
        public CardsPage()
        {
            // The "[PageTitle]" path calls the view model's string indexer with that key, the same
            // way Option binds button texts.
            SetBinding(TitleProperty, new Binding("[PageTitle]"));
            SetBinding(IsBusyProperty, new Binding(nameof(CardsViewModel.IsBusy)));

            var status = new Label();
            // Nested paths walk through CardsData into its properties, and the label stays empty
            // while CardsData is null.
            status.SetBinding(Label.TextProperty, "CardsData.CardStatusLabel");
            var lastFour = new Label();
            lastFour.SetBinding(Label.TextProperty, "CardsData.PhysicalCard.CardLastFourNumber");
            // Unlike the button texts, this text comes from a property of the view model rather
            // than from its indexer. Its visibility shares CanActivateCard with the activate
            // button, so the two show and hide together.
            var activateNew = new Label();
            activateNew.SetBinding(Label.TextProperty, nameof(CardsViewModel.ActivateNewDebitCard));
            activateNew.SetBinding(IsVisibleProperty, "CardsData.CanActivateCard");

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        status,
                        lastFour,
                        activateNew,
                        Option("ActivateYourCard", nameof(CardsViewModel.ActivateCardCommand), "CardsData.CanActivateCard"),
                        Option("LockUnlockCardLabel", nameof(CardsViewModel.ToggleCardCommand)),
                        Option("ManageCardLabel", nameof(CardsViewModel.ManageCardCommand)),
                        Option("UseForPaymentsLabel", nameof(CardsViewModel.UsePaymentsCommand), nameof(CardsViewModel.DisplayUseForPayments)),
                        Option("UseTemporaryCardLabel", nameof(CardsViewModel.UseTemporaryCardCommand), nameof(CardsViewModel.DisplayTemporaryCard)),
                        Option("RequestReplacementLabel", nameof(CardsViewModel.RequestReplacementCommand)),
                        Option("ResendCardLabel", nameof(CardsViewModel.ResendCardCommand)),
                        Option("OrderDebitCardLabel", nameof(CardsViewModel.OrderDebitCardCommand)),
                        Option("UpdateMailingAddressLabel", nameof(CardsViewModel.UpdateMailingAddressCommand)),
                        Option("TrueNameLabel", nameof(CardsViewModel.NavigateToTrueNameSettingsCommand), nameof(CardsViewModel.IsTrueNameEnabled)),
                        Option("AddToGooglePayLabel", nameof(CardsViewModel.TapAndPayCommand), "CardsData.GooglePayReady"),
                        Option("ReturnedCardUntrustedButton", nameof(CardsViewModel.CallReturnedCardCommand), nameof(CardsViewModel.ReturnedCardUntrustedUIVisible))
                    }
                }
            };
        }

        /// <summary>
        /// Builds one action button; with visiblePath null it is always visible. For example,
        /// Option("ManageCardLabel", nameof(CardsViewModel.ManageCardCommand)) gives a button
        /// titled with the ManageCardLabel text that runs ManageCardCommand.
        /// </summary>
        private static Button Option(string textKey, string commandPath, string visiblePath = null)
        {
            var option = new Button();
            option.SetBinding(Button.TextProperty, $"[{textKey}]");
            option.SetBinding(Button.CommandProperty, commandPath);
            if (visiblePath != null)
                option.SetBinding(IsVisibleProperty, visiblePath);
            return option;
        }
    }
}
