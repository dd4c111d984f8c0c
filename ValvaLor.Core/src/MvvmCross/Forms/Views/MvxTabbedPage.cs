/*
 * Tabbed page that builds its view model through the IoC container and forwards appearing and
 * appeared calls to it, while also telling the selected tab's view model when its tab shows.
 * OnAppearing drives ViewAppearing. ViewAppeared treats its first call as set-up and later calls
 * as the tab reappearing. Switching tabs runs TabAppeared on the newly selected page's view model
 * when that is a RootTabBaseViewModel.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    /// <summary>
    /// MvxTabbedPage
    /// Use this Object by inheritance.
    /// Example: public class DashboardView : MvxTabbedPage<DashboardViewModel>.
    /// The inheritance class will never be created directly.
    /// </summary>
    public class MvxTabbedPage<TViewModel> : TabbedPage, ITabbedPage, IViewModel
        where TViewModel : BaseViewModel
    {
        /// <summary>
        /// Stays false until the first ViewAppeared finishes; that first call skips TabAppeared
        /// and, on iOS only, forwards ViewAppeared to the current tab page instead.
        /// </summary>
        private bool _initialized = false;
        public MvxTabbedPage() => ViewModel = Mvx.IoCProvider.IoCConstruct<TViewModel>();

        public virtual Task Constructed(object parameter) => Task.CompletedTask;

        public new TViewModel ViewModel { get; private set; }

        public BaseViewModel GetViewModel() => ViewModel;

        public void ViewAppeared()
        {
            ViewModel?.ViewAppeared();

            // On later calls the selected tab is showing again, so its view model's TabAppeared
            // runs on the UI thread.
            if(_initialized)
            {
                if(CurrentPage != null && CurrentPage is MvxContentPage)
                {
                    var page = CurrentPage as MvxContentPage;
                    var vm = page.GetViewModel();
                    if (vm is RootTabBaseViewModel tabVm)
                        ThreadHelper.RunOnUIThread(async () => await tabVm.TabAppeared());
                }
            }

            //For iOS only getting the root page viewdidappeared
            if (!_initialized && Device.RuntimePlatform == Device.iOS)
            {
                if (CurrentPage != null && CurrentPage is MvxContentPage)
                {
                    var page = CurrentPage as MvxContentPage;
                    page.ViewAppeared();
                }
            }

            _initialized = true;
        }

        /// <summary>
        /// Only tabs that are an MvxContentPage with a RootTabBaseViewModel get TabAppeared; other
        /// tabs are ignored.
        /// </summary>
        protected override async void OnCurrentPageChanged() {
            base.OnCurrentPageChanged();

            if (CurrentPage != null && CurrentPage is MvxContentPage)
            {
                var page = CurrentPage as MvxContentPage;
                var vm = page.GetViewModel();
                if (vm is RootTabBaseViewModel tabVm)
                    await tabVm.TabAppeared();
            }
        }

        public void ViewAppearing()
        {
            ViewModel?.ViewAppearing();
        }

        public void SetBindingContext(object viewModel) => BindingContext = viewModel;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewAppearing();
        }
    }
}
