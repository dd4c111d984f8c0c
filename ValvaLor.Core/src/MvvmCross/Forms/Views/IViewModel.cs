/*
 * Declares how a page exposes its view model, takes a binding context, and receives appearance
 * events.
 */
using ValvaLor.Core.ViewModels;

namespace MvvmCross.Forms.Views
{
    public interface IViewModel
    {
        BaseViewModel GetViewModel();

        void SetBindingContext(object viewModel);

        void ViewAppeared();

        void ViewAppearing();
    }
}
