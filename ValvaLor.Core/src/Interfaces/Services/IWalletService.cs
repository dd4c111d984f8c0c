/*
 * Declares wallet calls: initializing with a context, reading status, adding a card with an error
 * response back, checking a card's status or presence, and adding a card to Google Pay.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Cards;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IWalletService
    {
        WalletStatus Status { get; }
        bool IsGoogleServiceAvailable { get; }
        void Initialize(object context);
        Task<ApiErrorResponse> AddCardToWallet(Card card);
        /// <summary>
        /// Returns a plain Task, so the result is not passed back from this call.
        /// </summary>
        Task IsCardInWallet();
        Task<WalletStatus> FetchStatus(Card card);
        Task<bool> IsCardInGoogleWallet(string tokenId);
        Task AddCardToGooglePay(Card card);
    }
}
