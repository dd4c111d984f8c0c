using ValvaLor.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// Base of every view model. The navigation service calls Prepare, then Initialize, then the
    /// view calls the appearing hooks; the navigation service sets Id when it pushes the page.
    /// </summary>
    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        public IMvxNavigationService NavigationService { get; set; }

        /// <summary>
        /// The app's log, as the navigation view models of MvvmCross give it.
        /// </summary>
        protected MvvmCross.Logging.IMvxLog Log => Mvx.IoCProvider.Resolve<MvvmCross.Logging.IMvxLog>();

        public Guid Id { get; set; } = Guid.NewGuid();

        public virtual void Prepare() { }

        public virtual Task Initialize() => Task.CompletedTask;

        /// <summary>
        /// Asked before the page is pushed; false cancels the navigation.
        /// </summary>
        public virtual Task<bool> CanNavigate() => Task.FromResult(true);

        public virtual void ViewAppearing() { }

        public virtual void ViewAppeared() { }

        public virtual void ViewDisappeared() { }

        public virtual void ViewDestroy(bool viewFinishing = true) { }

        public virtual void OnNavigated() { }

        public virtual void OnRemoved() { }

        public virtual void OnBackNavigated() { }
    }

    public class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Assigns and raises even when the value is unchanged, and always returns true.
        /// </summary>
        public bool SetProperty<T>(ref T property, T value, [CallerMemberName] string propertyName = "")
        {
            property = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        public void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (ThreadHelper.IsOnUIThread())
            {
              PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            else
            {
                // Off the UI thread the event is queued, so OnPropertyChanged below may run before
                // the handlers do.
                ThreadHelper.RunOnUIThread(() =>
                {
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                });
            }

            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Raises for the property the expression names, e.g. () => Title raises "Title".
        /// </summary>
        public void RaisePropertyChanged<T>(System.Linq.Expressions.Expression<Func<T>> property) =>
            RaisePropertyChanged(((System.Linq.Expressions.MemberExpression)property.Body).Member.Name);

        public virtual void OnPropertyChanged(string propertyName) { }
    }

    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
        public MvxObservableCollection()
        {
        }
        public MvxObservableCollection(IEnumerable<T> collection) : base(collection)
        {
        }
        /// <summary>
        /// Calls Add once per item, so one CollectionChanged notification fires for each element.
        /// </summary>
        public void AddRange(ICollection<T> collection)
        {
            foreach (var item in collection)
            {
                base.Add(item);
            }
        }
    }

    /// <summary>
    /// Shares one args instance per property name. Entries are never removed.
    /// </summary>
    public sealed class PropertyChangedEventArgsCache
    {
        public static PropertyChangedEventArgsCache Instance { get; } = new PropertyChangedEventArgsCache();

        private readonly Dictionary<string, PropertyChangedEventArgs> _cache = new Dictionary<string, PropertyChangedEventArgs>();

        private PropertyChangedEventArgsCache() { }

        public PropertyChangedEventArgs Get(string propertyName)
        {
            // Locked because the single shared instance can be called from several threads.
            lock (_cache)
            {
                if (_cache.TryGetValue(propertyName, out PropertyChangedEventArgs value)) return value;
                value = new PropertyChangedEventArgs(propertyName);
                _cache.Add(propertyName, value);
                return value;
            }
        }
    }

    /// <summary>
    /// Watches a task for bindings: IsCompleted and IsNotCompleted are raised when it ends, so a
    /// loading view shows until then. A fault stays on Task and is not rethrown.
    /// </summary>
    public sealed class MvxNotifyTask : MvxNotifyPropertyChanged
    {
        private MvxNotifyTask(Task task)
        {
            Task = task;
            if (!task.IsCompleted)
                _ = Watch(task);
        }

        public static MvxNotifyTask Create(Func<Task> asyncAction) => new MvxNotifyTask(asyncAction());

        public Task Task { get; }

        public bool IsCompleted => Task.IsCompleted;

        public bool IsNotCompleted => !Task.IsCompleted;

        private async Task Watch(Task task)
        {
            try
            {
                await task;
            }
            catch
            {
            }

            RaisePropertyChanged(nameof(IsCompleted));
            RaisePropertyChanged(nameof(IsNotCompleted));
        }
    }
}
