/*
 * Extension methods that fetch friend transfers from IMoneyModel in pages of 30 and group them by
 * calendar day into Transfers. A first call fetches from offset 0 and replaces the list. Later
 * calls advance the static Offset, merge groups whose day already exists and append the rest.
 * Offset is one value shared by every instance, and the first-call path does not reset it; only
 * ResetOffset does.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces;
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Services;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ValvaLor.Core.Models
{
    public static class PaymentActivityPaginator
    {
        private const int TRANSFER_REQUEST_AMOUNT = 30;
        /// <summary>
        /// Resolved when the class is first used, so ILogService must already be registered.
        /// </summary>
        private static readonly ILogService _logService = Mvx.IoCProvider.Resolve<ILogService>();

        private static int Offset { get; set; } = 0;

        public static void ResetOffset(this IPaymentActivityPaginator instance) => Offset = 0;

        public static async Task LoadTransfers(this IPaymentActivityPaginator instance, IMoneyModel moneyModel, bool isFirstCall)
        {

            var transfers = isFirstCall ?
                await GetGroupedTransfers(instance, moneyModel) :
                await LoadMoreTransfers(instance, moneyModel);

            // A failed (null) or empty fetch leaves Transfers untouched, even on a first call.
            if (transfers == null || transfers.Count() == 0)
                return;

            if (isFirstCall)
                instance.Transfers.Clear();

            instance.Transfers.AddRange(transfers);
            instance.Transfers.OrderByDescending(x => x.Date);

            // Checking last item in groups
            foreach (var group in instance.Transfers)
            {
                // Clears earlier flags first, because a group extended by a merge would otherwise
                // keep the flag on its former last item.
                group.Where(x => x.IsLastItem).ForEach(x => x.IsLastItem = false);
                group.Last().IsLastItem = true;
            }
        }

        private static async Task<IEnumerable<FriendTransfersGroup>> GetGroupedTransfers(this IPaymentActivityPaginator instance, IMoneyModel moneyModel, int offset = 0, IEnumerable<FriendTransfersGroup> currentList = null)
        {
            var response = await moneyModel.GetFriendTransfers(TRANSFER_REQUEST_AMOUNT, offset);

            // The null-conditional also catches a null response. The error is shown on the main
            // thread without being awaited, and the method returns null.
            if (response?.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _logService.ShowError(instance, string.Empty, response, ErrorType.Account_GetFriendTransfersFailed, "Shared", "GenericAPIError");
                });
                return null;
            }

            // A short page ends paging: 12 items, or 0 past the end, disable loading more, while
            // exactly 30 keep it enabled.
            if (response.Count < TRANSFER_REQUEST_AMOUNT)
            {
                instance.LoadMoreIsEnabled = false;
            }

            // Groups by Date.Date, the day with the time stripped, so transfers at 09:00 and 18:00
            // on one day share a group. Groups are ordered newest day first.
            var groupedTransfer = response.Select(t => new { t, td = new FriendTransferData(t) })
                .GroupBy(a => a.td.Date.Date, a => a.td)
                .Select(g => new FriendTransfersGroup(g.Key, g))
                .OrderByDescending(x => x.Date);

            groupedTransfer.ForEach(x => x.OrderByDescending(x => x.Date.TimeOfDay));

            return groupedTransfer;
        }

        private static bool CompareDates(FriendTransfersGroup groupA, FriendTransfersGroup groupB)
            => groupA.Date.Date == groupB.Date.Date;

        /// <summary>
        /// Offset is stored only after a successful fetch, so a failed page is retried at the same
        /// offset; for example, Offset 30 requests from 60.
        /// </summary>
        private static async Task<IEnumerable<FriendTransfersGroup>> LoadMoreTransfers(this IPaymentActivityPaginator instance, IMoneyModel moneyModel)
        {
            var offset = Offset + TRANSFER_REQUEST_AMOUNT;
            var transfers = await GetGroupedTransfers(instance, moneyModel, offset);

            if (transfers == null)
                return null;

            Offset = offset;

            // A page boundary can split one day across two pages, so such days are merged into the
            // existing group instead of appearing twice.
            if (transfers.Any(x => instance.Transfers.Any(y => CompareDates(x, y))))
                return await CompareTransferGroups(instance, transfers.ToList());
            else
                return transfers;
        }

        /// <summary>
        /// Edits existing groups on the main thread and removes merged groups after the loop, since
        /// removing from a list inside its foreach throws. For example, existing days 5 and 4 plus
        /// a page holding days 4 and 3 extend day 4, and only the day 3 group is returned.
        /// </summary>
        private static async Task<IEnumerable<FriendTransfersGroup>> CompareTransferGroups(this IPaymentActivityPaginator instance, List<FriendTransfersGroup> transfers)
        {
            await Device.InvokeOnMainThreadAsync(() =>
            {
                var markRemove = new List<FriendTransfersGroup>();

                foreach (var group in transfers)
                {
                    var index = instance.Transfers.IndexOf(instance.Transfers.FirstOrDefault(x => CompareDates(x, group)));

                    if (index > -1)
                    {
                        instance.Transfers[index].AddRange(group);
                        instance.Transfers[index].OrderByDescending(x => x.Date.TimeOfDay);
                        markRemove.Add(group);
                    }
                }

                if (markRemove.Count > 0)
                    foreach (var group in markRemove)
                        transfers.Remove(group);
            });

            return transfers;
        }
    }
}
