/*
 * Extension methods on ICardsMixin that add a card to a wallet after gating checks. Both methods
 * stop silently when the physical card is null, ask the card model for a display matrix to choose
 * between the physical and virtual card, and require IsPinSet to succeed before adding.
 * ActivateWallet also checks the passed wallet status first. It reports API errors through the log
 * service and re-checks the wallet service's status after the add.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Forms;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Models.Cards
{
    public static class CardsMixin
    {
        public static async Task TapAndPay(this ICardsMixin instance, string captureId, Card virtualCard, Card physicalCard,
            ICardModel cardModel, IDialogs dialogs)
        {
            if (Equals(physicalCard, null)) return;

            var displayMatrix = cardModel.GetCardDisplayMatrixResult(virtualCard, physicalCard);

            if (!await cardModel.IsPinSet(captureId, virtualCard, physicalCard)) return;

            using (dialogs.Loading())
            {
                // A Physical result sends the physical card; any other CardType, including null,
                // sends the virtual one.
                if (displayMatrix.CardType == CardType.Physical)
                    await cardModel.AddCardToGooglePay(physicalCard);
                else
                    await cardModel.AddCardToGooglePay(virtualCard);
            }
        }
        
        public static async Task ActivateWallet(this ICardsMixin instance, object caller, string captureId, Card virtualCard, Card physicalCard, WalletStatus status, ICardModel cardModel,
            IDialogs dialogs, ILogService logService, IWalletService walletService)
        {
            if (Equals(physicalCard, null)) return;

            var displayMatrix = cardModel.GetCardDisplayMatrixResult(virtualCard, physicalCard);

            if (!await cardModel.CheckWalletResponse(captureId, status)) return;

            if (!await cardModel.IsPinSet(captureId, virtualCard, physicalCard)) return;
            
            // Loading is shown and hidden by hand here, so each return after this point has to
            // call HideLoading first, as the error branch does.
            dialogs.ShowLoading();

            ApiErrorResponse response;
            if (displayMatrix.CardType == CardType.Physical)
                response = await cardModel.AddCardToWallet(physicalCard);
            else
                response = await cardModel.AddCardToWallet(virtualCard);

            if (response.ApiError)
            {
                dialogs.HideLoading();

                await logService.ShowError(caller, captureId, new ResponseBase { Message = response.ApiErrorMessage }, ErrorType.Card_AddCardToWallet, "Shared", "GenericAPIError");

                return;
            }

            // Reads walletService.Status rather than the status argument, so the outcome reflects
            // the state after the add; only AppleAdded or SamsungAdded count as success.
            await cardModel.CheckWalletResponse(captureId, walletService.Status);

            if (walletService.Status == WalletStatus.AppleAdded || walletService.Status == WalletStatus.SamsungAdded)
            {
                await cardModel.AddToWalletSuccess(walletService.Status);
            }

            dialogs.HideLoading();
        }
        
    }
}
