/*
 * Builds this content view's view model through the MvvmCross IoC container at construction. It
 * then sets that instance as both ViewModel and BindingContext.
 */
using ValvaLor.Core.ViewModels;
using MvvmCross;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class BaseMvxContentView<TViewModel> : MvxContentView<TViewModel>
        where TViewModel : BaseViewModel
    {
        public BaseMvxContentView()
        {
            var viewModel = Mvx.IoCProvider.IoCConstruct<TViewModel>();
            ViewModel = viewModel;
            BindingContext = viewModel;
        }
    }
}
