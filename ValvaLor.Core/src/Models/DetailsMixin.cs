/*
 * Extension methods that load an account's transactions into an IDetailsMixin screen in pages of
 * 30 and group them for display. LoadTransactions replaces the grouped list with the page at the
 * given offset. OnLoadMore advances the offset by one page, stores it through UpdateOffset and
 * returns the new groups without adding them to GroupedTransactions. Both methods update
 * ShouldInfiniteScroll and NoTransactions, and a page shorter than 30 stops further loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Transactions;
using Xamarin.Forms.Extended;

namespace ValvaLor.Core.Models
{
    public static class DetailsMixin
    {
        /// <summary>
        /// Page size expected from each LoadTransactions call; a shorter response is treated as the
        /// last page.
        /// </summary>
        private const int REQUEST_AMOUNT = 30;

        public static async Task LoadTransactions(this IDetailsMixin instance, IAccountModel accountModel, long accountId, int offset)
        {
            var response = await accountModel
                .LoadTransactions(accountId, offset);

            // A null response compares as false (null < 30 is false), so scrolling stays on; a
            // page of 12 items turns it off.
            instance.ShouldInfiniteScroll = response?.Count() < REQUEST_AMOUNT ? false : true;

            if (response?.Count() > 0)
            {
                // Clears before adding so a reload replaces the earlier groups; a null or empty
                // response leaves the old groups in place.
                instance.GroupedTransactions.Clear();
                instance.GroupedTransactions.AddRange(GroupTransactions(response));
                instance.NoTransactions = false;
            }
            else
                instance.NoTransactions = true;
        }

        public static async Task<InfiniteScrollCollection<TransactionGroupViewModel>> OnLoadMore(this IDetailsMixin instance, IAccountModel accountModel, long accountId, int offset)
        {
            InfiniteScrollCollection<TransactionGroupViewModel> newItems = null;
            // Returns null without loading when an earlier page was short.
            if (instance.ShouldInfiniteScroll)
            {
                instance.IsLoadingMore = true;

                // Offset 0 becomes 30, so the second page is requested; the caller's offset
                // changes only through UpdateOffset.
                offset = offset + REQUEST_AMOUNT;
                instance.UpdateOffset(offset);
                var response = await accountModel.LoadTransactions(accountId, offset);

                if (response?.Count() < REQUEST_AMOUNT)
                    instance.ShouldInfiniteScroll = false;

                if (response?.Count() > 0)
                {
                    newItems = GroupTransactions(response);
                    instance.NoTransactions = false;
                }
                else
                    instance.NoTransactions = !instance.GroupedTransactions.Any();

                // If the load throws, this line is not reached and IsLoadingMore stays true.
                instance.IsLoadingMore = false;
                return newItems;
            }
            return null;
        }

        /// <summary>
        /// Builds the display groups in two steps. First comes one pending group dated today,
        /// holding the Pending and OnBankReview items. Then comes one group per calendar day of
        /// CreateDate for the remaining items, in order of first appearance. Fee items are left out
        /// of every group.
        /// </summary>
        private static InfiniteScrollCollection<TransactionGroupViewModel> GroupTransactions(IEnumerable<Models.Transactions.TransactionData> transactions)
        {
            InfiniteScrollCollection<TransactionGroupViewModel> groupedTransactions = new InfiniteScrollCollection<TransactionGroupViewModel>();

            IEnumerable<Models.Transactions.TransactionData> pendingTransactions = transactions.Where(t => (t.Status == TransactionStatus.Pending || t.Status == TransactionStatus.OnBankReview) && t.Type != TransactionType.Fee);
            IEnumerable<TransactionGroupViewModel> finalTransactions = transactions.Where(t => t.Status != TransactionStatus.Pending && t.Status != TransactionStatus.OnBankReview && t.Type != TransactionType.Fee)
                                                                                         .GroupBy(t => t.CreateDate.Date)
                                                                                         .Select(g => new TransactionGroupViewModel(g.Key, g, false, false));

            if (pendingTransactions?.Count() > 0)
                groupedTransactions.Add(new TransactionGroupViewModel(DateTime.Today, pendingTransactions, true, true));

            if (finalTransactions?.Count() > 0)
            {
                var final = finalTransactions.ToList();
                var first = final.First();
                // Only the first dated group is flagged; the pending group is not.
                first.IsFirstGroup = true;
                groupedTransactions.AddRange(final);
            }

            // Marks the last item of each group.
            foreach (var transactionGroup in groupedTransactions)
                transactionGroup.Last().IsLastItem = true;

            return groupedTransactions;
        }
    }
}
