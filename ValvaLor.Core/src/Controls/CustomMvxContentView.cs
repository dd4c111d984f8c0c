/*
 * Builds a view model that derives from BaseViewModel<object> through the MvvmCross IoC container
 * at construction. It assigns that one instance to both ViewModel and BindingContext.
 */
using ValvaLor.Core.ViewModels;
using MvvmCross;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class CustomMvxContentView<TViewModel> : MvxContentView<TViewModel>
        where TViewModel : BaseViewModel<object>
    {
        public CustomMvxContentView()
        {
            var viewModel = Mvx.IoCProvider.IoCConstruct<TViewModel>();
            ViewModel = viewModel;
            BindingContext = viewModel;
        }
    }
}
