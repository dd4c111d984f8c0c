/*
 * Maps view model types to page types by scanning an assembly. It navigates by creating the mapped
 * page, preparing and initializing its view model, and showing it: popup pages go through the
 * platform service as the one current popup, and other pages are pushed onto a single
 * Xamarin.Forms NavigationPage. Initialize must supply that NavigationPage, and Map must register
 * a view model, before most members work, since they read the base page's stack and the map
 * directly. A navigation that expects a result parks a ResultWait holding an unstarted task, and
 * Close, CloseResult or removing the page starts that task. Presentation hints, back navigation
 * and stack trimming all edit the same stack, and Pop and hint handling share one async lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Framework.Popup;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.PresentationHints;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Views.Dashboard;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using IViewModel = MvvmCross.Forms.Views.IViewModel;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Interfaces.Services;

namespace MvvmCross.Navigation
{
    /// <summary>
    /// Keeps no page list of its own; every stack query goes through the base page's
    /// NavigationStack, where index 0 is the bottom page and Count - 1 the top.
    /// </summary>
    public class NavigationService : IMvxNavigationService
    {
        /// <summary>
        /// Set only by Initialize and never reset.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Maps each view model type to its page type. Map fills it, and Navigate and AddTab read
        /// it, throwing KeyNotFoundException for a view model type that was never mapped.
        /// </summary>
        private readonly Dictionary<Type, Type> _map = new Dictionary<Type, Type>();
        private readonly IPlatformService _platformService;

        public NavigationService(IPlatformService platformService)
        {
            _platformService = platformService;
        }

        public bool IsInitialized()
        {
            return _isInitialized;
        }

        private NavigationPage _basePage;
        private readonly object _navigationLock = new object();
        /// <summary>
        /// Held by ChangePresentation and Pop for their whole run, so a hint and a pop never edit
        /// the stack at the same time.
        /// </summary>
        private readonly AsyncLock _asyncLock = new AsyncLock();
        /// <summary>
        /// Serializes ClosePopup, so two callers cannot both animate and remove the same popup.
        /// </summary>
        private readonly AsyncLock _popupLock = new AsyncLock();

        /// <summary>
        /// Walks the base classes only, never the type itself, and matches by name prefix, so
        /// "BaseViewModel" also matches the generic BaseViewModel`1.
        /// </summary>
        private bool InheritsFrom(Type type, string inheritsFrom)
        {
            type = type.BaseType;

            while (type != null)
            {
                if (type.Name.StartsWith(inheritsFrom))
                {
                    return true;
                }

                type = type.BaseType;
            }

            return false;
        }

        /// <summary>
        /// Looks only between the bottom and top pages, from index Count - 2 down to 1; with [Root,
        /// A, B] only A is checked. Only the exact runtime type matches, so a subclass of
        /// TViewModel does not count, and a page implementing IViewModel is judged by its own view
        /// model rather than its BindingContext.
        /// </summary>
        public bool InStack<TViewModel>()
        {
            for (int i = _basePage.Navigation.NavigationStack.Count - 2; i >= 1; i--)
            {
                var page = _basePage.Navigation.NavigationStack[i];

                var vm = page.BindingContext;

                if (page is IViewModel vmPage)
                {
                    vm = vmPage.GetViewModel();
                }

                if (vm?.GetType() == typeof(TViewModel))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Handles at most one hint per call, tested in this order, and ignores a hint of any other
        /// type. The async lock is held until the chosen stack change finishes.
        /// </summary>
        public async Task ChangePresentation(MvxPresentationHint hint)
        {
            using (await _asyncLock.LockAsync())
            {
                if (hint is MakeTopViewRootHint)
                {
                    await ClearStack();

                    return;
                }

                if (hint is KeepTopViewModelHint)
                {
                    await ClearStackKeepTopViewModel();

                    return;
                }

                if (hint is MvxChangeRootTabHint tabHint)
                {
                    await ChangeRootTab(tabHint.RootPage);

                    return;
                }

                if (hint is MvxRefreshRootTabHint refreshHint)
                {
                    await RefreshRootTab();

                    return;
                }

                if (hint is MvxRemovePresentationHint removeHint)
                {
                    await RemoveFromStack(removeHint.ViewModelToRemove);
                }
            }
        }

        /// <summary>
        /// Removes every page except the top one: with [A, B, C, D], indices 2, 1 and 0 go and only
        /// D remains. Walking downward means a removal never shifts the pages still to be visited.
        /// </summary>
        private Task ClearStack()
        {
            return ThreadHelper.RunOnUIThreadAsync(() =>
            {
                for (int i = _basePage.Navigation.NavigationStack.Count - 2; i >= 0; i--)
                {
                    var removedPage = _basePage.Navigation.NavigationStack[i];

                    RemovePageFromStack(removedPage);
                }

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Takes every page below the top whose view model is of the given type out of the stack.
        /// </summary>
        private Task RemoveFromStack(Type viewModelType)
        {
            // Starts at Count - 2, so the top page stays even when its view model matches; only an
            // exact type match counts.
            return ThreadHelper.RunOnUIThreadAsync(() =>
            {
                for (int i = _basePage.Navigation.NavigationStack.Count - 2; i >= 0; i--)
                {
                    var page = _basePage.Navigation.NavigationStack[i];

                    var vm = page is IViewModel vmPage ? vmPage.GetViewModel() : page.BindingContext;

                    if (vm?.GetType() == viewModelType)
                        RemovePageFromStack(page);
                }

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Keeps both the bottom and the top page because the loop stops before index 0: with [A,
        /// B, C, D], C and B go and [A, D] remains.
        /// </summary>
        private Task ClearStackKeepTopViewModel()
        {
            return ThreadHelper.RunOnUIThreadAsync(() =>
            {
                for (int i = _basePage.Navigation.NavigationStack.Count - 2; i > 0; i--)
                {
                    var removedPage = _basePage.Navigation.NavigationStack[i];
                    RemovePageFromStack(removedPage);
                }

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// The top page of the navigation stack, or null when the stack is empty; an open popup is
        /// not part of this stack.
        /// </summary>
        private Page Current => _basePage.Navigation.NavigationStack.Count == 0 ?
            null :
            _basePage?.Navigation.NavigationStack[_basePage.Navigation.NavigationStack.Count - 1];

        /// <summary>
        /// Null when the top page's binding context is not a BaseViewModel.
        /// </summary>
        public BaseViewModel CurrentViewModel => Current?.BindingContext as BaseViewModel;

        /// <summary>
        /// True only when the stack holds one page and no popup is open.
        /// </summary>
        public bool IsOnFinalPage => _basePage.Navigation.NavigationStack.Count == 1 && _currentPopup == null;

        /// <summary>
        /// Refresh the top ViewModels Tab Appeared
        /// </summary>
        private async Task RefreshRootTab()
        {
            // Searches from the top down and acts only on the first RootTabbedPage found. It then
            // stops whether or not that page's current tab has a RootTabBaseViewModel.
            for (int i = _basePage.Navigation.NavigationStack.Count - 1; i >= 0; i--)
            {
                var page = _basePage.Navigation.NavigationStack[i];

                if (page is RootTabbedPage rootPage)
                {
                    var bindingContext = rootPage.CurrentPage.BindingContext;

                    if (bindingContext is RootTabBaseViewModel vm)
                    {
                        await vm.TabAppeared();
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Only the top-most RootTabbedPage is changed. The change is posted to the main thread, so
        /// it may take effect after this method returns.
        /// </summary>
        public void SetTabbarEnabled(bool isEnabled)
        {
            for (int i = _basePage.Navigation.NavigationStack.Count - 1; i >= 0; i--)
            {
                var page = _basePage.Navigation.NavigationStack[i];

                if (page is RootTabbedPage rootPage)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        rootPage.TabBarEnabled = isEnabled;
                    });
                    return;
                }
            }
        }

        /// <summary>
        /// Every page in the stack whose view model is exactly RootTabbedViewModel gets the new
        /// container, not just the top-most one.
        /// </summary>
        private Task ChangeRootTab(Pages rootPage)
        {
            return ThreadHelper.RunOnUIThreadAsync(() =>
            {
                for (int i = _basePage.Navigation.NavigationStack.Count - 1; i >= 0; i--)
                {
                    var page = _basePage.Navigation.NavigationStack[i];

                    var vm = page.BindingContext;

                    if (page is IViewModel vmPage)
                    {
                        vm = vmPage.GetViewModel();
                    }

                    if (vm?.GetType() == typeof(RootTabbedViewModel))
                    {
                        if (vm is RootTabbedViewModel rootVM)
                        {
                            rootVM.ChangeContainer(new AccountContainer() { Page = rootPage }, page as TabbedPage);
                        }
                    }
                }

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Takes the page out, then ends any result navigation still waiting on it, so its awaiting
        /// caller resumes with a null result. Finally it tells the view model and the page that
        /// they were removed.
        /// </summary>
        private void RemovePageFromStack(Page page)
        {
            _basePage.Navigation.RemovePage(page);

            if (page.BindingContext is MvxViewModel vm)
            {
                // Waits are matched by the Id that Navigate gave the view model; SingleOrDefault
                // expects at most one wait per id.
                var resultVm = _resultTask.Find().SingleOrDefault(x => x.Id == vm.Id);

                if (resultVm != null)
                {
                    // Finish starts the wait task, which would run _popFinish. The wait's flag makes
                    // that run skip its Pop, because the page is already gone.
                    resultVm.IgnorePop = true;

                    resultVm.Finish(null);
                    // Removing the finished wait keeps a later Close or CloseResult from finishing
                    // it again, which would start its task a second time.
                    _resultTask.Remove(resultVm);
                }

                vm.OnRemoved();
            }
            
            if (page is MvxContentPage contentPage)
            {
                contentPage.OnRemoved();
            }
        }

        /// <summary>
        /// Called after a pop with the page that was on top before it. When that page is still on
        /// top, nothing changed and no view model is told.
        /// </summary>
        private void OnBackNavigated(Page startPage)
        {
            if (startPage == Current)
                return;

            var page = Current;

            if (page?.BindingContext is MvxViewModel vm)
            {
                vm.OnBackNavigated();
            }
        }

        /// <summary>
        /// With a popup open, the popup sits above the stack, so the previous page is the stack's
        /// top page; otherwise it is the page just below the top. Only an exact type match of the
        /// binding context counts, and viewModel is null whenever false is returned.
        /// </summary>
        public bool IsPreviousPage<TViewModel>(out TViewModel viewModel) where TViewModel : class
        {
            var stack = _basePage?.Navigation.NavigationStack;

            if (_currentPopup != null)
            {
                if (_basePage?.Navigation.NavigationStack[stack.Count - 1].BindingContext?.GetType() == typeof(TViewModel))
                {
                    viewModel = _basePage?.Navigation.NavigationStack[stack.Count - 1].BindingContext as TViewModel;
                    return true;
                }
            }
            else
            {
                if (stack?.Count >= 2)
                {
                    if (stack[stack.Count - 2].BindingContext?.GetType() == typeof(TViewModel))
                    {
                        viewModel = stack[stack.Count - 2].BindingContext as TViewModel;
                        return true;
                    }
                }
            }

            viewModel = null;
            return false;
        }

        /// <summary>
        /// Removes only the page directly below the top; when a type is given, only if that page's
        /// binding context is exactly that type. Does nothing when there is no base page or the
        /// stack holds one page or fewer.
        /// </summary>
        public void RemovePreviousPage(Type viewModelType = null)
        {
            lock (_navigationLock)
            {
                ThreadHelper.RunOnUIThread(() =>
                {
                    if (_basePage == null)
                    {
                        return;
                    }

                    var navigationStack = _basePage.Navigation.NavigationStack;
                    var count = navigationStack.Count;

                    if (count <= 1)
                    {
                        return;
                    }

                    var removedPage = navigationStack[count - 2];

                    if (removedPage == null || viewModelType != null && removedPage?.BindingContext?.GetType() != viewModelType)
                    {
                        return;
                    }

                    if (viewModelType == null || removedPage?.BindingContext?.GetType() == viewModelType)
                    {
                        RemovePageFromStack(removedPage);
                    }
                });
            }
        }

        /// <summary>
        /// Must run before navigation and stack queries, since most of them read _basePage without
        /// a null check.
        /// </summary>
        public void Initialize(NavigationPage basePage)
        {
            _basePage = basePage;
            _isInitialized = true;
        }

        public virtual Task Navigate<TViewModel>()
        {
            return Navigate<TViewModel>(Guid.NewGuid());
        }

        /// <summary>
        /// The id is later stored on the new view model, so a result navigation can find its page
        /// again.
        /// </summary>
        private Task Navigate<TViewModel>(Guid id)
        {
            return Navigate(typeof(TViewModel), new NoParameter(), id);
        }

        /// <summary>
        /// Used when no parameter was passed. A page's view model is prepared and initialized, and
        /// only then set as the binding context. A content view is loaded only when its view model
        /// is a BaseViewModel&lt;object&gt;, which gets Prepare(null).
        /// </summary>
        private async Task LoadPage(VisualElement page)
        {
            if (page is MvxContentPage mvxPage)
            {
                var context = mvxPage.GetViewModel();

                if (context != null)
                {
                    context.Prepare();

                    await context.Initialize();

                    mvxPage.BindingContext = context;
                }
            }
            if (page is MvxContentView mvxView)
            {
                var context = mvxView.GetViewModel();

                if (context is BaseViewModel<object> modelBase)
                {
                    modelBase.Prepare(null);

                    await modelBase.Initialize();

                    mvxView.BindingContext = modelBase;
                }
            }
        }

        /// <summary>
        /// Some base class of the view model must have a name starting with TViewModel's name, or
        /// the walk runs past object. For example, a LoginViewModel deriving from
        /// BaseViewModel&lt;LoginArgs&gt; stops at BaseViewModel`1, takes LoginArgs as argType, and
        /// calls Prepare(LoginArgs) by reflection with the parameter.
        /// </summary>
        private async Task LoadPageWithParameter<TViewModel>(MvvmCross.Forms.Views.IViewModel vmPage, MvxViewModel viewModel, object parameter) 
            where TViewModel : MvxViewModel
        {
            var baseType = viewModel.GetType().BaseType;

            while (!baseType.Name.StartsWith(typeof(TViewModel).Name))
            {
                baseType = baseType.BaseType;
            }

            var argType = baseType.GetGenericArguments()[0];
            // Looking Prepare up by the argument type selects the typed overload when the view
            // model has several Prepare methods.
            var method = viewModel.GetType().GetMethod("Prepare", new Type[] { argType });
                    
            method.Invoke(viewModel, new object[] { parameter });

            await viewModel.Initialize();

            vmPage.SetBindingContext(viewModel);
        }

        /// <summary>
        /// Chooses how the parameter is passed by page kind: IViewModel pages go through the typed
        /// Prepare found by reflection, and content views get Prepare(object) directly.
        /// </summary>
        private async Task LoadPageParameter(VisualElement page, object parameter)
        {
            if (page is MvvmCross.Forms.Views.IViewModel vmPage)
            {
                var viewModel = vmPage.GetViewModel();

                if (viewModel != null)
                {
                    // Checked first, so a view model whose base chain has both names is prepared
                    // through its RootTabBaseViewModel base. A view model matching neither name is
                    // left unprepared and unbound.
                    if (InheritsFrom(viewModel.GetType(), "RootTabBaseViewModel"))
                    {
                        await LoadPageWithParameter<RootTabBaseViewModel>(vmPage, viewModel, parameter);
                    }
                    else if (InheritsFrom(viewModel.GetType(), "BaseViewModel"))
                    {
                        await LoadPageWithParameter<BaseViewModel>(vmPage, viewModel, parameter);
                    }
                }
            }
            else if (page is MvxContentView mvxView)
            {
                var context = mvxView.GetViewModel();

                if (context is BaseViewModel<object> modelBase)
                {
                    modelBase.Prepare(parameter);

                    await modelBase.Initialize();

                    mvxView.BindingContext = modelBase;
                }
            }
        }

        public virtual Task Navigate<TViewModel, TParameter>(TParameter parameter)
        {
            return Navigate<TViewModel, TParameter>(parameter, Guid.NewGuid());
        }
        
        private Task Navigate<TViewModel, TParameter>(TParameter parameter, Guid id)
        {
            return Navigate(typeof(TViewModel), parameter, id);
        }

        /// <summary>
        /// The page is pushed with a fresh id. If afterward it is in neither the stack nor the
        /// popup, for example because CanNavigate refused, default(TResult) is returned at once.
        /// Otherwise a ResultWait is pushed and this method waits until that wait finishes.
        /// </summary>
        public async Task<TResult> Navigate<TViewModel, TResult>()
        {
            var id = Guid.NewGuid();

            await Navigate<TViewModel>(id);

            if (!HasPageWithId(id))
                return default(TResult);

            // The task is created unstarted and only runs when ResultWait.Finish starts it.
            // Awaiting it therefore blocks until CloseResult, Close or removal of the page
            // completes it.
            ResultWait resultWait = null;
            var task = new Task(() =>
            {
                if (!resultWait.IgnorePop)
                    _popFinish.Invoke();
            });

            resultWait = new ResultWait(task, id);
            _resultTask.Push(resultWait);

            await task;

            // Result is set in Finish before the task starts, so it is available here. A null
            // result yields the default of TResult.
            return resultWait.Result == null ? default(TResult) : (TResult)resultWait.Result;
        }

        /// <summary>
        /// Finishes the most recently pushed wait, whichever page it belongs to; with none waiting
        /// it does nothing.
        /// </summary>
        public void CloseResult(object result)
        {
            if (_resultTask.Count > 0)
            {
                var vm = _resultTask.Pop();
                vm.Finish(result);
            }
        }

        /// <summary>
        /// Popup pages are not in the navigation stack, so the current popup is added to the
        /// search.
        /// </summary>
        private bool HasPageWithId(Guid id)
        {
            var pages = _basePage.Navigation.NavigationStack.ToList();

            if (_currentPopup is Page popupPage)
            {
                pages.Add(popupPage);
            }

            return pages.Any(x => x.BindingContext is MvxViewModel vm && vm.Id == id);
        }

        /// <summary>
        /// Closes the top page, or the popup if one is open. If a result navigation is waiting on
        /// that page, its wait is finished with a null result and its task does the pop; otherwise
        /// the page is popped directly. Either way, the returned task completes after the pop has
        /// run.
        /// </summary>
        public Task Close()
        {
            var topVm = (_currentPopup as Page ?? Current)?.BindingContext as MvxViewModel;
            var resultVm = topVm == null ? null : _resultTask.Find().SingleOrDefault(x => x.Id == topVm.Id);

            if (resultVm == null)
                return Pop();

            _resultTask.Remove(resultVm);
            resultVm.Finish(null);

            return resultVm.WaitTask;
        }

        /// <summary>
        /// With no waiting navigation, this neither pops nor closes anything. Otherwise it finishes
        /// the most recent wait with the result, and that wait's task pops the page.
        /// </summary>
        public Task Close(object result)
        {
            if (_resultTask.Count == 0)
                return Task.CompletedTask;

            var vm = _resultTask.Pop();
            vm.Finish(result);

            return vm.WaitTask;
        }

        public Task AddTab<TViewModel, TParameter>(TabbedPage tabbedPage, TParameter parameter)
        {
            return AddTab(tabbedPage, typeof(TViewModel), parameter);
        }

        public Task AddTab<TViewModel>(TabbedPage tabbedPage)
        {
            return AddTab(tabbedPage, typeof(TViewModel), new NoParameter());
        }

        /// <summary>
        /// Unlike Navigate, this runs on the calling thread, skips the CanNavigate check and popup
        /// handling, leaves any open popup in place, and sets no Id on the view model.
        /// </summary>
        private async Task AddTab(TabbedPage tabbedPage, Type viewModel, object parameter)
        {
            MvxLang.TransitioningViewModel = viewModel.Name;

            var pageType = _map[viewModel];
            var page = (Page)Activator.CreateInstance(pageType);

            if (parameter is NoParameter)
            {
                await LoadPage(page);
            }
            else
            {
                await LoadPageParameter(page, parameter);
            }

            tabbedPage.Children.Add(page);

            if (page.BindingContext is MvxViewModel vm)
            {
                vm.OnNavigated();
            }
        }

        public Task Navigate(Type viewModel, object parameter)
        {
            return Navigate(viewModel, parameter, Guid.NewGuid());
        }

        /// <summary>
        /// The page is created and its view model asked CanNavigate before any popup is closed, so
        /// a refused navigation shows nothing and changes nothing on screen. The view model is
        /// prepared and initialized before the page is shown, and the Id and OnNavigated come last.
        /// </summary>
        private Task Navigate(Type viewModel, object parameter, Guid id)
        {
            return ThreadHelper.RunOnUIThreadAsync(async () =>
            {
                MvxLang.TransitioningViewModel = viewModel.Name;

                var pageType = _map[viewModel];
                var page = (Page)Activator.CreateInstance(pageType);

                // Tabbed pages receive the raw parameter here, before the refusal check.
                if (page is ITabbedPage tabbedPage)
                {
                    await tabbedPage.Constructed(parameter);
                }
               
                if (page is MvxContentPage mvxPage)
                {
                    var context = mvxPage?.GetViewModel();

                    if(context != null && !(await context.CanNavigate()))
                        return;
                }

                // Closing any open popup first keeps at most one popup, held in _currentPopup.
                await ClosePopup();

                if (parameter is NoParameter)
                {
                    await LoadPage(page);
                }
                else
                {
                    await LoadPageParameter(page, parameter);
                }

                if (page is IPopupPage popup)
                {
                    popup.PreparingAnimation();

                    // Set before the page is added, so it already counts as the current popup
                    // while its appearing animation runs.
                    _currentPopup = popup;

                    await _platformService.AddAsync(popup as Page);
                    await popup.AppearingAnimation();
                }
                else
                {
                    await _basePage.PushAsync(page);
                }

                if (Device.RuntimePlatform == "iOS" && page is TabbedPage tabPage)
                {
                    iOS_TabbedPage_Workaround(tabPage);
                }

                if (page.BindingContext is MvxViewModel vm)
                {
                    vm.Id = id;

                    vm.OnNavigated();
                }
            })
            .ContinueWith(t =>
            {
                // Exceptions from the work above are rethrown inside a main-thread callback rather
                // than passed on, so the task returned to the caller completes normally even when
                // navigation failed.
                if (t?.Exception != null)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        throw t.Exception;
                    });
                }
            });
        }

        /// <summary>
        /// Acts only when the first child's content is a ScrollView. Its top margin is cleared now
        /// and restored once, on the page's first Appearing, and later appearances leave it alone:
        /// a top margin of 20 becomes 0 until then and 20 afterward.
        /// </summary>
        private void iOS_TabbedPage_Workaround(TabbedPage page)
        {
            double currentOffset = 0;

            if (page.Children.Count > 0 && page.Children[0] is ContentPage contentPage)
            {
                var view = contentPage.Content;

                if(view is ScrollView scrollView)
                {
                    currentOffset = scrollView.Margin.Top;

                    scrollView.Margin = new Thickness(0);

                    bool hasAppeared = false;
                    contentPage.Appearing += (sender, e) =>
                    {
                        if (!hasAppeared)
                        {
                            scrollView.Margin = new Thickness(0, currentOffset, 0, 0);
                            hasAppeared = true;
                        }
                    };
                }
            }
        }

        #region popup

        /// <summary>
        /// Each read builds a new delegate. When a result wait finishes, this pops the page; the
        /// wait skips it when the page was already removed.
        /// </summary>
        private Action _popFinish 
        { 
            get => new Action(() => 
            {
                // Wait blocks the result task's thread until the pop has finished, so the WaitTask
                // returned by Close completes only after the page is gone.
                Pop().Wait();
            });
        }

        /// <summary>
        /// Waiting result navigations, newest last. Close(object) and CloseResult take the newest,
        /// while Close() and page removal find one by view model id.
        /// </summary>
        readonly StackList<ResultWait> _resultTask = new StackList<ResultWait>();
        /// <summary>
        /// The single popup shown through the platform service, or null. It sits above the
        /// navigation stack, and Pop, Close and IsPreviousPage check it first.
        /// </summary>
        private IPopupPage _currentPopup;        

        /// <summary>
        /// Same result flow as the parameterless Navigate&lt;TViewModel, TResult&gt;, with the
        /// parameter passed to the page's Prepare.
        /// </summary>
        public async Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter parameter)
        {
            var id = Guid.NewGuid();

            await Navigate<TViewModel, TParameter>(parameter, id);

            if (!HasPageWithId(id))
                return default(TResult);

            ResultWait resultWait = null;
            var task = new Task(() =>
            {
                if (!resultWait.IgnorePop)
                    _popFinish.Invoke();
            });

            resultWait = new ResultWait(task, id);
            _resultTask.Push(resultWait);

            await task;

            return resultWait.Result == null ? default(TResult) : (TResult)resultWait.Result;
        }

        /// <summary>
        /// Removes the popup when one is open, otherwise the top stack page. After a popup closes,
        /// the page beneath gets ViewAppeared and its status bar color again; for a tabbed page the
        /// color comes from its current tab. The removed view model gets OnRemoved, then the new
        /// top gets OnBackNavigated.
        /// </summary>
        private Task Pop()
        {
            return ThreadHelper.RunOnUIThreadAsync(async () =>
            {
                using (await _asyncLock.LockAsync())
                {
                    // Captured before removal, because it is both the page whose view model gets
                    // OnRemoved and the reference OnBackNavigated uses to see whether the top
                    // changed.
                    Page startPage = _currentPopup as Page ?? Current;

                    if (_currentPopup != null)
                    {
                        await ClosePopup();
                        var currentPage = Current;

                        if (currentPage is MvxContentPage currentContentPage)
                        {
                            currentContentPage.ViewAppeared();

                            UpdateStatusBarColor(currentContentPage);
                        }

                        currentPage = Current;

                        if (currentPage is ITabbedPage currentTabPage)
                        {
                            currentTabPage.ViewAppeared();

                            UpdateStatusBarColor(currentTabPage.CurrentPage);
                        }
                    }
                    else
                    {
                        await _basePage.PopAsync();

                        if (startPage is MvxContentPage contentPage)
                        {
                            contentPage.OnRemoved();
                        }
                    }

                    var oldPage = startPage.BindingContext;

                    if (oldPage is MvxViewModel vm)
                    {
                        vm.OnRemoved();
                    }

                    OnBackNavigated(startPage);
                }
            });
        }

        /// <summary>
        /// Awaits the disappearing animation before removal and clears the field last, so the popup
        /// stays current until it is gone from the platform service.
        /// </summary>
        private async Task ClosePopup()
        {
            using (var popupLock = await _popupLock.LockAsync())
            {
                if (_currentPopup != null)
                {
                    await _currentPopup.DisappearingAnimation();
                    await _platformService.RemoveAsync(_currentPopup as Page);
                    _currentPopup.DisposingAnimation();
                    _currentPopup = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Scans every type in the given type's assembly whose direct base class is generic and
        /// which derives from MvxContentPage&lt;&gt;, MvxTabbedPage&lt;&gt;, or
        /// MvxContentView&lt;&gt;. The first generic argument of that direct base is taken as the
        /// view model type, so a page deriving from MvxContentPage&lt;LoginViewModel&gt; maps
        /// LoginViewModel to that page.
        /// </summary>
        public void Map(Type type)
        {
            var types = type.Assembly.GetTypes().
                Where(x => x.BaseType != null
                && x.BaseType.IsGenericType);

            foreach (var typeOfMvxForms in types)
            {
                if (IsSubclassOfRawGeneric(typeof(MvxContentPage<>), typeOfMvxForms) || 
                    IsSubclassOfRawGeneric(typeof(MvxTabbedPage<>), typeOfMvxForms) ||
                    IsSubclassOfRawGeneric(typeof(MvxContentView<>), typeOfMvxForms))
                {
                    var genericTypes = typeOfMvxForms.BaseType.GetGenericArguments();

                    // Where two pages use the same view model type (another version's page of it),
                    // the page named after the view model keeps it; on a tie the first one does.
                    if (_map.TryGetValue(genericTypes[0], out var mapped)
                        && NameMatch(mapped, genericTypes[0]) >= NameMatch(typeOfMvxForms, genericTypes[0]))
                        continue;

                    // An entry from an earlier call can be replaced by a better-named page from a
                    // later one, so Map may be called for several assemblies.
                    _map[genericTypes[0]] = typeOfMvxForms;
                }
            }
        }

        /// <summary>
        /// How closely a page's name follows its view model's: 2 for LoginPage or LoginView of
        /// LoginViewModel, 1 for another name starting with Login, else 0.
        /// </summary>
        private static int NameMatch(Type page, Type viewModel)
        {
            // A view model name without the ViewModel suffix is used whole as the stem, so for a
            // view model named Settings the page SettingsPage scores 2.
            var stem = viewModel.Name.EndsWith("ViewModel") ? viewModel.Name.Substring(0, viewModel.Name.Length - "ViewModel".Length) : viewModel.Name;

            return page.Name == stem + "Page" || page.Name == stem + "View" ? 2 : page.Name.StartsWith(stem) ? 1 : 0;
        }

        /// <summary>
        /// Checks toCheck itself and then each base class, comparing open generic definitions, so
        /// MvxContentPage&lt;LoginViewModel&gt; matches MvxContentPage&lt;&gt;.
        /// </summary>
        private bool IsSubclassOfRawGeneric(Type generic, Type toCheck)
        {
            while (toCheck != null && toCheck != typeof(object))
            {
                var cur = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;

                if (generic == cur)
                {
                    return true;
                }

                toCheck = toCheck.BaseType;
            }

            return false;
        }

        public Task Navigate(Type viewModel)
        {
            return Navigate(viewModel, new NoParameter());
        }

        /// <summary>
        /// Removes pages below the top, walking down from Count - 2, until one whose view model is
        /// exactly TViewModel, then closes the top page. With [Root, A, B, C, D] and target A, C
        /// and B are removed and D is closed, leaving [Root, A]. If none matches, every page
        /// between Root and the top goes and Close returns to Root; index 0 is never removed here.
        /// </summary>
        public Task BackNavigate<TViewModel>()
        {
            return ThreadHelper.RunOnUIThreadAsync(async () =>
            {
                var vmType = typeof(TViewModel);

                await ClosePopup();

                for (int i = _basePage.Navigation.NavigationStack.Count - 2; i >= 1; i--)
                {
                    var page = _basePage.Navigation.NavigationStack[i];

                    var vm = page.BindingContext;

                    if (page is IViewModel vmPage)
                    {
                        vm = vmPage.GetViewModel();
                    }

                    if (vm?.GetType() == vmType)
                    {
                        break;
                    }

                    RemovePageFromStack(page);
                }

                await Close();
            });
        }

        /// <summary>
        /// Static, so it uses a platform service resolved from the IoC container rather than the
        /// instance field; with none registered the status bar is left unchanged.
        /// </summary>
        internal static void UpdateStatusBarColor(Element page)
        {
            var statusBarColor = AttachedProperties.GetStatusBarColor(page);

            if (Mvx.IoCProvider.TryResolve(out IPlatformService _platformService))
                _platformService.UpdateStatusBar(statusBarColor);
        }
    }

    /// <summary>
    /// One pending result navigation: the Id of the pushed view model, an unstarted task that pops
    /// its page, and the result handed over when it finishes.
    /// </summary>
    internal class ResultWait
    {
        public ResultWait(Task waitTask, Guid id)
        {
            WaitTask = waitTask;
            Id = id;
        }

        public Task WaitTask { get; }
        public object Result { get; private set; }
        public Guid Id { get; }
        /// <summary>
        /// Set when the page was already taken out of the stack, so the task skips its pop.
        /// </summary>
        public bool IgnorePop { get; set; }

        /// <summary>
        /// Result is stored before the task starts, so the awaiting navigation reads it after its
        /// await. Finish may run only once per wait, since starting a task that was already started
        /// throws InvalidOperationException.
        /// </summary>
        public void Finish(object result)
        {
            Result = result;

            WaitTask?.Start();
        }
    }

    /// <summary>
    /// Marks a navigation without a parameter, which sends it to LoadPage rather than
    /// LoadPageParameter.
    /// </summary>
    internal class NoParameter
    {
    }
}
