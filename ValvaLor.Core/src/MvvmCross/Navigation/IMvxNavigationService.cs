/*
 * Declares the navigation contract over a Xamarin.Forms NavigationPage. It is set up with a root
 * page and mapped view model types. View models are then pushed by generic or runtime type,
 * optionally with a parameter or an awaited result, or added as tabs. Callers can also close pages
 * with or without a result and inspect the stack and current view model.
 */
using ValvaLor.Core.ViewModels;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Page = Xamarin.Forms.Page;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        bool IsInitialized();

        void Map(Type type);

        void Initialize(NavigationPage basePage);

        Task Navigate<TViewModel>();
        Task Navigate<TViewModel, TParameter>(TParameter parameter);
        Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter parameter);
        Task<TResult> Navigate<TViewModel, TResult>();
        Task AddTab<TViewModel>(TabbedPage tabbedPage);
        Task AddTab<TViewModel, TParameter>(TabbedPage tabbedPage, TParameter parameter);

        Task Navigate(Type viewModel);
        Task Navigate(Type viewModel, object parameter);

        Task Close();
        Task Close(object result);
        void CloseResult(object result);
        Task BackNavigate<TViewModel>();

        bool InStack<TViewModel>();

        /// <summary>
        /// The class constraint lets the out value be null when the method returns false.
        /// </summary>
        bool IsPreviousPage<TViewModel>(out TViewModel viewModel) where TViewModel : class;
        void RemovePreviousPage(Type viewModelType = null);

        Task ChangePresentation(MvxPresentationHint hint);

        BaseViewModel CurrentViewModel { get; }
        bool IsOnFinalPage { get; }
        void SetTabbarEnabled(bool isEnabled);
    }
}
