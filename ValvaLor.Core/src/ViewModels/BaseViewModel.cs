/*
 * Serves as the shared MvvmCross view-model base, providing localized text lookup, analytics and
 * page-view logging, loading flags, a queue of actions that run after the view appears, and a
 * skeleton-loading state that lasts at least one second. Dependencies come from optional
 * constructor arguments or fall back to the IoC container. In the lifecycle, Initialize logs
 * CaptureId, ViewAppearing logs a page view and extends the session for authenticated pages, and
 * ViewAppeared marks the view visible, drains the queue and runs OnFirstAppeared once. The generic
 * subclasses add Prepare and cancel a pending close result when the view is destroyed, and their
 * back command closes with default(TResult).
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels
{
    public abstract class BaseViewModel : MvxViewModel
    {
        protected readonly IMvxTextProvider _textProvider;
        private readonly IAuthenticationStateManager _authenticationStateManager;
        protected readonly ILogService _logService;
        protected readonly IDeviceStore _deviceStore;
        protected IDeviceStore DeviceStore => _deviceStore;
        private readonly IDeviceInfo _deviceInfo;
        private bool _isViewModelVisible;
        private readonly bool _isPreAuthenticatedPage;

        public IA11yService A11yService { get; set; }

        /// <summary>
        /// A non-empty value is logged as a load event in Initialize, while an empty value skips
        /// that log.
        /// </summary>
        protected abstract string CaptureId { get; }

        private IMvxAsyncCommand _backCommand;
        /// <summary>
        /// Created once on first use, this command closes the view model without a result.
        /// </summary>
        public virtual IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () => {
            await NavigationService.Close();
        });

        /// <summary>
        /// The indexer uses the raw type name, so for a type named Foo`1 it looks in section
        /// "Foo`1", whereas GetText(key) looks in "Foo".
        /// </summary>
        public string this[string index] => _textProvider.GetText(GetType().Name, index);

        public virtual string GetText(string key)
        {
            // Only the "`1" arity suffix is stripped, so a type with two type parameters keeps
            // "`2" in its section name.
            return GetText(GetType().Name.Replace("`1", string.Empty), key);
        }

        public virtual string GetText(string viewModel, string key)
        {
            return _textProvider.GetText(viewModel, key);
        }

        /// <summary>
        /// The compiler fills key with the caller's member name, so a call from a property named
        /// Header looks up key "Header".
        /// </summary>
        public string GetCallerMemberText(
            [System.Runtime.CompilerServices.CallerMemberName]string key = ""
        ) => GetText(key);

        public bool IsViewModelVisible() => _isViewModelVisible;

        /// <summary>
        /// Queued actions wait for the next ViewAppeared even when the view is already visible, and
        /// then run in FIFO order.
        /// </summary>
        public void QueueViewAppearedAction(Func<Task> action)
            => _viewAppearedQueue.Enqueue(action);

        private readonly ConcurrentQueue<Func<Task>> _viewAppearedQueue =
            new ConcurrentQueue<Func<Task>>();

        /// <summary>
        /// Each null argument is resolved from IoC, while the authentication manager and
        /// A11yService are always resolved from IoC.
        /// </summary>
        protected BaseViewModel(IMvxTextProvider textProvider = null, ILogService logService = null, IDeviceStore deviceStore = null, IDeviceInfo deviceInfo = null, bool isPreAuthenticatedPage = false)
        {
            _textProvider = textProvider ?? Mvx.IoCProvider.Resolve<IMvxTextProvider>();
            _logService = logService ?? Mvx.IoCProvider.Resolve<ILogService>();
            _deviceInfo = deviceInfo ?? Mvx.IoCProvider.Resolve<IDeviceInfo>();
            _deviceStore = deviceStore ?? Mvx.IoCProvider.Resolve<IDeviceStore>();
            // A NavigationService that is already non-null is kept, and IoC is used only when it
            // is unset.
            NavigationService = NavigationService ?? Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            _authenticationStateManager = Mvx.IoCProvider.Resolve<IAuthenticationStateManager>();
            _isPreAuthenticatedPage = isPreAuthenticatedPage;
            A11yService = Mvx.IoCProvider.Resolve<IA11yService>();
        }

        private string _title;
        public virtual string Title
        {
            // Returns the literal placeholder "Title" while no non-empty title has been set.
            get => !string.IsNullOrEmpty(_title) ? _title : "Title";
            set => SetProperty(ref _title, value);
        }

        private string _errorMessage = string.Empty;
        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

	    private bool _filterEnabled;
        protected bool FilterEnabled
        {
            get => _filterEnabled;
            set => SetProperty(ref _filterEnabled, value);
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        private bool _isFullyLoaded;
        public bool IsFullyLoaded
        {
            // Reads true whenever FilterEnabled is on, regardless of the stored flag.
            get => FilterEnabled || _isFullyLoaded;
            protected set => SetProperty(ref _isFullyLoaded, value);
        }

        private bool _isBusy;
        /// <summary>
        /// Set by StartSkeletonLoading and completed one second later, this task lets
        /// StopSkeletonLoading hold IsBusy until that minimum has passed.
        /// </summary>
        private TaskCompletionSource<bool> _loadingMinDelayTask = null;

        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        private IMvxAsyncCommand _reloadCommand;
        public IMvxAsyncCommand ReloadCommand => _reloadCommand ?? (_reloadCommand = new MvxAsyncCommand(ReloadData));

        public virtual Task ReloadData()
        {
            // The default reload only ends the pull-to-refresh indicator, and subclasses override
            // it to fetch data.
            IsRefreshing = false;

            return Task.FromResult(true);
        }

        public override Task Initialize()
        {
            // RootTabBaseViewModel and TrueNameDetailsOverlayViewModel return an empty id, so they
            // skip this load log.
            if (CaptureId != string.Empty)
            {
                LogCommand(CaptureId);
            }

            return base.Initialize();
        }

        /// <summary>
        /// Guards OnFirstAppeared so it runs once per instance, even though ViewAppeared fires on
        /// every return to the page.
        /// </summary>
        private bool _hasAppeared = false;
        public virtual Task OnFirstAppeared() => Task.CompletedTask;

        public virtual void LogCommand(
            string captureId, string contextData = null,
            FunctionalLoggingEventType eventType = FunctionalLoggingEventType.loaded
                )
        {
            _logService.LogCommand(this, captureId, contextData, eventType);
        }

        /// <summary>
        /// Sends each handled exception to the crash log, without showing anything.
        /// </summary>
        protected void LogHandledExceptionAppCenter(IEnumerable<Exception> exceptions)
        {
            // Each exception is logged separately and tagged with the concrete view-model type
            // name.
            foreach (var ex in exceptions)
                Log.LogException(ex, GetType().Name);
        }

        public virtual void LogEvent(AnalyticsRequest request)
        {
            _logService.LogAppEvent(request);
        }

        public virtual void LogPageView(string pageNameToTrack, string pageParameterName = "", string pageParameterValue = "")
        {
            // Runs on the thread pool and is not awaited, so the caller continues immediately and
            // never observes a logging failure.
            Task.Run(() =>
                {
                    var SessionId = _deviceStore.SessionId;
                        var request = new AnalyticsRequest
                    {
                        EventName = pageNameToTrack,
                        EventType = FunctionalLoggingEventType.pageView,
                        SessionId = SessionId,
                        IsFunctionalLog = false
                    };
                    // Event data is attached only when a parameter name is given, and its value
                    // may still be empty.
                    if (!string.IsNullOrEmpty(pageParameterName))
                        request.EventData = new System.Collections.Generic.Dictionary<string, string>()
                        {
                            { pageParameterName, pageParameterValue }
                        };
                    LogEvent(request);
                }
            );
        }

        public override void ViewAppearing()
        {
            // Derives the page name by replacing every "ViewModel" with "Page", so
            // AccountsViewModel becomes AccountsPage.
            LogPageView(GetType().Name.Replace("ViewModel", "Page").ToString());
            base.ViewAppearing();

            // Pre-authenticated pages such as login skip session extension, and the call is
            // fire-and-forget.
            if (!_isPreAuthenticatedPage)
                Task.Run(ExtendSession);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            _isViewModelVisible = true;

            // The queue starts before OnFirstAppeared is dispatched, and the queued actions are
            // not awaited here.
            ProcessViewAppearedQueue();

            if (!_hasAppeared)
            {
                _hasAppeared = true;
                ThreadHelper.RunOnUIThread(OnFirstAppeared);
            }
        }

        private void ProcessViewAppearedQueue()
        {
            if (!_viewAppearedQueue.Any()) return;

            // Takes one action and recurses only after its task finishes, so with A and B queued,
            // B starts after A completes, whether A succeeded or faulted.
            if (_viewAppearedQueue.TryDequeue(out var action))
                action().ContinueWith(t => ProcessViewAppearedQueue(), TaskContinuationOptions.ExecuteSynchronously);
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            _isViewModelVisible = false;
        }

        public void StartSkeletonLoading()
        {
            // A repeat call while busy is ignored, so the one-second window is not restarted.
            if (IsBusy)
                return;

            IsBusy = true;
            _loadingMinDelayTask = new TaskCompletionSource<bool>();

            // The delay runs off the UI thread and then completes the minimum-time task unless it
            // is already done.
            Task.Run(async () => {
                await Task.Delay(1000);
                if (_loadingMinDelayTask?.Task.IsCompleted == false)
                    _loadingMinDelayTask?.TrySetResult(true);
            });
        }

        /// <summary>
        /// Example: Start at 0 ms and Stop at 300 ms clears IsBusy at about 1000 ms, while Stop at
        /// 1500 ms clears it at once. Because the method is async void, callers cannot await it.
        /// </summary>
        public async void StopSkeletonLoading()
        {
            if (_loadingMinDelayTask?.Task.IsCompleted == false)
            {
                await _loadingMinDelayTask.Task;
            }

            IsBusy = false;
        }

        async Task ExtendSession()
        {
            await _authenticationStateManager.ExtendSession();
        }
    }

    /// <summary>
    /// Only the text provider and page flag are forwarded, so the other dependencies come from IoC.
    /// </summary>
    public abstract class BaseViewModel<TParameter> : BaseViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);

        protected BaseViewModel(
            IMvxTextProvider textProvider = null,
            bool isPreAuthenticatedPage = false
            ) : base(textProvider, isPreAuthenticatedPage: isPreAuthenticatedPage)
        {
        }
    }

    public abstract class BaseViewModel<TParameter, TResult>
        : BaseViewModel, IMvxViewModel<TParameter, TResult>
    {
        /// <summary>
        /// Awaited by whoever navigated here expecting a TResult.
        /// </summary>
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public abstract void Prepare(TParameter parameter);

        protected BaseViewModel(
            IMvxTextProvider textProvider = null,
            bool isPreAuthenticatedPage = false
            ) : base(textProvider, isPreAuthenticatedPage: isPreAuthenticatedPage)
        {
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // A view destroyed without a result cancels the pending source, so the awaiting
            // Navigate call ends with cancellation instead of waiting indefinitely.
            if (CloseCompletionSource != null
                && !CloseCompletionSource.Task.IsCompleted
                && !CloseCompletionSource.Task.IsFaulted)
            {
                CloseCompletionSource?.TrySetCanceled();
            }

            base.ViewDestroy(viewFinishing);
        }

        private IMvxAsyncCommand _backCommand;

        /// <summary>
        /// Back returns default(TResult), such as null for a reference type or false for bool.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close(default(TResult));
        });
    }

	public abstract class BaseViewModelResult<TResult> : BaseViewModel, IMvxViewModelResult<TResult>
	{
		/// <summary>
		/// isAuthenticationPage is passed as isPreAuthenticatedPage, so true skips session
		/// extension.
		/// </summary>
		protected BaseViewModelResult(
			IMvxTextProvider textProvider = null, ILogService logService = null, IDeviceStore deviceStore = null,
			IDeviceInfo deviceInfo = null, bool isAuthenticationPage = false
		) : base(textProvider, logService, deviceStore, deviceInfo, isAuthenticationPage) {}

		public TaskCompletionSource<object> CloseCompletionSource { get; set; }

		public override void ViewDestroy(bool viewFinishing = true) {
			// Mirrors the cancellation rule of BaseViewModel<TParameter, TResult> for view models
			// that take no parameter.
			if (CloseCompletionSource?.Task != null
			    && !CloseCompletionSource.Task.IsCompleted
			    && !CloseCompletionSource.Task.IsFaulted) {
				CloseCompletionSource?.TrySetCanceled();
			}

			base.ViewDestroy(viewFinishing);
		}

		private IMvxAsyncCommand _backCommand;

        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () => {
            await NavigationService.Close(default(TResult));
        });
    }
}
