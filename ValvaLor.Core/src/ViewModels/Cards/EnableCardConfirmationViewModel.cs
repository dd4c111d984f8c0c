/*
 * Takes the card handed over at navigation and sends a status request for it when the enable
 * command runs. On an HTTP OK it closes this page and opens the enable congrats page; on any other
 * status it shows an error and closes. An async lock owned by this instance stops overlapping taps
 * from sending requests at the same time. Prepare must run before the command, because the request
 * reads the card id without a null check.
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

namespace ValvaLor.Core.ViewModels.Cards
{
    /// <summary>
    /// Confirms re-enabling a card; this mirrors the disable flow but does no tab refresh.
    /// </summary>
    public class EnableCardConfirmationViewModel : BaseViewModel<Card>
    {
        private readonly ICardModel _cardService;
        private readonly IDialogs _userDialogs;
        private readonly AsyncLock _asyncLock;

        private Card _card;
        private IMvxAsyncCommand _enableCommand;

        protected override string CaptureId => "myCard.enableCard";

        public EnableCardConfirmationViewModel(ICardModel cardService, IDialogs userDialogs) : base(null, false)
        {
            _cardService = cardService;
            _userDialogs = userDialogs;
            _asyncLock = new AsyncLock();
        }

        public override void Prepare(Card parameter)
        {
            _card = parameter;
        }

        /// <summary>
        /// The command is built on first read and cached, so every binding shares one command and
        /// one lock.
        /// </summary>
        public IMvxAsyncCommand EnableCommand => _enableCommand ??
           (_enableCommand = new MvxAsyncCommand(async () =>
           {
               // The log reads the card id through the null-conditional operator, so it records
               // null instead of throwing when no card was prepared. It uses the clicked event
               // type rather than a started one.
               LogCommand("mycard.foundTempLostCard", Newtonsoft.Json.JsonConvert.SerializeObject(new
               {
                   phewFoundLostCard = _card?.CardId
               }), FunctionalLoggingEventType.clicked);

               // Serializes taps so only one enable request runs at a time.
               using (await _asyncLock.LockAsync())
               {
                   var request = new CardStatusRequest
                   {
                       CardId = _card.CardId
                   };

                   var response = await _cardService.EnableCard(request);
                   // Only status 200 counts as success; any other code, including other 2xx codes,
                   // takes the error branch.
                   if (response.StatusCode == HttpStatusCode.OK)
                   {
                       // Closes the confirmation page first, so back from congrats does not return
                       // to it.
                       await NavigationService.Close();
                       await NavigationService.Navigate<EnableCardCongratsViewModel>();
                       
                   }
                   else
                   {
                       await _logService.ShowError(this, CaptureId, response, ErrorType.Card_Enable, "Shared", "GenericAPIError");
                       await NavigationService.Close();
                   }
               }
           }));
    }
}
