/*
 * Confirms and carries out the disabling of a card. Prepare stores the card. DisableCommand logs
 * the start and sends a CardStatusRequest through ICardModel under an async lock. On success it
 * logs completion, refreshes the root tabs, closes this page and opens the congrats page. On
 * failure it reports a card-disable error and closes. CaptureId is passed along with that error
 * report.
 */
using System;
using System.Net;
using Acr.UserDialogs;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross.Commands;
using Newtonsoft.Json;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class DisableCardConfirmationViewModel : BaseViewModel<Card>
    {
        private readonly ICardModel _cardService;
        private readonly IDialogs _userDialogs;
        /// <summary>
        /// Guards the disable call so repeated taps run one after another instead of sending
        /// overlapping requests.
        /// </summary>
        private readonly AsyncLock _asyncLock;

        private Card _card;
        private IMvxAsyncCommand _disableCommand;

        protected override string CaptureId => "myCard.disableCard";

        public DisableCardConfirmationViewModel(ICardModel cardService, IDialogs userDialogs) : base(null,false)
        {
            _cardService = cardService;
            _userDialogs = userDialogs;
            _asyncLock = new AsyncLock();
        }

        /// <summary>
        /// Must run before DisableCommand, which reads _card.CardId without a null check inside the
        /// lock.
        /// </summary>
        public override void Prepare(Card parameter)
        {
            _card = parameter;
        }

        public IMvxAsyncCommand DisableCommand => _disableCommand ??
                                                  (_disableCommand = new MvxAsyncCommand(async () =>
                                                  {
                                                      // Logged outside the lock, so every tap records a
                                                      // start even if it then has to wait. The
                                                      // null-conditional keeps this logging from throwing
                                                      // when no card was prepared.
                                                      LogCommand("mycard.toggleCard", JsonConvert.SerializeObject(new
                                                      {
                                                          toggleDisableStarted = _card?.CardId
                                                      }), FunctionalLoggingEventType.started);

                                                      using (await _asyncLock.LockAsync())
                                                      {
                                                          var request = new CardStatusRequest
                                                          {
                                                              CardId = _card.CardId
                                                          };

                                                          var response = await _cardService.DisableCard(request);
                                                          if (response.StatusCode == HttpStatusCode.OK)
                                                          {
                                                              LogCommand("mycard.toggleCard", JsonConvert.SerializeObject(new
                                                              {
                                                                  toggleDisableCompleted = _card?.CardId
                                                              }), FunctionalLoggingEventType.completed);

                                                              // The root tabs are refreshed first. This page is
                                                              // then closed before the congrats page is pushed, so
                                                              // the confirmation does not remain beneath it.
                                                              await NavigationService.ChangePresentation(
                                                                  new MvvmCross.Presenters.Hints.MvxRefreshRootTabHint());

                                                              await NavigationService.Close();

                                                              await NavigationService.Navigate<DisableCardCongratsViewModel>();
                                                          }
                                                          else
                                                          {
                                                              // Any non-200 status is reported with
                                                              // ErrorType.Card_Disable and the generic API error
                                                              // text. The page then closes without navigating
                                                              // further.
                                                              await _logService.ShowError(this, CaptureId, response, ErrorType.Card_Disable, "Shared", "GenericAPIError");
                                                              await NavigationService.Close();
                                                          }
                                                      }
                                                  }));
    }
}
