/*
 * Receives a card and a shared mailing model at navigation, records the option the user picks, and
 * enables Confirm only once an option is set. Confirm logs the choice and dispatches to one of
 * five private flows. The disable flow calls the service directly and then closes this page. The
 * lost, stolen and damaged flows each open a shared replace-card confirmation page with localized
 * texts plus confirm and close callbacks; those callbacks send the request, then go to congrats,
 * to the address change page on code 110005, or back out on other errors. The expired flow hands
 * the mailing model on to the address confirmation page.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;
using Newtonsoft.Json;

namespace ValvaLor.Core.ViewModels.Cards
{
    /// <summary>
    /// Lets the user choose disable, lost, stolen, damaged or expired for one card, then runs that
    /// flow.
    /// </summary>
    public class ManageCardViewModel : BaseViewModel<ManageCardModel>
    {
        private readonly ICardModel _cardService;
        private readonly IDialogs _userDialogs;

        /// <summary>
        /// Assigned directly by Prepare, which bypasses the Card setter's change notification;
        /// every flow below reads this field.
        /// </summary>
        private Card _card;
        /// <summary>
        /// Held from Prepare and read only by the expired flow, which sets ReplaceType on this
        /// instance before passing it on.
        /// </summary>
        private ConfirmMailingModel _confirmMailingModel;
        /// <summary>
        /// Null until the user picks an option; Confirm's can-execute check reads its HasValue.
        /// </summary>
        private OptionState? _optionStateStatus;

        /// <summary>
        /// Built lazily by ConfirmCommand and cached, so ViewAppeared and the OptionStateStatus
        /// setter refresh the same instance the view binds to.
        /// </summary>
        private IMvxAsyncCommand _confirmCommand;

        public Card Card
        {
            get => _card;
            set => SetProperty(ref _card, value);
        }

        protected override string CaptureId => "myCard.manageCard.beginFlow";

        public ManageCardViewModel(ICardModel cardService, IDialogs userDialogs) : base(null,false)
        {
            _cardService = cardService;
            _userDialogs = userDialogs;
        }

        public override void Prepare(ManageCardModel parameter)
        {
            // Both parameter properties are read without a null check, so the model passed at
            // navigation must be non-null.
            _card = parameter.Card;
            _confirmMailingModel = parameter.ConfirmMailingModel;

            // CanDisable reads _card, which is set without notification, so the change is raised
            // by hand.
            RaisePropertyChanged(() => CanDisable);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Re-evaluates whether Confirm is enabled when returning to this page.
            ConfirmCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Status ids 6 and 9 cannot be disabled; ReportDamaged uses the same pair for its
        /// inactive-card text. With no card this is true.
        /// </summary>
        public bool CanDisable => (_card?.CardStatusId != (int)CardStatus.Issued) && (_card?.CardStatusId != (int)CardStatus.IssuedReady);

        /// <summary>
        /// The can-execute lambda keeps Confirm disabled while no option is chosen. The
        /// OptionStateStatus setter and ViewAppeared raise RaiseCanExecuteChanged, so the button
        /// state follows the selection.
        /// </summary>
        public IMvxAsyncCommand ConfirmCommand => _confirmCommand ??
                                                  (_confirmCommand = new MvxAsyncCommand(async () =>
                                                  {
                                                      LogCommand("mycard.reportLostOrStolenFlow", JsonConvert.SerializeObject(new
                                                      {
                                                          ConfirmedLostStolenDamaged = OptionStateStatus.ToString(),
                                                          cardId = _card?.CardId
                                                      }), FunctionalLoggingEventType.clicked);

                                                      // The option is read once into a local before the
                                                      // switch. The switch has no default branch, so a
                                                      // value outside the five cases does nothing after
                                                      // the log entry.
                                                      var state = OptionStateStatus;
                                                      switch (state)
                                                      {
                                                          case OptionState.DisableCard:
                                                              await DisableCard();
                                                              break;
                                                          case OptionState.LostCard:
                                                              await ReportLost();
                                                              break;
                                                          case OptionState.StolenCard:
                                                              await ReportStolen();
                                                              break;
                                                          case OptionState.DamagedCard:
                                                              await ReportDamaged();
                                                              break;
                                                          case OptionState.ExpiredCard:
                                                              await ReportExpired();
                                                              break;
                                                      }
                                                  }, () => OptionStateStatus.HasValue ));

        /// <summary>
        /// Each read of this property creates a new command object. Running it only sets
        /// OptionStateStatus, and that setter is what refreshes Confirm.
        /// </summary>
        public IMvxCommand<OptionState> OptionSelectedCommand => new MvxCommand<OptionState>(option => OptionStateStatus = option);

        public OptionState? OptionStateStatus
        {
            get => _optionStateStatus;
            set
            {
                // Refreshes Confirm only when the value changes.
                if(SetProperty(ref _optionStateStatus, value))
                    ConfirmCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The disable option calls ReportLost, not DisableCard; the close happens on both success
        /// and failure.
        /// </summary>
        private async Task DisableCard()
        {
            // This logs completed before the service call, so the entry is written even when the
            // request then fails.
            LogCommand("mycard.reportLostOrStolenFlow", JsonConvert.SerializeObject(new
            {
                TemporarilyLostCardDisabled = _card?.CardId
            }), FunctionalLoggingEventType.completed);

            var request = new CardStatusRequest
            {
                CardId = _card.CardId
            };

            // Any status other than 200 shows the error. On 200 nothing is shown and the page
            // simply closes.
            var response = await _cardService.ReportLost(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.Card_ReportLostStolenDisable, "Shared", "GenericAPIError");
            }
            await NavigationService.Close();
        }

        private async Task ReportLost()
        {
            // The texts come from the view model's localized string indexer. This method only
            // configures and opens the confirmation page; the request runs later, when that page
            // invokes ConfirmAction.
            var data = new ReplaceCardConfirmationData
            {
                Card = _card,
                BodyText = this["LostConfirmBody"],
                ButtonText = this["LostConfirmButton"],
                ConfirmAction = async c =>
                {
                    var request = new ReplaceCardRequest
                    {
                        CardId = _card.CardId
                    };

                    // The lost flow sends a replace request to Replace, while stolen and damaged
                    // send a card status request to their own service methods.
                    var response = await _cardService.Replace(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        // Code 110005 sends the user to change the card address, passing the
                        // server message.
                        if (response.Code == 110005)
                        {
                            // On code 110005 no error is shown and no page is closed; the address
                            // change page opens on top of the current stack with the server
                            // message.
                            await NavigationService.Navigate<CardAddressChangeViewModel, string>(response.Message);
                        }
                        else
                        {
                            await _logService.ShowError(this, CaptureId, response, ErrorType.Card_ReportLostReplace, "Shared", "GenericAPIError");
                            // On other errors, the confirmation page is removed from under this
                            // one and then this page is closed, returning to this screen's caller.
                            NavigationService.RemovePreviousPage();
                            await NavigationService.Close();
                        }
                    }
                    else
                    {
                        LogCommand("mycard.reportLostOrStolenFlow", JsonConvert.SerializeObject(new
                        {
                            LostNewCardIssued = _card?.CardId
                        }), FunctionalLoggingEventType.completed);

                        // On success the congrats page opens on top, and nothing is removed or
                        // closed here.
                        await NavigationService.Navigate<ReportStolenDamagedCongratsViewModel>();
                    }
                },
                CloseAction = async () =>
                {
                    // Cancelling runs the same remove-then-close pair as the generic error path,
                    // so both ways out leave the same stack.
                    NavigationService.RemovePreviousPage();
                    await NavigationService.Close();
                }
            };
            // The awaited task covers only the navigation to the confirmation page, not the
            // outcome of the request.
            await NavigationService.Navigate<ReplaceCardConfirmationViewModel, ReplaceCardConfirmationData>(data);
        }

        private async Task ReportStolen()
        {
            var data = new ReplaceCardConfirmationData
            {
                Card = _card,
                BodyText = this["StolenConfirmBody"],
                ButtonText = this["StolenConfirmButton"],
                ConfirmAction = async c =>
                {
                    // Stolen reports use a card status request rather than the replace request of
                    // the lost flow.
                    var request = new CardStatusRequest
                    {
                        CardId = _card.CardId
                    };

                    var response = await _cardService.ReportStolen(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        if (response.Code == 110005)
                        {
                            await NavigationService.Navigate<CardAddressChangeViewModel, string>(response.Message);
                        }
                        else
                        {
                            // Unlike the other flows, stolen failures show the raw server message
                            // in an alert.
                            await _userDialogs.AlertAsync(response.Message);
                            // After the alert is dismissed, the same remove-then-close pair as in
                            // the other flows runs.
                            NavigationService.RemovePreviousPage();
                            await NavigationService.Close();
                        }
                    }
                    else
                    {
                        LogCommand("mycard.reportLostOrStolenFlow", JsonConvert.SerializeObject(new
                        {
                            StolenNewCardIssued = _card?.CardId
                        }), FunctionalLoggingEventType.completed);

                        await NavigationService.Navigate<ReportStolenDamagedCongratsViewModel>();
                    }
                },
                CloseAction = async () =>
                {
                    NavigationService.RemovePreviousPage();
                    await NavigationService.Close();
                }
            };
            await NavigationService.Navigate<ReplaceCardConfirmationViewModel, ReplaceCardConfirmationData>(data);
        }

        private async Task ReportDamaged()
        {
            // The body switches to the inactive-card wording when the status matches either of the
            // two values CanDisable checks; any other status gets the normal damaged wording. The
            // card is read here without a null check.
            var data = new ReplaceCardConfirmationData
            {
                Card = _card,
                BodyText = (_card.CardStatusId == (int)CardStatus.Issued || _card.CardStatusId == (int)CardStatus.IssuedReady) ? this["DamagedInactiveConfirmBody"] : this["DamagedConfirmBody"],
                ButtonText = this["DamagedConfirmButton"],
                ConfirmAction = async c =>
                {
                    var request = new CardStatusRequest
                    {
                        CardId = _card.CardId
                    };

                    // The result is typed as ResponseBase, and only its status code, code and
                    // message are read below.
                    ResponseBase response = await _cardService.ReportDamaged(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        if (response.Code == 110005)
                        {
                            await NavigationService.Navigate<CardAddressChangeViewModel, string>(response.Message);
                        }
                        else
                        {
                            await _logService.ShowError(this, CaptureId, response, ErrorType.Card_ReportDamaged, "Shared", "GenericAPIError");
                            NavigationService.RemovePreviousPage();
                            // The generic error path mirrors the lost flow: show the logged error,
                            // remove the page below, then close.
                            await NavigationService.Close();   
                        }
                    }
                    else
                    {
                        LogCommand("mycard.reportLostOrStolenFlow", JsonConvert.SerializeObject(new
                        {
                            DamagedNewCardIssued = _card?.CardId
                        }), FunctionalLoggingEventType.completed);

                        // Success logs the damaged-card completion and then opens the same
                        // congrats page that the lost and stolen flows use.
                        await NavigationService.Navigate<ReportStolenDamagedCongratsViewModel>();
                    }
                },
                CloseAction = async () =>
                {
                    NavigationService.RemovePreviousPage();
                    await NavigationService.Close();
                }
            };
            await NavigationService.Navigate<ReplaceCardConfirmationViewModel, ReplaceCardConfirmationData>(data);
        }

        private async Task ReportExpired()
        {
            // Expired cards skip the confirmation dialog and go straight to the mailing address
            // screen, with the replace type set on the shared model.
            _confirmMailingModel.ReplaceType = CardReplaceType.Expired;
            // Passes the same model instance received in Prepare, now carrying the expired replace
            // type; no service request is made from this view model for this option.
            await NavigationService.Navigate<ConfirmMailingAddressViewModel, ConfirmMailingModel>(_confirmMailingModel);
        }
    }
}
