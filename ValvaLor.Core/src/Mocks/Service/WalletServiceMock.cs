/*
 * Stands in for the wallet service with fixed answers. The add calls complete at once with an
 * ApiErrorResponse flagged as an error and carrying "Mock Data". The lookups report the card as
 * absent, and Initialize and OpenWallet do nothing.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Cards;
using System;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Service
{
    public class WalletServiceMock : IWalletService
    {
        /// <summary>
        /// Reports SamsungReady, while FetchStatus returns SamsungNotSupported for any card, so the
        /// two answers disagree.
        /// </summary>
        public WalletStatus Status => WalletStatus.SamsungReady;

        public bool IsGoogleServiceAvailable => true;

        /// <summary>
        /// Declared as a plain Task, so a caller awaiting it gets no result, even though a
        /// Task&lt;ApiErrorResponse&gt; is what comes back.
        /// </summary>
        public Task AddCardToGooglePay(Card card)
        {
            return Task.FromResult<ApiErrorResponse>(new ApiErrorResponse
            {
                ApiError = true,
                ApiErrorMessage = "Mock Data"
            });
        }

        public Task AddCardToGooglePay()
        {
            return Task.FromResult<ApiErrorResponse>(new ApiErrorResponse
            {
                ApiError = true,
                ApiErrorMessage = "Mock Data"
            });
        }

        public Task<ApiErrorResponse> AddCardToWallet(Card card)
        {
            return Task.FromResult<ApiErrorResponse>(new ApiErrorResponse
            {
                ApiError = true,
                ApiErrorMessage = "Mock Data"
            });
        }

        public Task<WalletStatus> FetchStatus(Card card)
        {
            return Task.FromResult(WalletStatus.SamsungNotSupported);
        }

        public void Initialize(object context)
        {
            
        }

        /// <summary>
        /// Any token id, including null, reports the card as not in the wallet.
        /// </summary>
        public Task<bool> IsCardInGoogleWallet(String tokenId)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Returns a completed Task&lt;bool&gt; of false through a plain Task signature, so
        /// awaiting it yields no value.
        /// </summary>
        public Task IsCardInWallet()
        {
            return Task.FromResult(false);
        }

        public void OpenWallet()
        {
            
        }
    }
}
