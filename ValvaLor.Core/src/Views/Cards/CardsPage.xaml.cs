/*
 * Code-behind for the cards screen. The constructor loads the XAML, binds the busy state, two
 * visibility flags and the tap commands to the view model by path, and listens for settings
 * changes. A change to the card notification count key makes the page refresh its appearance on
 * the main thread. Once the view model is set, the page waits for the physical card order
 * command's task and then updates its appearance. The two transition methods fade the view model's
 * animated views out or in one after another, and each sets IsBusy only if it was not already
 * busy.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.Settings;
using ValvaLor.Core.ViewModels.Cards;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using Constants = ValvaLor.Core.Constants.Constants;

namespace ValvaLor.Core.Views.Cards
{
    [MvxContentPagePresentation(WrapInNavigationPage = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardsPage : MvxContentPage<CardsViewModel>, IPageTransition
    {
        #region -- View Start / End --

        public CardsPage()
        {
            InitializeComponent();

            BindLayout();
            
            // The handler is attached to the shared settings service once for each page instance,
            // so every constructed page reacts to setting changes.
            SettingsService.Current.ValueChanged += Current_ValueChanged;
        }
        
        void Current_ValueChanged(object sender, CrossSettingsChangedEventArgs e)
        {
            // Only the card notification count key triggers a refresh; changes to every other key
            // are ignored.
            if (e.SettingsKey == SettingsConst.CardNotificationCountKey)
            {
                // The refresh runs on the main thread because it changes the UI. The async lambda
                // has no awaiter, so its exceptions are caught and written to the debug output.
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // The view model can still be null here because it is assigned after the
                        // constructor has run.
                        if(ViewModel is not null)
                            await ViewModel.UpdatePageAppearance();
                    }
                    catch (Exception exception)
                    {
                        Debug.WriteLine(exception.Message);
                    }
                });
            }
        }

        #endregion

        #region -- Layout Bindings --

        void BindLayout()
        {
            // All paths below resolve against the page's binding context, which is the view model,
            // and they are matched by string at run time.
            SetBinding(IsBusyProperty, "IsBusy");

            // IsVisibleProperty is the bindable property shared by every visual element, so
            // binding it here targets the stack layout, not the page.
            ActivateNewCardStackLayout.SetBinding(IsVisibleProperty, "CardsData.CanActivateCard");
            AddTapCommand(ActivateNewCardStackLayout, "ActivateCardCommand");
            AddTapCommand(ManageCardStackLayout, "ManageCardCommand");
            AddTapCommand(UseForPaymentStackLayout, "UsePaymentsCommand");
            AddTapCommand(RequestReplacementStackLayout, "RequestReplacementCommand");
            AddTapCommand(SendNewDebitCardStackLayout, "OrderDebitCardCommand");
            AddTapCommand(ResendDebitCardStackLayout, "ResendCardCommand");
            AddTapCommand(UpdateMailingAddressStackLayout, "UpdateMailingAddressCommand");
            AddTapCommand(TrueNameStackLayout, "NavigateToTrueNameSettingsCommand");

            AddToSamsungPayStackLayout.SetBinding(IsVisibleProperty, "CardsData.SamsungPayReady");
        }

        /// <summary>
        /// Adds a new recognizer to each view. The recognizer takes its binding context from the
        /// view, so commandPath is resolved against the view model.
        /// </summary>
        static void AddTapCommand(View view, string commandPath)
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            view.GestureRecognizers.Add(tapGestureRecognizer);
        }

        #endregion

        #region -- View Life Cycle --

        /// <summary>
        /// This is an async void override, so anything thrown after the first await is not returned
        /// to the caller. It waits for any running physical card order before computing the page's
        /// appearance.
        /// </summary>
        protected override async void OnViewModelSet()
        {
            base.OnViewModelSet();

            if (ViewModel?.OrderNewPhysicalCardCommand != null) await ViewModel.OrderNewPhysicalCardCommand.ExecutionTask;

            if (ViewModel != null) await ViewModel.UpdatePageAppearance();
        }

        #endregion

        #region -- Page Transition --

        public async Task PageAppearingToDisappeared()
        {
            CardEnabledGridLayout.IsVisible = false;

            // The flag is true only when ViewModel exists and is not busy; otherwise default gives
            // (false, false). This way the method never clears a busy state that something else
            // set.
            var (viewModelIsNotNull, _) = ViewModel is {IsBusy: false} ? (true, true) : default;

            if(viewModelIsNotNull)
                ViewModel!.IsBusy = true;

            // The fades are awaited in sequence, so the ten 250 ms fades below take at least 2.5
            // seconds in total.
            await ViewModel.TrueNameBadgeAnim.FadeTo(0, 250);
            await ViewModel.TrueNameLabelAnim.FadeTo(0, 250);

            ViewModel.TrueNameBadgeAnim.IsVisible = false;
            ViewModel.TrueNameLabelAnim.IsVisible = false;

            await ViewModel.ActivateCardAnim.FadeTo(0, 250);
            ViewModel.ActivateCardAnim.IsVisible = false;

            await ViewModel.ManageCardAnim.FadeTo(0, 250);
            ViewModel.ManageCardAnim.IsVisible = false;

            await ViewModel.PaymentAnim.FadeTo(0, 250);
            ViewModel.PaymentAnim.IsVisible = false;

            await ViewModel.ReplacementAnim.FadeTo(0, 250);
            ViewModel.ReplacementAnim.IsVisible = false;

            await ViewModel.MailAddressAnim.FadeTo(0, 250);
            ViewModel.MailAddressAnim.IsVisible = false;

            await ViewModel.ResendMailAnim.FadeTo(0, 250);
            ViewModel.ResendMailAnim.IsVisible = false;

            await ViewModel.UseTempCardAnim.FadeTo(0, 250);
            ViewModel.UseTempCardAnim.IsVisible = false;

            await ViewModel.OrderDebitCardAnim.FadeTo(0, 250);
            ViewModel.OrderDebitCardAnim.IsVisible = false;

            // The lock flag is reset once everything is hidden, and the appearing transition sets
            // it again from CardsData.
            ViewModel.IsCardLocked = false;
            
            if(viewModelIsNotNull)
                ViewModel.IsBusy = false;
        }

        public async Task PageDisappearedToAppearing()
        {
            // Each precondition is checked with Proof.Required before any view or flag is touched.
            Proof.Required(ViewModel != null, $"ViewModel is null in {GetType().Name}");
            Proof.Required(ViewModel.CardsData != null, $"CardsData is null in {GetType().Name}");
            Proof.Required(ViewModel.Person != null, $"Person is null in {GetType().Name}");
            Proof.Required(ViewModel.PersonSettings != null, $"PersonSettings is null in {GetType().Name}");
            Proof.Required(ViewModel.CardsData.DisplayState != null, $"DisplayState is null in {GetType().Name}");

            var (viewModelIsNotNull, _) = ViewModel is {IsBusy: false} ? (true, true) : default;

            if(viewModelIsNotNull)
                ViewModel!.IsBusy = true;

            // These two values are copied from CardsData into the view model before any branch
            // runs.
            ViewModel.IsTrueNameEnabled = ViewModel.CardsData!.ShowDetails;
            ViewModel.CardStatusLabel = ViewModel.CardsData!.CardStatusLabel;
            CardEnabledGridLayout.IsVisible = true;

            var (showDetailsIsTrue, _) = ViewModel.CardsData.ShowDetails ? (true, true) : default;

            if (showDetailsIsTrue)
            {
                // A star width gives the first column the space it needs to show card details; the
                // other branch collapses it to zero width.
                CardEnabledGridLayout.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);

                // ToggleCardCommand runs only when the switch disagrees with the branch: here when
                // it is on, and in the hidden-details branch when it is off.
                if (DisableSwitch.IsToggled)
                    await ViewModel.ToggleCardCommand.ExecuteAsync();

                if (ViewModel.CardsData.CanActivateCard)
                {
                    // The corner shifts 3 units left when a card can be activated and 3 units
                    // right otherwise, each move taking 50 ms.
                    await ViewModel.CardTopCorner.TranslateTo(-3, 0, 50);

                    await ViewModel.ActivateCardAnim.FadeTo(1, 250);

                    await ViewModel.ActivateCardAnim.TranslateTo(0, 0, 50);

                    await ViewModel.ReplacementAnim.FadeTo(1, 250);

                    await ViewModel.MailAddressAnim.FadeTo(1, 250);

                    // These views are marked visible only after their fades have finished.
                    ViewModel.ActivateCardAnim.IsVisible = true;
                    ViewModel.ReplacementAnim.IsVisible = true;
                    ViewModel.MailAddressAnim.IsVisible = true;
                }
                else
                {
                    await ViewModel.CardTopCorner.TranslateTo(3, 0, 50);

                    await ViewModel.ManageCardAnim.FadeTo(1, 250);

                    await ViewModel.ReplacementAnim.FadeTo(1, 250);

                    ViewModel.ManageCardAnim.IsVisible = true;
                    ViewModel.ReplacementAnim.IsVisible = true;
                }

                await ViewModel.PaymentAnim.FadeTo(1, 250);

                await ViewModel.ResendMailAnim.FadeTo(1, 250);

                await ViewModel.UseTempCardAnim.FadeTo(1, 250);

                ViewModel.PaymentAnim.IsVisible = true;
                ViewModel.ResendMailAnim.IsVisible = true;
                ViewModel.UseTempCardAnim.IsVisible = true;

                // Unlike the views above, the TrueName views are made visible before they fade in.
                if (ViewModel.IsTrueNameEnabled)
                {
                    ViewModel.TrueNameBadgeAnim.IsVisible = true;
                    ViewModel.TrueNameLabelAnim.IsVisible = true;

                    await ViewModel.TrueNameBadgeAnim.FadeTo(1, 250);
                    await ViewModel.TrueNameLabelAnim.FadeTo(1, 250);
                }

                if (ViewModel.CardsData!.CanOrderDebitCard)
                {
                    await ViewModel.OrderDebitCardAnim.FadeTo(1, 250);

                    ViewModel.OrderDebitCardAnim.IsVisible = true;
                }

                // A new command is assigned every time details are shown.
                ViewModel.ToggleCardDetailsCommand = new MvxCommand(ViewModel.ToggleCardDetails);
            }
            else
            {
                CardEnabledGridLayout.ColumnDefinitions[0].Width = new GridLength(0, GridUnitType.Absolute);

                if (!DisableSwitch.IsToggled)
                    await ViewModel.ToggleCardCommand.ExecuteAsync();

                if (ViewModel.CardsData.CanActivateCard)
                {
                    // Without details, both the corner and the activate view slide 150 units left,
                    // and the payment view is hidden.
                    await ViewModel.CardTopCorner.TranslateTo(-150, 0, 50);

                    await ViewModel.ActivateCardAnim.TranslateTo(-150, 0, 50);

                    ViewModel.PaymentAnim.IsVisible = false;
                }
            }

            // The lock state is copied after both branches, so ToggleCardCommand has already run
            // by this point.
            ViewModel.IsCardLocked = ViewModel.CardsData.IsLocked;

            // Each wallet command runs only when its ready flag in CardsData is set, and the two
            // are checked independently.
            if (ViewModel.CardsData!.ApplePayReady)
            {
                await ViewModel.ActivateWalletCommand.ExecuteAsync();
            }

            if (ViewModel.CardsData!.GooglePayReady)
            {
                await ViewModel.TapAndPayCommand.ExecuteAsync();
            }

            // Busy is cleared only if this method was the one that set it.
            if (viewModelIsNotNull)
                ViewModel.IsBusy = false;
        }
        #endregion
    }
}
