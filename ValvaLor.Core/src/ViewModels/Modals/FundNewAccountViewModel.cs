/*
 * Sends the user to the add-money page from this modal, using one of two routes depending on what
 * lies beneath the modal.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class FundNewAccountViewModel : BaseViewModel
    {
        private IMvxAsyncCommand _addMoneyCommand;
        protected override string CaptureId => string.Empty;

        public IMvxAsyncCommand AddMoneyCommand =>
            _addMoneyCommand ??
            (_addMoneyCommand = new MvxAsyncCommand(
                async () =>
                {
                    AccountContainer container = new AccountContainer {Page = Pages.Add};

                    // When the root tabbed view is the previous page, the modal is closed and that
                    // view is switched to the add page directly. Otherwise the root tab is changed
                    // to the add page and navigation goes back to the root tabbed view.
                    if (NavigationService.IsPreviousPage<RootTabbedViewModel>(out RootTabbedViewModel viewModel))
                    {
                        await NavigationService.Close();
                        viewModel.ChangeContainer(container);
                        return;
                    }

                    await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
                    await NavigationService.BackNavigate<RootTabbedViewModel>();
                }));
    }
}
