/*
 * Exposes friend transfer groups in an infinite-scroll collection, plus a flag for whether more
 * items can load.
 */
using ValvaLor.Core.Models;
using Xamarin.Forms.Extended;

namespace ValvaLor.Core.Interfaces.Models
{
    public interface IPaymentActivityPaginator
    {
        bool LoadMoreIsEnabled { get; set; }
        InfiniteScrollCollection<FriendTransfersGroup> Transfers { get; set; }
    }
}
