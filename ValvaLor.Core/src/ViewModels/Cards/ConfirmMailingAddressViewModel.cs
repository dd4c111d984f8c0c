/*
 * Takes the ConfirmMailingModel passed in by navigation, stores its address, card id, trust flag
 * and replace type in Prepare, and acts on them through two commands. AcceptCommand sends a
 * ReplaceCardRequest for the stored card id to one of two card-model calls, chosen by the replace
 * type, with a loading dialog shown while it waits. An OK status closes this screen and shows the
 * resend confirmation; any other result shows an alert built from the response.
 * UpdateAddressCommand leaves for the contact info screen instead. The commands read only what
 * Prepare stored, so Prepare has to run first.
 */
using System;
using System.Net;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Cards
{
    /// <summary>
    /// Confirms the mailing address before a card is re-sent. The replace type chooses between a
    /// normal replacement and an expired-card replacement.
    /// </summary>
    public class ConfirmMailingAddressViewModel : BaseViewModel<ConfirmMailingModel>
    {
        /// <summary>
        /// Copied from the parameter in Prepare and sent unchanged as CardId in either replace
        /// request.
        /// </summary>
        private long _cardId;
        private readonly ICardModel _cardModel;
        private readonly IDialogs _dialogs;
        /// <summary>
        /// Set only in Prepare. Replacement calls Replace; every other value calls ReplaceExpired.
        /// The card tab's ResendCardCommand passes Replacement.
        /// </summary>
        private CardReplaceType replaceType;

        private IMvxAsyncCommand _acceptCommand;
        private IMvxAsyncCommand _updateAddressCommand;

        protected override string CaptureId => string.Empty;

        public ConfirmMailingAddressViewModel(ICardModel cardModel, IDialogs dialogs)
        {
            _cardModel = cardModel;
            _dialogs = dialogs;     
        }

        /// <summary>
        /// Copies the navigation parameter. A ReplaceType other than Replacement takes the
        /// expired-card path in AcceptCommand.
        /// </summary>
        public override void Prepare(ConfirmMailingModel parameter)
        {
            MailingAddress = parameter.MailingAddress;
            _cardId = parameter.CardId;
            IsTrusted = parameter.IsTrusted;
            replaceType = parameter.ReplaceType;
        }

        /// <summary>
        /// Set by the caller to the person's display name and the mailing address, joined on a
        /// newline.
        /// </summary>
        public string MailingAddress { get; set; }

        /// <summary>
        /// Copied from the person's trust flag; neither command here reads it.
        /// </summary>
        public bool IsTrusted { get; set; }

        public IMvxAsyncCommand AcceptCommand => _acceptCommand ?? (_acceptCommand =
                                                     new MvxAsyncCommand(async () =>
                                                     {
                                                         _dialogs.ShowLoading();
                                                         // Starts as an empty response, so the status check
                                                         // below has something to read if neither branch
                                                         // assigns a result.
                                                         var response = new ResponseBase();

                                                         // Both branches send the same request shape; only
                                                         // the card-model method differs.
                                                         if (replaceType == CardReplaceType.Replacement)
                                                         {
                                                             response = await _cardModel.Replace(new ReplaceCardRequest
                                                             {
                                                                 CardId = _cardId
                                                             });
                                                         }
                                                         else 
                                                         {
                                                             response = await _cardModel.ReplaceExpired(new ReplaceCardRequest
                                                             {
                                                                 CardId = _cardId
                                                             });
                                                         }

                                                         // Runs once the chosen request has returned, so the
                                                         // spinner is gone before the screen closes or the
                                                         // alert appears.
                                                         _dialogs.HideLoading();
                                                         // A null response is treated the same as a failure
                                                         // and shows an alert.
                                                         if (response?.StatusCode == HttpStatusCode.OK)
                                                         {
                                                             // ManageCardViewModel is dropped first, so closing
                                                             // this screen and showing the confirmation does not
                                                             // land back on it.
                                                             NavigationService.RemovePreviousPage(typeof(ManageCardViewModel));
                                                             // This screen is closed before the confirmation is
                                                             // pushed, so the confirmation takes its place on the
                                                             // stack.
                                                             await NavigationService.Close();
                                                             await NavigationService.Navigate<
                                                                 ResendCardConfirmationViewModel>();
                                                         }
                                                         else
                                                         {
                                                             // The message comes from the text provider, the
                                                             // response and the mailing-address error type, so
                                                             // the wording follows the failed response's content.
                                                             await _dialogs.AlertAsync(ErrorMessageHandler
                                                                 .GenerateErrorMessage(_textProvider, response, ErrorType.Card_ConfirmMailingAddress, "Shared"));
                                                         }
                                                     }));

        public IMvxAsyncCommand UpdateAddressCommand => _updateAddressCommand ?? (_updateAddressCommand =
                                                            new MvxAsyncCommand(async () =>
                                                            {
                                                                // Closes this screen before opening contact info at
                                                                // the mailing address section, the same as the card
                                                                // tab.
                                                                await NavigationService.Close();
                                                                // The string parameter tells the contact info screen
                                                                // which section to open.
                                                                await NavigationService.Navigate<
                                                                    ContactInfoViewModel, string>("MailingAddressSection");
                                                            }));
    }
}
