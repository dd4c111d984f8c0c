/*
 * Shares transaction list state: grouped transactions in an infinite-scroll collection,
 * no-transactions, scrolling and loading flags, and a call that updates the offset.
 */
using ValvaLor.Core.ViewModels.Transactions;
using Xamarin.Forms.Extended;

namespace ValvaLor.Core.Models
{
    public interface IDetailsMixin
    {
        InfiniteScrollCollection<TransactionGroupViewModel> GroupedTransactions { get; set; }
        bool NoTransactions { get; set; }
        bool ShouldInfiniteScroll { get; set; }
        bool IsLoadingMore { get; set; }
        void UpdateOffset(int newOffset);
    }
}
