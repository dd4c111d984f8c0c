// Stand-in for Xamarin.Forms.Extended.InfiniteScrolling: InfiniteScrollCollection loads more items
// through its callbacks; InfiniteScrollCollectionView, the list the XAML names, asks its
// collection for more when the end of the list is reached.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Xamarin.Forms.Extended
{
    public interface IInfiniteScrollLoader
    {
        bool CanLoadMore { get; }

        Task LoadMoreAsync();
    }

    public interface IInfiniteScrollLoading
    {
        bool IsLoadingMore { get; }

        event EventHandler<LoadingMoreEventArgs> LoadingMore;
    }

    public class LoadingMoreEventArgs : EventArgs
    {
        public LoadingMoreEventArgs(bool isLoadingMore) => IsLoadingMore = isLoadingMore;

        public bool IsLoadingMore { get; }
    }

    public class InfiniteScrollCollection<T> : ObservableCollection<T>, IInfiniteScrollLoader, IInfiniteScrollLoading
    {
        bool _isLoadingMore;

        public InfiniteScrollCollection()
        {
        }

        public Func<bool> OnCanLoadMore { get; set; }
        public Action OnBeforeLoadMore { get; set; }
        public Func<Task<IEnumerable<T>>> OnLoadMore { get; set; }
        public Action<IEnumerable<T>> OnAfterLoadMore { get; set; }
        public Action<Exception> OnError { get; set; }

        public event EventHandler<LoadingMoreEventArgs> LoadingMore;

        public virtual bool CanLoadMore => OnCanLoadMore?.Invoke() ?? true;

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            private set
            {
                if (_isLoadingMore == value)
                    return;
                _isLoadingMore = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsLoadingMore)));
                LoadingMore?.Invoke(this, new LoadingMoreEventArgs(value));
            }
        }

        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null)
                return;
            CheckReentrancy();
            var added = new List<T>(collection);
            foreach (var item in added)
                Items.Add(item);
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public async Task LoadMoreAsync()
        {
            if (IsLoadingMore || OnLoadMore == null)
                return;
            try
            {
                IsLoadingMore = true;
                OnBeforeLoadMore?.Invoke();
                var result = await OnLoadMore();
                AddRange(result);
                OnAfterLoadMore?.Invoke(result);
            }
            catch (Exception ex) when (OnError != null)
            {
                OnError(ex);
            }
            finally
            {
                IsLoadingMore = false;
            }
        }
    }

    /// <summary>How the list keeps its place as items come in; Disabled leaves the scroll offset alone.</summary>
    public enum ScrollUpdatingMode
    {
        Disabled,
        KeepItemsInView,
        KeepLastItemInView
    }

    /// <summary>A CollectionView that loads more of an infinite collection when its end shows.</summary>
    public class InfiniteScrollCollectionView : CollectionView
    {
        public static new readonly BindableProperty ItemsUpdatingScrollModeProperty = BindableProperty.Create(nameof(ItemsUpdatingScrollMode),
            typeof(ScrollUpdatingMode), typeof(InfiniteScrollCollectionView), ScrollUpdatingMode.KeepItemsInView,
            propertyChanged: (b, o, n) => ((CollectionView)b).ItemsUpdatingScrollMode = (ScrollUpdatingMode)n switch
            {
                ScrollUpdatingMode.KeepLastItemInView => Xamarin.Forms.ItemsUpdatingScrollMode.KeepLastItemInView,
                ScrollUpdatingMode.KeepItemsInView => Xamarin.Forms.ItemsUpdatingScrollMode.KeepItemsInView,
                _ => Xamarin.Forms.ItemsUpdatingScrollMode.KeepScrollOffset
            });

        public InfiniteScrollCollectionView()
        {
            RemainingItemsThreshold = 1;
            RemainingItemsThresholdReached += async (s, e) =>
            {
                if (ItemsSource is IInfiniteScrollLoader loader && loader.CanLoadMore
                    && !(ItemsSource is IInfiniteScrollLoading loading && loading.IsLoadingMore))
                    await loader.LoadMoreAsync();
            };
        }

        public new ScrollUpdatingMode ItemsUpdatingScrollMode
        {
            get => (ScrollUpdatingMode)GetValue(ItemsUpdatingScrollModeProperty);
            set => SetValue(ItemsUpdatingScrollModeProperty, value);
        }
    }
}
